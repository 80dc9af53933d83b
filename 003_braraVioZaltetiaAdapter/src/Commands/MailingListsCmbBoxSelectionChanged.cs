/*
 * Reacts to a combo box selection change by loading the mailings of the newly selected list into
 * ZalteTiaingsNames. It remembers the last item text in selectedCmbBoxItem and fetches only when
 * the text differs, so repeated events for the same selection cause no extra calls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading.Tasks;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class MailingListsCmbBoxSelectionChanged : ICommand
    {

        private ViewModel viewModel;
        private TabItem selectedTabItem;

        public string selectedCmbBoxItem { get; set; }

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

        public MailingListsCmbBoxSelectionChanged(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // Always enabled, so it is not blocked while another fetch has ProgBarIsIndeterminate
            // set.
            return true;
        }

        public async void Execute(object parameter)
        {
            // Any parameter that is not a ComboBox makes the call do nothing.
            ComboBox cmbBox = parameter as ComboBox;

            if (cmbBox != null)
            {
                // For example, selecting A fetches and stores A, and another event with A does
                // nothing. Clearing the selection stores null without fetching, so choosing A
                // again fetches once more.
                if (selectedCmbBoxItem != cmbBox.SelectedItem?.ToString())
                {
                    // Stored before the fetch, so a failed fetch still counts as handled and an
                    // event for the same item does not retry it.
                    selectedCmbBoxItem = cmbBox.SelectedItem?.ToString();

                    if (selectedCmbBoxItem != null)
                    {

                        viewModel.ProgbarVisibility = Visibility.Visible;
                        viewModel.ProgBarIsIndeterminate = true;

                        try
                        {
                            // Uses the stored item text, not SelectedZalteTiaingListName, as the list
                            // name.
                            viewModel.ZalteTiaingsNames = await Task.Run(() => viewModel.zaltetiaHelper.GetMailingsFromZaltetia(selectedCmbBoxItem));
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

        }

    }
}
