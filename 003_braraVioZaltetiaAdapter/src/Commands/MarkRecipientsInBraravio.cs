/*
 * Runs the helper's marking step on a background task, under ApplicationIsBusy with a progress
 * reporter and a fresh cancellation source. The helper is given only the reporter and the token
 * source, with no records or list name from this command.
 */
using braraVio.Zaltetia.Adapter.ReportMessageClass;
using System;
using System.Windows;
using System.Windows.Input;
using System.Threading;
using System.Threading.Tasks;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class MarkRecipientsInBraravio : ICommand
    {

        private ViewModel viewModel;

        public MarkRecipientsInBraravio(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // The list name is required to enable the command even though it is not passed on.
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

            // Created on the UI thread so each report updates the bar there. Each message
            // overwrites both Maximum and Value.
            var progbarProgress = new Progress<ProgbarReportMessage>(progbarReportMsg =>
            {
                viewModel.ProgbarMaximum = progbarReportMsg.Maximum;
                viewModel.ProgbarValue = progbarReportMsg.Value;
            });

            viewModel.TaskCancellationTokenSource = new CancellationTokenSource();

            try
            {
                await Task.Run(() => viewModel.braraVioHelper.MarkRecipientsInBraravio(progbarProgress, viewModel.TaskCancellationTokenSource));
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("Fehler: '{0}", e.Message), String.Format("Markierte Empfänger aus braraVio beziehen - {0}", e.Source), MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Runs after success or after the catch, so the busy flag is cleared and the requery
            // re-enables the busy-guarded commands.
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ApplicationIsBusy = false;
            CommandManager.InvalidateRequerySuggested();
        }

    }
}
