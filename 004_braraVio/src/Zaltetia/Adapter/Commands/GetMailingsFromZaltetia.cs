/*
 * Loads the Zaltetia mailings that belong to the currently selected mailing list and stores their
 * names on the view model. The selected list name is read inside the background lambda, and
 * CanExecute requires it to be non-empty. ProgBarIsIndeterminate is set for the whole call to
 * block re-entry and is cleared afterwards together with the bar.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace braraVio.Zaltetia.Adapter.Commands
{
    /// <summary>
    /// ICommand-Objekt für das Beziehen zu einer Mailingliste zugehöriger Zaltetia-Mailings
    /// </summary>
    internal class GetMailingsFromZaltetia : ICommand
    {
        private ViewModel viewModel;
        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public GetMailingsFromZaltetia(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }
        public bool CanExecute(object parameter)
        {
            // Example: with no list chosen the name is null, IsNullOrEmpty returns true, and the
            // button stays disabled.
            if (viewModel.ProgBarIsIndeterminate == true || string.IsNullOrEmpty(viewModel.SelectedZalteTiaingListName))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Bezieht die lokalen Zaltetia-Mailings einer Zaltetia-Mailingliste und zeigt diese zur Auswahl im CmbBox 'CmbBoxMailings' an
        /// </summary>
        /// <param name="parameter"></param>
        public async void Execute(object parameter)
        {
            viewModel.ProgbarVisibility = Visibility.Visible;
            viewModel.ProgBarIsIndeterminate = true;
            try
            {
                // If the helper throws, ZalteTiaingsNames is not assigned and keeps its previous
                // content.
                viewModel.ZalteTiaingsNames = await Task.Run(() => viewModel.zaltetiaHelper.GetMailingsFromZaltetia(viewModel.SelectedZalteTiaingListName));
            }
            catch (Exception ex)
            {
                Application.Current.Dispatcher.Invoke(() =>
                   MessageBox.Show(Application.Current.MainWindow, $"Fehler: '{ex.Message}", $"Zaltetia Mailings beziehen - {ex.Source}", MessageBoxButton.OK, MessageBoxImage.Error));
            }

            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ProgBarIsIndeterminate = false;
            // Requery so that this command and the other commands that check the indeterminate
            // flag re-enable without waiting for user input.
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
