/*
 * Reloads the mailings offered for selection whenever the mailing-list combo box switches to a
 * different list. The command receives the combo box itself as its parameter and remembers the
 * last selected item's text in selectedCmbBoxItem. It fetches only when that text changes, and it
 * uses the same indeterminate progress bar handling as the other mailing loaders.
 */
namespace braraVio.Zaltetia.Adapter.Commands
{
    using System;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// ICommand-Objekt für das Umwählen einer Mailingliste im CmbBox 'CmbBoxMailingList'
    /// </summary>
    internal class MailingListsCmbBoxSelectionChanged : ICommand
    {
        public string selectedCmbBoxItem { get; set; }

        private ViewModel viewModel;

        private TabItem selectedTabItem;

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public MailingListsCmbBoxSelectionChanged(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }
        public bool CanExecute(object parameter)
        {
            // Always enabled, so a selection change is handled even while another operation is
            // running.
            return true;
        }

        /// <summary>
        /// Invalidiert das Update für das UI der Mailings-Auswahl, wenn die aktuell ausgewählte Mailingliste im Mailingslisten-CmbBox umgewählt wurde
        /// </summary>
        public async void Execute(object parameter)
        {
            // Any other parameter type, including null, yields null here, and the command then
            // does nothing.
            var cmbBox = parameter as System.Windows.Controls.ComboBox;
            if (cmbBox != null)
            {
                // Compares the selections as text. Example: choosing list A fetches, choosing A
                // again does nothing, clearing the selection stores null without fetching, and
                // picking A afterwards fetches once more.
                if (selectedCmbBoxItem != cmbBox.SelectedItem?.ToString())
                {
                    selectedCmbBoxItem = cmbBox.SelectedItem?.ToString();
                    if (selectedCmbBoxItem != null)
                    {
                        viewModel.ProgbarVisibility = Visibility.Visible;
                        viewModel.ProgBarIsIndeterminate = true;
                        try
                        {
                            viewModel.ZalteTiaingsNames = await Task.Run(() => viewModel.zaltetiaHelper.GetMailingsFromZaltetia(selectedCmbBoxItem));
                        }
                        catch (Exception ex)
                        {
                            Application.Current.Dispatcher.Invoke(() =>
                               MessageBox.Show(Application.Current.MainWindow, $"Fehler: '{ex.Message}", $"Zaltetia Mailings beziehen - {ex.Source}", MessageBoxButton.OK, MessageBoxImage.Error));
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
