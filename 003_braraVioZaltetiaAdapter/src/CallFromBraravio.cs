using braraVio.Interop.Data;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;

namespace braraVio.Zaltetia.Adapter
{
    /// <summary>
    /// COM entry point that the CRM application creates through this ProgId. Only the first caller
    /// in the process opens a window; later calls show a warning and return.
    /// </summary>
    [ComVisible(true)]
    [ProgId("braraVio.Zaltetia.AdapterProgId")]
    [Guid("022E2B79-EFFE-483A-A3A0-4165BCF678C5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(ICallFromBraravio))]
    public class CallFromBraravio : ICallFromBraravio
    {
        private bool createdNew;

        public void RunWithApplication(Application app)
        {
            // With initiallyOwned true, createdNew tells whether this call created the named
            // mutex. Only a created one is stored on ViewModel, which keeps it reachable for as
            // long as the window lives; the handle of a later call is closed at once.
            Mutex mutex = new Mutex(true, ViewModel.appGuid, out createdNew);

            if (!createdNew)
            {
                mutex.Close();
                MessageBox.Show("Öffnen nicht möglich. Eine InProc Instanz von braraVio.Zaltetia.Adapter läuft bereits.", 
                    "Hinweis", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            ViewModel._mutex = mutex;
            var mw = new MainWindow();
            var dc = mw.DataContext as ViewModel;

            dc.OrgApplication = app;

            // Logging is configured only after OrgApplication is set, because NLogConfig takes the
            // view model.
            NLogConfig nlogconfiguration = new NLogConfig(dc);
            nlogconfiguration.CreateNLogConfig();

            mw.Show();
        }
    }
}
