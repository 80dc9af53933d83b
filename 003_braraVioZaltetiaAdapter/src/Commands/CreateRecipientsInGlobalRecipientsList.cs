/*
 * Sends the records last loaded into MarkedRecordInfos to the helper's global recipients call on a
 * background task. It uses ProgBarIsIndeterminate as its busy flag, so it is blocked alongside the
 * other indeterminate-progress commands but not by ApplicationIsBusy. It passes no token source or
 * progress reporter.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Threading.Tasks;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class CreateRecipientsInGlobalRecipientsList : ICommand
    {

        private ViewModel viewModel;

        public CreateRecipientsInGlobalRecipientsList(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // Both conditions are checked again whenever WPF requeries, for example after the
            // InvalidateRequerySuggested call at the end of Execute.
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
                // Sends the records loaded by GetMarkedRecordsFromBraravio. The list selection
                // checked in CanExecute is not passed to this call.
                await Task.Run(() => viewModel.zaltetiaHelper.CreateRecipientsInGlobalRecipientsList(viewModel.MarkedRecordInfos));
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("Fehler: '{0}", e.Message), String.Format("Empfänger in globaler Empfängerliste erstellen - {0}", e.Source), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            
            // Reached after success or after the catch, so the bar is hidden and the flag cleared
            // in both cases.
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ProgBarIsIndeterminate = false;
            CommandManager.InvalidateRequerySuggested();
        }

    }
}
