/*
 * Runs the helper's mailing-list recipient creation on a background task, with a progress reporter
 * and a fresh cancellation source kept on the shared view model. ApplicationIsBusy blocks the
 * other busy-guarded commands and enables CancelTaskOperation for the duration, and the finally
 * block clears it again.
 */
using braraVio.Zaltetia.Adapter.ReportMessageClass;
using System;
using System.Windows;
using System.Windows.Input;
using System.Threading;
using System.Threading.Tasks;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class CreateRecipientsInMailingList : ICommand
    {

        private ViewModel viewModel;

        public CreateRecipientsInMailingList(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return !viewModel.ApplicationIsBusy && !string.IsNullOrEmpty(viewModel.SelectedZalteTiaingListName);
        }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }

        public async void Execute(object parameter)
        {
            viewModel.ApplicationIsBusy = true;
            viewModel.ProgbarVisibility = Visibility.Visible;

            // Progress<T> captures the UI synchronization context when it is constructed here, so
            // these assignments run on the UI thread even though the helper reports from a pool
            // thread. Each message replaces both fields, so a message with Maximum 200 and Value
            // 50 shows a quarter-full bar.
            var progbarProgress = new Progress<ProgbarReportMessage>(progbarReportMsg =>
            {
                viewModel.ProgbarMaximum = progbarReportMsg.Maximum;
                viewModel.ProgbarValue = progbarReportMsg.Value;
            });

            // Must be created before Task.Run, because the lambda reads this property when it
            // starts and CancelTaskOperation cancels whatever instance is stored here.
            viewModel.TaskCancellationTokenSource = new CancellationTokenSource();

            try
            {
                // MarkedRecordInfos is whatever GetMarkedRecordsFromBraravio last loaded. It is
                // read when the task body starts, not when the button was pressed.
                await Task.Run(() => viewModel.zaltetiaHelper.CreateRecipientsInMailingList(viewModel.MarkedRecordInfos, progbarProgress, viewModel.TaskCancellationTokenSource));
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("Fehler: '{0}", e.Message), String.Format("Empfänger in Mailingliste erstellen - {0}", e.Source), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                viewModel.ProgbarVisibility = Visibility.Hidden;
                viewModel.ApplicationIsBusy = false;
                CommandManager.InvalidateRequerySuggested();
            }
        }
   
    }
}
