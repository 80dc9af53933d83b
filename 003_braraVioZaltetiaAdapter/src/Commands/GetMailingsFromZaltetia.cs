/*
 * Loads the mailing names for the selected list into ZalteTiaingsNames on a background task. It
 * uses ProgBarIsIndeterminate as the busy flag and no cancellation source.
 * MailingListsCmbBoxSelectionChanged performs the same fetch when the list selection changes.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class GetMailingsFromZaltetia : ICommand
    {

        private ViewModel viewModel;

        public GetMailingsFromZaltetia(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // A null or empty list name disables the command, so this command never passes one to
            // the helper.
            return !viewModel.ProgBarIsIndeterminate && !string.IsNullOrEmpty(viewModel.SelectedZalteTiaingListName);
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
            viewModel.ProgbarVisibility = Visibility.Visible;
            viewModel.ProgBarIsIndeterminate = true;

            try
            {
                // The selected name is read when the task body starts. If the call fails,
                // ZalteTiaingsNames keeps its previous value.
                viewModel.ZalteTiaingsNames = await System.Threading.Tasks.Task.Run(() => viewModel.zaltetiaHelper.GetMailingsFromZaltetia(viewModel.SelectedZalteTiaingListName));
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("Fehler: '{0}", e.Message), String.Format("Zaltetia Mailings beziehen - {0}", e.Source), MessageBoxButton.OK, MessageBoxImage.Error);
            }

            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ProgBarIsIndeterminate = false;
            CommandManager.InvalidateRequerySuggested();
        }

    }
}
