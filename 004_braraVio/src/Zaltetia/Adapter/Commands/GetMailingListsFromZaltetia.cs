/*
 * Loads the names of the Zaltetia mailing lists on a thread-pool thread and assigns them to the
 * view model, from which the mailing-list selection is filled. During the call it sets
 * ProgBarIsIndeterminate, the only condition CanExecute checks, so the command cannot be started
 * twice at once. The helper receives no cancellation token.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace braraVio.Zaltetia.Adapter.Commands
{
    /// <summary>
    /// ICommand-Objekt für das Beziehen von Zaltetia-Mailinglisten
    /// </summary>
    internal class GetMailingListsFromZaltetia : ICommand
    {
        private ViewModel viewModel;
        public GetMailingListsFromZaltetia(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            if (viewModel.ProgBarIsIndeterminate == true)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        /// <summary>
        /// Bezieht die lokalen Mailing-Listen aus der Zaltetia-Datenbank und zeigt diese zur Auswahl im CmbBox 'CmbBoxMailingList' an
        /// </summary>
        public async void Execute(object parameter)
        {
            viewModel.ProgbarVisibility = Visibility.Visible;
            viewModel.ProgBarIsIndeterminate = true;
            try
            {
                // The await resumes on the UI thread, so the list property is assigned there; if
                // the helper fails, the previous list names stay in place.
                viewModel.ZalteTiaingListsNames = await Task.Run(() => viewModel.zaltetiaHelper.GetMailingListsFromZaltetia());
            }
            catch (Exception ex)
            {
                Application.Current.Dispatcher.Invoke(() =>
                    MessageBox.Show(Application.Current.MainWindow,$"Fehler: '{ex.Message}", $"Zaltetia Mailinglisten beziehen - {ex.Source}", MessageBoxButton.OK, MessageBoxImage.Error));
            }
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ProgBarIsIndeterminate = false;
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
