/*
 * Tests the account on a pool thread and marks it valid or invalid through the ViewModel. While it
 * runs, an indeterminate progress bar is shown, and the same flag disables the command through
 * CanExecute. After a successful test it checks the recipient columns and, if any are missing,
 * asks the user whether to create them. Any exception is shown in an error box, and the progress
 * state is reset afterwards in every case.
 */
using System;

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

using System.Threading.Tasks;



namespace braraVio.Zaltetia.Adapter.Commands
{
    /// <summary>
    /// Command that tests the Zaltetia account. If required recipient columns are missing, it offers
    /// to create them.
    /// </summary>
    class TestInxApiAccountConnection : ICommand
    {
        ViewModel viewModel;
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

        public string selectedTabItemName { get; set; }
        TabItem selectedTabItem;


        public TestInxApiAccountConnection(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        /// <summary>
        /// The command is disabled while an indeterminate progress bar is showing, which blocks a
        /// second test while one is running.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return !viewModel.ProgBarIsIndeterminate;
        }


        public async void Execute(object parameter)
        {
            viewModel.ProgbarVisibility = Visibility.Visible;
            // Set before the first await, so a requery during the test already sees the command as
            // disabled.
            viewModel.ProgBarIsIndeterminate = true;

            try
            {
                if (await Task.Run(() => viewModel.zaltetiaHelper.TestInxApiAccountConnection()) == true)
                {
                    viewModel.InxApiAccountIsValid = true;
                    viewModel.SelectedTabItemIndex = 0;
                    // The columns are checked only after the connection succeeds.
                    if (await Task.Run(() => viewModel.zaltetiaHelper.CheckZaltetiaColumns()) == false)
                    {
                        viewModel.SelectedTabItemIndex = 2;
                        // The cast to Func<MessageBoxResult> selects the Invoke overload that
                        // returns the user's answer. With MainWindow as owner, the box is modal to
                        // that window.
                        MessageBoxResult msgBoxResult = Application.Current.Dispatcher.Invoke((Func<MessageBoxResult>)delegate
                        {
                            return MessageBox.Show(Application.Current.MainWindow, "Die braraVio-Zaltetia Schnittstelle benötigt zwingend einige fest definierte Empfänger-Spalten (Attribute) in Zaltetia."
                   + "\n" +
                                                     "Diese sind bisher nicht alle vorhanden und die Zaltetia-Schnittstelle ist in dieser Konfiguration nicht nutzbar."
                   + "\n\n" +
                                                     "Sollen die notwendigen Empfänger-Spalten:"
                   + "\n" +
                                                     "Anrede,Vorname, Name und OrgRecordOID "
                   + "\n" +
                                                     "jetzt in Zaltetia angelegt werden?", "Empfänger-Spalten in Zaltetia erstellen", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                        });

                        if (msgBoxResult == MessageBoxResult.Yes)
                        {
                            // Creation runs synchronously on the UI thread. The account stays
                            // valid and the index stays at 2, as set above.
                            viewModel.zaltetiaHelper.GenerateZaltetiaColumns();
                        }
                        else if (msgBoxResult == MessageBoxResult.No)
                        {
                            // Declining leaves the account marked invalid and the preferences tab
                            // selected.
                            viewModel.InxApiAccountIsValid = false;
                            viewModel.SelectedTabItemIndex = 2;
                        }
                    }
                }
                else
                {
                    viewModel.InxApiAccountIsValid = false;
                    viewModel.SelectedTabItemIndex = 2;
                }
            }
            catch (Exception e)
            {
                // Only the message is shown. The validity flag and tab index keep whatever values
                // they had before the exception.
                Application.Current.Dispatcher.Invoke(() =>
                   MessageBox.Show(Application.Current.MainWindow, $"Fehler: '{e.Message}", $"Zaltetia-Verbindung testen - {e.Source}", MessageBoxButton.OK, MessageBoxImage.Error));
            }
            // Reached after success or a shown error, so the command is enabled again.
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ProgBarIsIndeterminate = false;
            // Needed because changing ProgBarIsIndeterminate does not raise CanExecuteChanged by
            // itself; that event is tied only to RequerySuggested.
            CommandManager.InvalidateRequerySuggested();

        }


    }
}
