/*
 * Generates example address records in braraVio through the braraVio helper, as a cancellable
 * background run. It follows the same sequence as the other long-running commands. It sets the
 * busy flag, shows the bar, wires a Progress object to the view model's bar values and stores a
 * new CancellationTokenSource for the cancel command. It then runs the helper on the thread pool,
 * resets the state and requeries the commands.
 */
namespace braraVio.Zaltetia.Adapter.Commands
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;

    using braraVio.Zaltetia.Adapter.ReportMessageClass;

    /// <summary>
    /// ICommand-Objekt für das Generieren von Test-Daten in braraVio (Debug)
    /// </summary>
    internal class GenerateOrgExampleData : ICommand
    {
        private ViewModel viewModel;
        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public GenerateOrgExampleData(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }
        public bool CanExecute(object parameter)
        {
            // Requires an idle application and a selected mailing list, although the list name is
            // not handed to the helper.
            return viewModel.ApplicationIsBusy == false && !string.IsNullOrEmpty(viewModel.SelectedZalteTiaingListName);
        }

        /// <summary>
        /// Erstellt Test-Empfänger in braraVio.
        /// </summary>
        /// <param name="parameter"></param>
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
            // A new source for each run, so a cancellation from an earlier run does not carry over
            // into this one.
            viewModel.TaskCancellationTokenSource = new CancellationTokenSource();
            try
            {
                await Task.Run(() => viewModel.braraVioHelper.GenerateOrgExampleData(progbarProgress, viewModel.TaskCancellationTokenSource));
            }
            catch (Exception ex)
            {
                Application.Current.Dispatcher.Invoke(() =>
                    MessageBox.Show(Application.Current.MainWindow, $"Fehler: '{ex.Message}", $"Test-Adressdatensätze in braraVio generieren - {ex.Source}", MessageBoxButton.OK, MessageBoxImage.Error));
            }

            // Reached both after success and after a caught error, because the catch takes every
            // Exception.
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ApplicationIsBusy = false;
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
