/*
 * Asks the user to confirm, then cancels the token source that the long-running commands store on
 * the view model before each run. The command is enabled only while ApplicationIsBusy is true,
 * which those commands set for the length of their background task. Whether the running task
 * actually stops depends on the helper checking that token.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using NLog;
using System.Linq.Expressions;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class CancelTaskOperation : ICommand
    {
        private ViewModel viewModel;
        private TabItem selectedTabItem;

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public string selectedTabItemName { get; set; }

        /// <summary>
        /// Forwarding to RequerySuggested lets WPF re-evaluate CanExecute on input and after
        /// InvalidateRequerySuggested, so the command never raises the event itself.
        /// </summary>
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

        public CancelTaskOperation(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // This is the inverse of the other commands' guard: while they are disabled by
            // ApplicationIsBusy, this one is enabled.
            return viewModel.ApplicationIsBusy;
        }

        public async void Execute(object parameter)
        {
            
            try
            {

                Logger.Debug("User pressed button Abbrechen. Showing confirmation request.");

                MessageBoxResult mResult = MessageBox.Show("Vorgang wirklich abbrechen ?", "", MessageBoxButton.YesNo, MessageBoxImage.Warning);

                if (mResult == MessageBoxResult.Yes)
                {
                    Logger.Debug("User chose Yes to cancel operation.");

                    // Cancels only the source of the current run, because the next run replaces it
                    // with a fresh one and so the cancellation does not carry over.
                    viewModel.TaskCancellationTokenSource.Cancel();

                    CommandManager.InvalidateRequerySuggested();
                }

                else
                {
                    Logger.Debug("User chose No to resume to operation..");
                    CommandManager.InvalidateRequerySuggested();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("Fehler: '{0}", e.Message), String.Format("CancelTaskOperation - {0}", e.Source), MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }

    }
}
