/*
 * Keeps only one copy of the adapter running, using a named system-wide mutex, and registers a COM
 * automation server for the app's lifetime. Startup takes the mutex first. A second instance shows
 * a notice and shuts down before any server is created, so OnExit's null checks skip both the
 * release and the unregister.
 */
using braraVio.Zaltetia.Adapter.Automation;
using System;
using System.Threading;
using System.Windows;
using Application = System.Windows.Application;

namespace braraVio.Zaltetia.Adapter
{
    /// <summary>
    /// Interaktionslogik für "App.xaml"
    /// </summary>
    public partial class App : Application
    {
        private ComAutomationServer _server;
        private readonly string appGuid = "414CB731-4D1C-4A24-BAC1-CAFDF28BC7B9";
        private Mutex _mutex;

        protected override void OnStartup(StartupEventArgs e)
        {
            _mutex = new Mutex( true, "Global\\" + appGuid, out var createdNew);
            if (!createdNew)
            {
                // Clearing the field stops OnExit from releasing a mutex this process never owned,
                // which would throw.
                _mutex = null;
                Application.Current.Dispatcher.Invoke(new Action(() => MessageBox.Show(Application.Current.MainWindow, "Öffnen nicht möglich. Eine Instanz von braraVio.Zaltetia.Adapter läuft bereits (App.xaml.cs).",
                    "Hinweis", MessageBoxButton.OK, MessageBoxImage.Exclamation)));
                Application.Current.Shutdown();
                return;
            }

            base.OnStartup(e);

            _server = new ComAutomationServer();
            _server.Register();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            _mutex?.ReleaseMutex();

            base.OnExit(e);

            _server?.Unregister();
        }
    }
}
