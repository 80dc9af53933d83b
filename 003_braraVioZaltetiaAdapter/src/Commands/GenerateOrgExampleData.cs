/*
 * Runs the helper's example-data generation on a background task, with progress reporting and a
 * fresh cancellation source on the view model. It follows the same steps as the other
 * ApplicationIsBusy-guarded commands: set the flag and show the bar, await the task, report any
 * exception in a message box, then reset and requery.
 */
using braraVio.Zaltetia.Adapter.ReportMessageClass;
using System;
using System.Windows;
using System.Windows.Input;
using System.Threading;
using System.Threading.Tasks;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class GenerateOrgExampleData : ICommand
    {

        private ViewModel viewModel;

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

        public GenerateOrgExampleData(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // A selected list name is required here even though it is not passed to the helper.
            return !viewModel.ApplicationIsBusy && !string.IsNullOrEmpty(viewModel.SelectedZalteTiaingListName);
        }

        public async void Execute(object parameter)
        {
            viewModel.ApplicationIsBusy = true;
            viewModel.ProgbarVisibility = Visibility.Visible;

            var progbarProgress = new Progress<ProgbarReportMessage>(progbarReportMsg =>
            {
                viewModel.ProgbarMaximum = progbarReportMsg.Maximum;
                viewModel.ProgbarValue = progbarReportMsg.Value;
            });

            // Replaced on every run, so a cancel from CancelTaskOperation targets this run only.
            viewModel.TaskCancellationTokenSource = new CancellationTokenSource();

            try
            {
                await Task.Run(() => viewModel.braraVioHelper.GenerateOrgExampleData(progbarProgress, viewModel.TaskCancellationTokenSource));
            }
            catch(Exception e)
            {
                MessageBox.Show(String.Format("Fehler: '{0}", e.Message), String.Format("Test-Adressdatensätze in braraVio generieren - {0}", e.Source), MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Runs after success or after the catch, so the busy flag is cleared when the helper
            // throws.
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ApplicationIsBusy = false;
            CommandManager.InvalidateRequerySuggested();

        }

    }
}
