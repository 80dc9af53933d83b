/*
 * Loads the mailing list names from the helper on a background task and stores them in
 * ZalteTiaingListsNames. It uses ProgBarIsIndeterminate as its busy flag, so the bar shows a
 * continuous animation rather than a value, and it creates no cancellation source.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Threading.Tasks;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class GetMailingListsFromZaltetia : ICommand
    {

        private ViewModel viewModel;

        public GetMailingListsFromZaltetia(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // No list selection is required, unlike most of the other commands.
            return !viewModel.ProgBarIsIndeterminate;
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
            // Both UI assignments happen on the UI thread before the await; only the helper call
            // runs on the thread pool.
            viewModel.ProgbarVisibility = Visibility.Visible;
            viewModel.ProgBarIsIndeterminate = true;

            try
            {
                // On failure ZalteTiaingListsNames keeps its previous value, since the assignment
                // happens only after a successful await.
                viewModel.ZalteTiaingListsNames = await Task.Run(() => viewModel.zaltetiaHelper.GetMailingListsFromZaltetia());
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("Fehler: '{0}", e.Message), String.Format("Zaltetia Mailinglisten beziehen - {0}", e.Source), MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Resetting the flag and requerying re-enables the commands that
            // ProgBarIsIndeterminate blocked.
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ProgBarIsIndeterminate = false;
            CommandManager.InvalidateRequerySuggested();
        }

    }
}
