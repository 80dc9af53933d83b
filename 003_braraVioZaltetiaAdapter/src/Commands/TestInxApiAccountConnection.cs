/*
 * Runs the helper's connection test on a background task and records the outcome in
 * InxApiAccountIsValid. A failed test also sets SelectedTabItemIndex to 2. An exception only shows
 * a message box and leaves both properties unchanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using NLog;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class TestInxApiAccountConnection : ICommand
    {
        private ViewModel viewModel;
        private TabItem selectedTabItem;

        public string selectedTabItemName { get; set; }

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

        public TestInxApiAccountConnection(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // Shares ProgBarIsIndeterminate with the list and mailing fetches, so it cannot start
            // while one of them is running.
            return !viewModel.ProgBarIsIndeterminate;
        }

        public async void Execute(object parameter)
        {

            viewModel.ProgbarVisibility = Visibility.Visible;
            viewModel.ProgBarIsIndeterminate = true;

            try
            {
                bool testResult = await Task.Run(() => viewModel.zaltetiaHelper.TestInxApiAccountConnection());
                if (testResult)
                {
                    viewModel.InxApiAccountIsValid = true;
                }
                else
                {
                    viewModel.InxApiAccountIsValid = false;
                    // The index is zero-based, so this selects the third tab.
                    viewModel.SelectedTabItemIndex = 2;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("Fehler: '{0}", e.Message), String.Format("Verbindung zum Zaltetia Server herstellen - {0}", e.Source), MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Reached after a true result, a false result or a caught exception, so the bar is
            // hidden in all three cases before the requery.
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ProgBarIsIndeterminate = false;
            CommandManager.InvalidateRequerySuggested();

        }

    }
}
