/*
 * Runs each time the bound TabControl changes selection, with the TabControl passed as the
 * parameter. It keeps the last handled TabItem and its name, so repeated events for the same tab
 * do nothing. For a new tab it marks the ViewModel busy and tests the account on a pool thread.
 * Depending on the tab, it then reloads mailing list names and mailings from the helper. Each
 * await resumes on the UI thread, so all ViewModel updates happen there. A failed test sets
 * SelectedTabItemIndex to 2.
 */
using System;

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using NLog;


using System.Linq;
using System.Threading.Tasks;


namespace braraVio.Zaltetia.Adapter.Commands
{
    /// <summary>
    /// Command run on every tab change. It checks the Zaltetia connection again and reloads the
    /// lists for the tab the user lands on.
    /// </summary>
    class TabControlSelectionChanged : ICommand
    {
        ViewModel viewModel;
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Forwards to CommandManager.RequerySuggested, so WPF asks CanExecute again on input
        /// changes and whenever InvalidateRequerySuggested is called.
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

        /// <summary>
        /// The name of the last handled tab. Because tabs are compared by Name, a different TabItem
        /// object with the same name is also skipped.
        /// </summary>
        public string selectedTabItemName { get; set; }
        TabItem selectedTabItem;


        public TabControlSelectionChanged(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        /// <summary>
        /// Always returns true, so the command stays enabled even while a tab is loading. Repeats
        /// are filtered only by the tab checks in Execute.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Declared async void to fit ICommand.Execute, so WPF does not wait for the loading to
        /// finish.
        /// </summary>
        public async void Execute(object parameter)
        {
            // A null parameter or one that is not a TabControl makes the call do nothing.
            TabControl tabControl = parameter as TabControl;



            if (tabControl != null)
            {
                // If the selection is not a TabItem, the as cast yields null. The null is stored
                // and no loading happens.
                if (selectedTabItem != tabControl.SelectedItem as TabItem)
                {
                    selectedTabItem = tabControl.SelectedItem as TabItem;

                    if (selectedTabItem != null)
                    {
                        if (this.selectedTabItemName != selectedTabItem.Name)
                        {
                            this.selectedTabItemName = selectedTabItem.Name;
                            Logger.Debug("Switched to TabItem '{0}'.", this.selectedTabItemName);

                            // The busy flag is read by the window's Closing handler in
                            // Application, which asks before hiding a busy window.
                            viewModel.ApplicationIsBusy = true;

                            // Tab names other than these three only toggle the busy flag.
                            switch (this.selectedTabItemName)
                            {
                                case "OrgToZaltetiaTabItem":
                                    // The connection test runs on the thread pool so the UI stays
                                    // responsive, and the code continues on the UI thread.
                                    if (await Task.Run(() => viewModel.zaltetiaHelper.TestInxApiAccountConnection()) == true)
                                    {
                                        viewModel.InxApiAccountIsValid = true;
                                        viewModel.SelectedTabItemIndex = 0;
                                        // The current choice is saved before the list is replaced,
                                        // so it can be restored. For example, previous "A" with
                                        // new lists ["B","A"] keeps "A", while new lists ["B","C"]
                                        // select "B".
                                        string rememberLastSelectedMailingListName = viewModel.SelectedZalteTiaingListName;
                                        //auf belibte Listen der Zaltetia-Konnektion abfragen
                                        viewModel.ZalteTiaingListsNames = await Task.Run(() => viewModel.zaltetiaHelper.GetMailingListsFromZaltetia());
                                        if (viewModel.ZalteTiaingListsNames.Contains(rememberLastSelectedMailingListName))
                                        {
                                            viewModel.SelectedZalteTiaingListName = rememberLastSelectedMailingListName;
                                        }
                                        else
                                        {
                                            // Without any list name the selection stays empty.
                                            viewModel.SelectedZalteTiaingListName = viewModel.ZalteTiaingListsNames.FirstOrDefault();
                                        }
                                    }
                                    else
                                    {
                                        viewModel.InxApiAccountIsValid = false;
                                        // A failed test moves the selection to tab index 2 and
                                        // marks the account invalid.
                                        viewModel.SelectedTabItemIndex = 2;
                                    }
                                    break;
                                case "ZaltetiaToOrgTabItem":
                                    if (await Task.Run(() => viewModel.zaltetiaHelper.TestInxApiAccountConnection()) == true)
                                    {
                                        viewModel.InxApiAccountIsValid = true;
                                        viewModel.SelectedTabItemIndex = 1;
                                        string rememberLastSelectedMailingListName = viewModel.SelectedZalteTiaingListName;
                                        //auf belibte Listen der Zaltetia-Konnektion abfragen
                                        viewModel.ZalteTiaingListsNames = await Task.Run(() => viewModel.zaltetiaHelper.GetMailingListsFromZaltetia());
                                        if (viewModel.ZalteTiaingListsNames.Contains(rememberLastSelectedMailingListName))
                                        {
                                            viewModel.SelectedZalteTiaingListName = rememberLastSelectedMailingListName;
                                        }
                                        else
                                        {
                                            // Falls back to the first list name, or to null when
                                            // the list is empty.
                                            viewModel.SelectedZalteTiaingListName = viewModel.ZalteTiaingListsNames.FirstOrDefault();
                                        }

                                        // Mailings are loaded for whichever list name was settled
                                        // just above, so they match the restored or fallback
                                        // selection.
                                        viewModel.ZalteTiaingsNames = await Task.Run(() => viewModel.zaltetiaHelper.GetMailingsFromZaltetia(viewModel.SelectedZalteTiaingListName));
                                    }
                                    else
                                    {
                                        viewModel.InxApiAccountIsValid = false;
                                        viewModel.SelectedTabItemIndex = 2;
                                    }
                                    break;
                                case "PreferencesTabItem":
                                    // On the preferences tab the index is 2 in both outcomes; only
                                    // the validity flag differs.
                                    if (await Task.Run(() => viewModel.zaltetiaHelper.TestInxApiAccountConnection()) == true)
                                    {
                                        viewModel.InxApiAccountIsValid = true;
                                        viewModel.SelectedTabItemIndex = 2;
                                    }
                                    else
                                    {
                                        viewModel.InxApiAccountIsValid = false;
                                        viewModel.SelectedTabItemIndex = 2;
                                    }
                                    break;
                            }
                            viewModel.ApplicationIsBusy = false;
                            // Makes WPF re-run CanExecute for the commands, since the busy state
                            // has just changed.
                            CommandManager.InvalidateRequerySuggested();
                        }
                    }
                }
            }
        }

    }
}
