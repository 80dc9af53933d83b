/*
 * Creates recipients in a Zaltetia mailing list from the records marked on the view model, running
 * the helper on a thread-pool thread. It marks the application busy, which disables the other
 * busy-aware commands and enables the cancel command. It stores a fresh CancellationTokenSource on
 * the view model so that the cancel command signals this run, and progress reports flow back
 * through a Progress object into the view model's bar values.
 */
namespace braraVio.Zaltetia.Adapter.Commands
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;

    using braraVio.Zaltetia.Adapter.ReportMessageClass;

    internal class CreateRecipientsInMailingList : ICommand
    {
        private ViewModel viewModel;

        public CreateRecipientsInMailingList(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            if (viewModel.ApplicationIsBusy == true || string.IsNullOrEmpty(viewModel.SelectedZalteTiaingListName))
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
            viewModel.ApplicationIsBusy = true;
            viewModel.ProgbarVisibility = Visibility.Visible;
            // A Progress<T> created here on the UI thread posts each report back to that thread,
            // so the handler can set bound view model properties while the helper works in the
            // background.
            var progbarProgress = new Progress<ProgbarReportMessage>(progbarReportMsg =>
            {
                viewModel.ProgbarMaximum = progbarReportMsg.Maximum;
                viewModel.ProgbarValue = progbarReportMsg.Value;
            }
            );
            viewModel.TaskCancellationTokenSource = new CancellationTokenSource();

            try
            {
                await Task.Run(() => viewModel.zaltetiaHelper.CreateRecipientsInMailingList(viewModel.MarkedRecordInfos, progbarProgress, viewModel.TaskCancellationTokenSource));
            }
            catch (Exception ex)
            {
                Application.Current.Dispatcher.Invoke(() =>
                    MessageBox.Show(Application.Current.MainWindow, $"Fehler: '{ex.Message}", $"Empfänger in Mailingliste erstellen - {ex.Source}", MessageBoxButton.OK, MessageBoxImage.Error));
            }
            finally
            {
                // Runs after success, failure or cancellation, so the bar is hidden and the busy
                // flag cleared whatever the helper did.
                viewModel.ProgbarVisibility = Visibility.Hidden;
                viewModel.ApplicationIsBusy = false;
                CommandManager.InvalidateRequerySuggested();
            }
        }
    }
}
