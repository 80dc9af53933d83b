/*
 * Lets the user abort the background operation that is currently running, after a Yes/No
 * confirmation. The command is enabled only while the shared view model reports the application as
 * busy. On Yes it cancels the CancellationTokenSource that each long-running command stores on the
 * view model just before it starts its work, so how soon the work stops depends on the worker that
 * received that source.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace braraVio.Zaltetia.Adapter.Commands
{
    using System.Windows.Controls;
    using NLog;

    internal class CancelTaskOperation : ICommand
    {
        public string selectedTabItemName { get; set; }

        private ViewModel viewModel;

        private TabItem selectedTabItem;

        /// <summary>
        /// NLog-Logger
        /// </summary>
        private static readonly NLog.Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Forwarding to CommandManager.RequerySuggested makes WPF re-ask CanExecute during its own
        /// requery passes and whenever InvalidateRequerySuggested is called.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public CancelTaskOperation(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }
        public bool CanExecute(object parameter)
        {
            return viewModel.ApplicationIsBusy;
        }


        public async void Execute(object parameter)
        {
            try
            {
                Logger.Debug("User pressed button Abbrechen. Showing confirmation request.");
                var mResult = System.Windows.MessageBox.Show("Vorgang wirklich abbrechen ?", "", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
                if (mResult == MessageBoxResult.Yes)
                {
                    Logger.Debug("User chose Yes to cancel operation.");

                    // Cancel only signals the token: the worker stops when it checks the token,
                    // and the command that started it clears the busy state afterwards.
                    viewModel.TaskCancellationTokenSource.Cancel();
                    CommandManager.InvalidateRequerySuggested();
                }
            else
                {
                    Logger.Debug("User chose No to resume to operation..");
                    CommandManager.InvalidateRequerySuggested();
                    return;
                }


            }
            catch (Exception ex)
            {
                Application.Current.Dispatcher.Invoke(() =>
                   System.Windows.MessageBox.Show(System.Windows.Application.Current.MainWindow, $"Fehler: '{ex.Message}", $"CancelTaskOperation - {ex.Source}", MessageBoxButton.OK, MessageBoxImage.Error));
            }
        }
    }
}
