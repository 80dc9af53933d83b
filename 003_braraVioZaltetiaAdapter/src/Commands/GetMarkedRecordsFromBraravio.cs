/*
 * Loads the marked records from the helper on a background task and stores them in
 * MarkedRecordInfos, which both recipient-creation commands read later. It runs under
 * ApplicationIsBusy with a progress reporter and a fresh cancellation source, so
 * CancelTaskOperation can cancel its token.
 */
using braraVio.Zaltetia.Adapter.ReportMessageClass;
using System;
using System.Windows;
using System.Windows.Input;
using System.Threading;
using System.Threading.Tasks;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class GetMarkedRecordsFromBraravio : ICommand
    {

        private ViewModel viewModel;

        public GetMarkedRecordsFromBraravio(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // No list selection is needed, so records can be loaded before any list is chosen.
            return !viewModel.ApplicationIsBusy;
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

            viewModel.TaskCancellationTokenSource = new CancellationTokenSource();

            try
            {
                // Assigned only after the await succeeds. If the helper throws, the exception of
                // whatever type goes to the message box and the previously loaded records stay in
                // place.
                viewModel.MarkedRecordInfos = await Task.Run(() => viewModel.braraVioHelper.GetmarkedRecordsFromBraravio(progbarProgress, viewModel.TaskCancellationTokenSource));
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("Fehler: '{0}", e.Message), String.Format("Markierte Empfänger aus braraVio beziehen - {0}", e.Source), MessageBoxButton.OK, MessageBoxImage.Error);
            }

            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ApplicationIsBusy = false;
            CommandManager.InvalidateRequerySuggested();
        }

    }
}
