/*
 * Runs the Zaltetia helper's global-recipient creation for the records currently marked on the
 * view model, on a thread-pool thread so the window stays responsive. While it runs it sets
 * ProgBarIsIndeterminate, which CanExecute checks to block a second start. It clears that flag and
 * hides the bar once the work ends or fails.
 */
namespace braraVio.Zaltetia.Adapter.Commands
{
    using System;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;

    internal class CreateRecipientsInGlobalRecipientsList : ICommand
    {
        private ViewModel viewModel;

        public CreateRecipientsInGlobalRecipientsList(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // Disabled while an indeterminate operation is running or when no mailing list is
            // selected; the selected list name is only checked here, not passed to the helper.
            if (viewModel.ProgBarIsIndeterminate == true || string.IsNullOrEmpty(viewModel.SelectedZalteTiaingListName))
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
        /// Importiert Empfänger-Testdaten in die interne Zaltetia-Datenbank
        /// </summary>
        /// <param name="parameter"></param>
        public async void Execute(object parameter)
        {
            viewModel.ProgbarVisibility = Visibility.Visible;
            viewModel.ProgBarIsIndeterminate = true;
            try
            {
                await Task.Run(() => viewModel.zaltetiaHelper.CreateRecipientsInGlobalRecipientsList(viewModel.MarkedRecordInfos));
            }
            catch (Exception e)
            {
                Application.Current.Dispatcher.Invoke(() =>
MessageBox.Show(Application.Current.MainWindow, $"Fehler: '{e.Message}", $"Empfänger in globaler Empfängerliste erstellen - {e.Source}", MessageBoxButton.OK, MessageBoxImage.Error));
            }
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ProgBarIsIndeterminate = false;

            // Makes WPF re-evaluate every command's CanExecute now that the flag is cleared,
            // instead of waiting for the next input event.
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
