/*
 * Lets only one copy of the program run at a time: startup takes a named system mutex, and a
 * second start shows a warning and shuts down.
 */
namespace braraVio.Zaltetia.Adapter
{
    using System.Threading;
    using System.Windows;

    public partial class App : Application
    {
        private const string appGuid = "414CB731-4D1C-4A24-BAC1-CAFDF28BC7B9";
        private Mutex _mutex = null;

        protected override void OnStartup(StartupEventArgs e)
        {
            // The Global\ prefix shares the name across user sessions, and initiallyOwned true
            // makes the first instance its owner.
            _mutex = new Mutex(true, @"Global\" + appGuid, out bool createdNew);
            if (!createdNew) // if not created ... it is already a running process
            {
                // Null keeps OnExit from releasing a mutex this process does not own.
                _mutex = null;
                MessageBox.Show("Öffnen nicht möglich. Eine Instanz von braraVio.Zaltetia.Adapter läuft bereits.", "Hinweis", MessageBoxButton.OK, MessageBoxImage.Warning);
                Current.Shutdown();
            }
            base.OnStartup(e);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            if (_mutex != null)
            {
                _mutex.ReleaseMutex();
            }

            base.OnExit(e);
        }
    }
}
