/*
 * Passes the selected mailing to the helper's sending-data call on a background task, under
 * ApplicationIsBusy with a progress reporter and a fresh cancellation source. This command assigns
 * no result to the view model.
 */
using braraVio.Zaltetia.Adapter.ReportMessageClass;
using System;
using System.Windows;
using System.Windows.Input;
using System.Threading;
using System.Threading.Tasks;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class GetZaltetiaSendingData : ICommand
    {

        private ViewModel viewModel;

        public GetZaltetiaSendingData(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // Three conditions must hold: no busy run, a non-empty list name and a non-null
            // mailing. Only the mailing is passed to the helper.
            return !viewModel.ApplicationIsBusy && !string.IsNullOrEmpty(viewModel.SelectedZalteTiaingListName) && viewModel.SelectedZalteTiaingName != null;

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

            var progbarProgress = new Progress<ProgbarReportMessage>(progbarReportMsg =>
            {
                viewModel.ProgbarMaximum = progbarReportMsg.Maximum;
                viewModel.ProgbarValue = progbarReportMsg.Value;
            });

            // Set before Task.Run so that both the lambda and CancelTaskOperation see this run's
            // source.
            viewModel.TaskCancellationTokenSource = new CancellationTokenSource();

            try
            {
                await Task.Run(() => viewModel.zaltetiaHelper.GetZaltetiaSendingData(viewModel.SelectedZalteTiaingName, progbarProgress, viewModel.TaskCancellationTokenSource));
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("Fehler: '{0}", e.Message), String.Format("Zaltetia Versanddaten beziehen - {0}", e.Source), MessageBoxButton.OK, MessageBoxImage.Error);

            }

            // Reached after success or after the catch, so the buttons are re-enabled in either
            // case.
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ApplicationIsBusy = false;
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
