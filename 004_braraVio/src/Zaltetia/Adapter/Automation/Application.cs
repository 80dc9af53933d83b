/*
 * Implements the COM-visible automation object that a host program activates by ProgId or ClassId
 * to open the adapter window. RunWithApplication first checks the host database for the OSINX
 * feature code. It then queues the window work on the WPF dispatcher, so the COM call returns
 * without waiting for it. On the first call it creates the main window, turns closing into hiding,
 * and starts a task that shuts the adapter down when the host process exits. On every call it
 * gives the host application and a new database session to the window's ViewModel and builds the
 * logging configuration from that ViewModel.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using braraVio.Interop.DbServer;
using Process = System.Diagnostics.Process;

namespace braraVio.Zaltetia.Adapter.Automation
{
    [ComVisible(true)]
    [Guid(Application.ClassId)]
    [ProgId(Application.ProgId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IComAutomationProxyEvents))]
    public sealed class Application : IComAutomationProxy, IComAutomationProxyEvents
    {
        private Dispatcher _dispatcher;
        private bool _initializing;
        private bool _initialized;
        private MainWindow _mainWindow;

        public const string ProgId = "braraVio.Zaltetia.AdapterProgId";
        public const string ClassId = "A04E5FBD-6A3B-402D-867A-5F566F03C2C3";
        public const string EventsId = "3050D948-4488-41C9-A5C7-DED796985BD4";
        public const string InterfaceId = "1D66C595-EE4D-4264-ACDA-594CD4215926";

        private bool createdNew;

        /// <summary>
        /// Requires a running WPF Application.Current, and OrgApp must supply a Database and the
        /// ProcessId of the host process.
        /// </summary>
        public void RunWithApplication(braraVio.Interop.Data.Application OrgApp)
        {
            //Prüfung auf FeatureCode "OSINX"
            if (!OrgApp.Database["OSINX"] && OrgApp.Database.LicenseType != OrgDbLicenseEnum.ORGDB_LICENSE_TEST)
            {
                // The message is shown only when the feature flag is false and the license is not
                // the test license, so test licenses skip the check. Dispatcher.Invoke runs the
                // box synchronously on the UI thread, because the COM call can arrive on another
                // thread.
                System.Windows.Application.Current.Dispatcher.Invoke(() => MessageBox.Show("Um dieses AddOn zu verwenden,\nbenötigen Sie den FeatureCode: OSINX.\n\nBitte wenden Sie sich an unseren Vertrieb\nunter info@example.com", "braraVio Zaltetia-Schnittstelle - Fehlender Featurecode", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK, MessageBoxOptions.DefaultDesktopOnly));
                System.Windows.Application.Current.Dispatcher.Invoke(() => System.Windows.Application.Current.Shutdown());
            }

            // Background priority lets pending higher-priority dispatcher work run first.
            // BeginInvoke returns at once, so RunWithApplication does not wait for the window.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                if (System.Windows.Application.Current.MainWindow != null)
                {
                    // Setting Topmost to true and then back to false brings the window to the
                    // front without leaving it pinned above other windows.
                    System.Windows.Application.Current.MainWindow.Activate();
                    System.Windows.Application.Current.MainWindow.Topmost = true;
                    System.Windows.Application.Current.MainWindow.Show();
                    System.Windows.Application.Current.MainWindow.Focus();
                    System.Windows.Application.Current.MainWindow.Topmost = false;
                }
                else
                {
                    // This branch runs only while no main window exists. The Closing handler and
                    // the process watcher are therefore attached once, not on every call.
                    System.Windows.Application.Current.MainWindow = new MainWindow();
                    System.Windows.Application.Current.MainWindow.Activate();
                    System.Windows.Application.Current.MainWindow.Topmost = true;
                    System.Windows.Application.Current.MainWindow.Show();
                    System.Windows.Application.Current.MainWindow.Focus();
                    System.Windows.Application.Current.MainWindow.Topmost = false;
                    // Every branch sets e.Cancel, so the window is never really closed, only
                    // hidden or kept open. When busy, OK hides it and Cancel leaves it visible;
                    // otherwise it is hidden without asking. The same window is then reused by
                    // later calls.
                    System.Windows.Application.Current.MainWindow.Closing += (sender, e) =>
                    {
                        ViewModel viewModel = (ViewModel)System.Windows.Application.Current.MainWindow.DataContext;

                        if (viewModel.ApplicationIsBusy)
                        {
                            MessageBoxResult msgBoxResult = MessageBox.Show("Wollen Sie den Zaltetia Adpater wirklich schließen?", "Hinweis", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation);
                            if (msgBoxResult == MessageBoxResult.OK)
                            {
                                e.Cancel = true;
                                System.Windows.Application.Current.MainWindow.Hide();
                            }
                            else if (msgBoxResult == MessageBoxResult.Cancel)
                            {
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                            System.Windows.Application.Current.MainWindow.Hide();
                        }
                    };

                    // The task blocks a pool thread until the host process ends. It then shuts the
                    // WPF application down on the UI thread, so the adapter lives only as long as
                    // its host.
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        Process process = Process.GetProcessById(OrgApp.ProcessId);
                        process.WaitForExit();
                        System.Windows.Application.Current.Dispatcher.Invoke(() => System.Windows.Application.Current.Shutdown());
                    });
                }

                // Runs for both a new and an existing window, so each call replaces the
                // ViewModel's host application and opens a fresh normal session.
                ViewModel viewModelMainWindow = (ViewModel)System.Windows.Application.Current.MainWindow.DataContext;
                viewModelMainWindow.OrgApplication = OrgApp;
                viewModelMainWindow.OrgDatabaseNewSession = OrgApp.Database.NewSession(OrgDbNewSessionEnum.ORGDB_NEWSESSION_NORMAL);
                // The logging configuration is built only after the ViewModel holds the host
                // application and session.
                NLogConfig nLogConfig = new NLogConfig(viewModelMainWindow);
                nLogConfig.CreateNLogConfig();
            }
            ));
        }
    }
}
