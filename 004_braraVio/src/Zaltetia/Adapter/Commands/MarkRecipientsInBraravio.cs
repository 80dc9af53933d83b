/*
 * Runs the braraVio helper's recipient marking as a cancellable background run. It follows the
 * long-running pattern of the other busy-aware commands: the busy flag disables them and enables
 * cancellation, and a Progress object relays bar values to the view model on the UI thread. A
 * freshly created CancellationTokenSource on the view model connects this run to the cancel
 * command.
 */
namespace braraVio.Zaltetia.Adapter.Commands
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;

    using braraVio.Zaltetia.Adapter.ReportMessageClass;

    internal class MarkRecipientsInBraravio : ICommand
    {
        private ViewModel viewModel;
        public MarkRecipientsInBraravio(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }
        public bool CanExecute(object parameter)
        {
            // Needs an idle application and a chosen mailing list; neither the list name nor any
            // record selection is passed on to the helper.
            return viewModel.ApplicationIsBusy == false && !string.IsNullOrEmpty(viewModel.SelectedZalteTiaingListName);
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        /// <summary>
        /// Markiert alle in braraVio-Kontakte (Tabellen 'Adressen' und 'Ansprechpartner') vorkommenden Empfänger,
        /// deren aktuelle E-Mail-Adresse in der internen Zaltetia-Datenbank vorkommt,
        /// indem an deren E-Mailadresse-Feld die Information zum E-Mail-Status ('invalidated X'.  X = 0: bestätigt, X = 1: unbestätigt)  als überschreibbarer Prefix
        /// übernommen wird.
        /// </summary>
        public async void Execute(object parameter)
        {
            viewModel.ApplicationIsBusy = true;
            viewModel.ProgbarVisibility = Visibility.Visible;
            var progbarProgress = new Progress<ProgbarReportMessage>(progbarReportMsg =>
            {
                viewModel.ProgbarMaximum = progbarReportMsg.Maximum;
                viewModel.ProgbarValue = progbarReportMsg.Value;
            }
            );
            viewModel.TaskCancellationTokenSource = new CancellationTokenSource();

            try
            {
                // The await keeps the UI thread free while the helper runs and resumes on the UI
                // thread afterwards.
                await Task.Run(() => viewModel.braraVioHelper.MarkRecipientsInBraravio(progbarProgress, viewModel.TaskCancellationTokenSource));

            }
            catch (Exception ex)
            {
                Application.Current.Dispatcher.Invoke(() =>
                   MessageBox.Show(Application.Current.MainWindow, $"Fehler: '{ex.Message}", $"Markierte Empfänger aus braraVio beziehen - {ex.Source}", MessageBoxButton.OK, MessageBoxImage.Error));
            }

            // Runs after success or after a reported error alike, returning the bar and the busy
            // flag to idle and requerying every command.
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ApplicationIsBusy = false;
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
