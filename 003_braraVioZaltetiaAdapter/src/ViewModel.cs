/*
 * Holds the state and commands behind the main window: stored settings, Zaltetia API credentials,
 * the chosen mailing list and mailing, progress-bar state and a busy flag. The constructor applies
 * the stored log threshold, creates the helper objects, and then creates one command object for
 * each ICommand property, each handed this view model. OnLoaded restores the settings, connects to
 * Outlook and tests the API account on worker threads, and fills the list and mailing names when
 * the account works. OnClosing writes the settings back. Setters raise PropertyChanged so that WPF
 * bindings refresh.
 */
namespace braraVio.Zaltetia.Adapter
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Input;
    using System.Threading.Tasks;
    using System.Threading;

    using NLog;
    
    using Application = Microsoft.Office.Interop.Outlook.Application;
    using braraVio.Zaltetia.Adapter.Enums;

    public class ViewModel : INotifyPropertyChanged, INotifyCollectionChanged
    {
        /// <summary>
        /// Public so that the command objects, which receive this view model, can reach the
        /// helpers.
        /// </summary>
        public ZaltetiaFunctions zaltetiaFunctions;
        public ZaltetiaHelper zaltetiaHelper;
        public BraraVioHelper braraVioHelper;
        /// <summary>
        /// OnClosed releases and closes _mutex only when it is non-null.
        /// </summary>
        internal static string appGuid = "414CB731-4D1C-4A24-BAC1-CAFDF28BC7B9";
        internal static Mutex _mutex = null;

        private MainWindow _oIAMainWindow;
        private Application _outlookApp;
        private braraVio.Interop.Data.Application _orgApplication;
        private braraVio.Interop.DbServer.Database _orgDatabaseNewSession;
        /// <summary>
        /// Stays null until a caller assigns the marked records.
        /// </summary>
        private List<OrgRecordInfo> _markedRecordInfos = null;

        private List<string> _zalteTiaingListsNames;
        private string _selectedZalteTiaingListName;

        private bool _progBarIsIndeterminate;
        private Visibility _progbarVisibility;
        private Visibility _progbarTextVisibility;
        private int _progbarMinimum;
        private int _progbarMaximum;
        private int _progbarValue;

        private List<MailingInfo> _zalteTiaingsNames;
        private MailingInfo _selectedZalteTiaingName;

        private bool _recipientsMailingOpened;
        private bool _recipientsMailingClicked;
        private bool _recipientsMailingBounced;

        private string _inxApiUrl;
        private string _inxUserName;
        private string _inxPassword;

        private bool _inxApiAccountIsValid;

        private int _selectedTabItemIndex;

        private bool _applicationIsBusy;

        private bool _isLoggingEnabled;

        private int _generateOrgExampleDataCounter;
        private CancellationTokenSource _taskCancellationTokenSource;
        private string _selectedMailItemType;
        private string _selectedMailArchiveMode;
        private bool _isMarkBraravioRecipientsEnabled;
        private bool _isOverwriteMailingActivitiesEnabled;

        /// <summary>
        /// Logging is configured first, so the Debug call below follows the stored setting.
        /// </summary>
        public ViewModel(MainWindow mainWindow)
        {
            IsLoggingEnabled = Properties.Settings.Default.IsLoggingEnabled;
            // Needed because the IsLoggingEnabled setter does nothing when the stored value is
            // false: the field already starts false, so without this the Off threshold would never
            // be applied.
            if (IsLoggingEnabled)
            {
                LogManager.GlobalThreshold = LogLevel.Debug;
            }
            else
            {
                LogManager.GlobalThreshold = LogLevel.Off;
            }
            Logger.Debug("Initialize Viewmodel...");

            OIAMainWindow = mainWindow;

            zaltetiaFunctions = new ZaltetiaFunctions();
            // Both helpers receive this instance; ZaltetiaFunctions takes no arguments.
            zaltetiaHelper = new ZaltetiaHelper(this);
            braraVioHelper = new BraraVioHelper(this);

            // Empty lists give the bindings a non-null source until OnLoaded fills them.
            ZalteTiaingListsNames = new List<string>();
            ZalteTiaingsNames = new List<MailingInfo>();

            InxApiAccountIsValid = false;

            SelectedTabItemIndex = 0;

            ApplicationIsBusy = false;

            // Setting this to Hidden also hides the progress text through its setter.
            ProgbarVisibility = Visibility.Hidden;
            ProgBarIsIndeterminate = false;

            // Default filters: bounced recipients on, clicked and opened off.
            RecipientsMailingBounced = true;
            RecipientsMailingClicked = false;
            RecipientsMailingOpened = false;

            GenerateOrgExampleDataCounter = 0;

            // Commands are created last, after all state above has its starting value.
            GetMarkedRecordsFromBraravio = new Commands.GetMarkedRecordsFromBraravio(this);
            CreateRecipientsInGlobalRecipientsList = new Commands.CreateRecipientsInGlobalRecipientsList(this);
            GetMailingListsFromZaltetia = new Commands.GetMailingListsFromZaltetia(this);
            CreateRecipientsInMailingList = new Commands.CreateRecipientsInMailingList(this);
            GetZaltetiaSendingData = new Commands.GetZaltetiaSendingData(this);
            GetMailingsFromZaltetia = new Commands.GetMailingsFromZaltetia(this);
            TabControlSelectionChanged = new Commands.TabControlSelectionChanged(this);
            TestInxApiAccountConnection = new Commands.TestInxApiAccountConnection(this);
            MailingListsCmbBoxSelectionChanged = new Commands.MailingListsCmbBoxSelectionChanged(this);
            ShowInfo = new Commands.ShowInfo(this);
            GenerateOrgExampleData = new Commands.GenerateOrgExampleData(this);
            CancelTaskOperation = new Commands.CancelTaskOperation(this);
            MarkRecipientsInBraravio = new Commands.MarkRecipientsInBraravio(this);
        }

        public async void OnLoaded(object sender, EventArgs e)
        {
            Logger.Debug("Application started...");

            Logger.Debug("Get stored login credentials.");
            InxApiUrl = Properties.Settings.Default.InxApiUrl;
            InxUserName = Properties.Settings.Default.InxUserName;
            // With no stored password, InxPassword stays null, and OnClosing turns that into an
            // empty string before encrypting.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.InxPassword))
            {
                InxPassword = zaltetiaHelper.DecryptInxPassword(Properties.Settings.Default.InxPassword);
                // Setting the box's Password fires PasswordChanged, which writes the same value
                // back into InxPassword.
                var inxPasswordBox = OIAMainWindow.FindName("InxPasswordBox") as System.Windows.Controls.PasswordBox;
                inxPasswordBox.Password = InxPassword;
            }
            SelectedMailItemType = Properties.Settings.Default.MailItemType;
            SelectedMailArchiveMode = Properties.Settings.Default.MailArchiveMode;
            IsMarkBraravioRecipientsEnabled = Properties.Settings.Default.IsMarkBraravioRecipientsEnabled;

            // Marks the app busy and shows a running bar while the Outlook connection and the API
            // checks run.
            ApplicationIsBusy = true;
            ProgbarVisibility = Visibility.Visible;
            ProgBarIsIndeterminate = true;

            try
            {
                // Create connection with Outlook lightweight
                OutlookApp = await Task.Run(() => zaltetiaHelper.CreateOutlookApplication());
            }
            catch (Exception ex)
            {
                ProgbarVisibility = Visibility.Hidden;
                ProgBarIsIndeterminate = false;
                _ = MessageBox.Show(OIAMainWindow,
                        "Outlook Application konnte nicht erzeugt werden. Prüfen Sie ob eine andere Outlook Instanz mit differenten Sicherheitsberechtigungen (Administrator) läuft.\n" +
                        $"Die Anwendung wird geschlossen.\n" +
                        $"{ex.Message}",
                        "ViewModel Ctor - Create OutlookApp");

                // The null-conditional call skips Close when no window is attached.
                OIAMainWindow?.Close();
            }

            // Get current Inx mailing lists names
            if (await Task.Run(() => zaltetiaHelper.TestInxApiAccountConnection()))
            {
                // The calls run one after another on the thread pool; the mailings query below
                // needs the list name chosen from this result. Each await resumes on the UI
                // thread, so the bound setters run there.
                ZalteTiaingListsNames = await Task.Run(() => zaltetiaHelper.GetMailingListsFromZaltetia());
                // An account without mailing lists leaves the selection empty.
                SelectedZalteTiaingListName = ZalteTiaingListsNames.FirstOrDefault();

                // Get current Inx mailings names for selected mailing list
                ZalteTiaingsNames = await Task.Run(() => zaltetiaHelper.GetMailingsFromZaltetia(SelectedZalteTiaingListName));

                // A working account opens the first tab.
                InxApiAccountIsValid = true;
                SelectedTabItemIndex = 0;
            }
            else
            {
                // A failed test opens the tab at index 2, the third tab of the window's tab
                // control.
                InxApiAccountIsValid = false;
                SelectedTabItemIndex = 2;
            }

            // Reached on both branches, and after an Outlook failure as well, so the bar and the
            // busy flag are always reset here.
            ProgbarVisibility = Visibility.Hidden;
            ProgBarIsIndeterminate = false;
            ApplicationIsBusy = false;
        }

        /// <summary>
        /// Closing handler. It persists the settings, with the password passed through
        /// EncryptInxPassword before storing.
        /// </summary>
        public void OnClosing(object sender, CancelEventArgs e)
        {
            Logger.Debug("Store login credentials.");
            Properties.Settings.Default.InxApiUrl = InxApiUrl;
            Properties.Settings.Default.InxUserName = InxUserName;
            // A null InxPassword is passed to EncryptInxPassword as an empty string.
            Properties.Settings.Default.InxPassword = zaltetiaHelper.EncryptInxPassword(InxPassword ?? string.Empty);
            Properties.Settings.Default.IsLoggingEnabled = IsLoggingEnabled;
            Properties.Settings.Default.MailItemType = SelectedMailItemType;
            Properties.Settings.Default.MailArchiveMode = SelectedMailArchiveMode;
            Properties.Settings.Default.IsMarkBraravioRecipientsEnabled = IsMarkBraravioRecipientsEnabled;
            // Without Save, the assignments above last only for this process.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Closed handler. Logging has to finish before LogManager.Shutdown,
        /// which flushes the targets; nothing is logged after it.
        /// </summary>
        public void OnClosed(object sender, EventArgs e)
        {
            // Releases this process's reference to the Outlook COM object.
            if (OutlookApp != null)
            {
                _ = Marshal.ReleaseComObject(OutlookApp);
            }

            if (_mutex != null)
            {
                // ReleaseMutex throws unless the calling thread owns the mutex.
                _mutex.ReleaseMutex();
                _mutex.Close();
                GC.Collect();
            }

            Logger.Debug("Application shutting down.");
            LogManager.Shutdown();
        }

        #region Properties
        public MainWindow OIAMainWindow 
        {
            get => _oIAMainWindow; 
            set => _oIAMainWindow = value; 
        }
        public Application OutlookApp 
        {
            get => _outlookApp; 
            set => _outlookApp = value; 
        }
        public braraVio.Interop.Data.Application OrgApplication 
        { 
            get => _orgApplication;
            set => _orgApplication = value;
        }
        /// <summary>
        /// A database session of the add-on's own, opened by Automation.Application.RunWithApplication.
        /// </summary>
        public braraVio.Interop.DbServer.Database OrgDatabaseNewSession
        {
            get => _orgDatabaseNewSession;
            set => _orgDatabaseNewSession = value;
        }
        /// <summary>
        /// Assigning a new list raises PropertyChanged; changing the list's contents does not.
        /// </summary>
        public List<OrgRecordInfo> MarkedRecordInfos 
        { 
            get => _markedRecordInfos;
            set
            {
                _markedRecordInfos = value;
                OnPropertyChanged("MarkedRecordInfos");
            }
        }


        /// <summary>
        /// Bindings refresh only when a new list is assigned, not when the current list is changed
        /// in place.
        /// </summary>
        public List<string> ZalteTiaingListsNames
        {
            get => _zalteTiaingListsNames;
            set
            {
                _zalteTiaingListsNames = value;
                OnPropertyChanged("ZalteTiaingListsNames");
            }
        }
        /// <summary>
        /// OnLoaded can set this to null when the account has no mailing lists.
        /// </summary>
        public string SelectedZalteTiaingListName
        {
            get => _selectedZalteTiaingListName;
            set
            {
                _selectedZalteTiaingListName = value;
                OnPropertyChanged("SelectedZalteTiaingListName");
            }
        }


        /// <summary>
        /// True collapses the progress text, since an indeterminate bar has no value to show. False
        /// leaves the text visibility as it is.
        /// </summary>
        public bool ProgBarIsIndeterminate
        {
            get => _progBarIsIndeterminate;
            set
            {
                _progBarIsIndeterminate = value;
                if (_progBarIsIndeterminate)
                {
                    ProgbarTextVisibility = Visibility.Collapsed;
                }
                OnPropertyChanged("ProgBarIsIndeterminate");
            }
        }
        /// <summary>
        /// Drives the text visibility: Visible gives Visible, and any other value gives Hidden.
        /// OnLoaded sets this to Visible and then ProgBarIsIndeterminate to true, so the text ends
        /// up Collapsed; in the opposite order, the text would stay visible.
        /// </summary>
        public Visibility ProgbarVisibility
        {
            get => _progbarVisibility;
            set
            {
                _progbarVisibility = value;
                if (_progbarVisibility == Visibility.Visible)
                {
                    ProgbarTextVisibility = Visibility.Visible;
                }
                else
                {
                    ProgbarTextVisibility = Visibility.Hidden;
                }
                OnPropertyChanged("ProgbarVisibility");
            }
        }
        public Visibility ProgbarTextVisibility
        {
            get => _progbarTextVisibility;
            set
            {
                _progbarTextVisibility = value;
                OnPropertyChanged("ProgbarTextVisibility");
            }
        }

        public int ProgbarMinimum 
        { 
            get => _progbarMinimum; 
            set 
            { 
                _progbarMinimum = value; 
                OnPropertyChanged("ProgbarMinimum");
            }
        }
        public int ProgbarMaximum 
        { 
            get => _progbarMaximum; 
            set 
            { 
                _progbarMaximum = value; 
                OnPropertyChanged("ProgbarMaximum");
            } 
        }
        /// <summary>
        /// No clamping to ProgbarMinimum or ProgbarMaximum is done here.
        /// </summary>
        public int ProgbarValue 
        { 
            get => _progbarValue; 
            set 
            { 
                _progbarValue = value; 
                OnPropertyChanged("ProgbarValue");
            } 
        }

        public List<MailingInfo> ZalteTiaingsNames 
        { 
            get => _zalteTiaingsNames; 
            set 
            { 
                _zalteTiaingsNames = value; 
                OnPropertyChanged("ZalteTiaingsNames");
            }
        }
        /// <summary>
        /// Null until a mailing is picked.
        /// </summary>
        public MailingInfo SelectedZalteTiaingName 
        { 
            get => _selectedZalteTiaingName; 
            set 
            { 
                _selectedZalteTiaingName = value; 
                OnPropertyChanged("SelectedZalteTiaingName");
            } 
        }
        public bool RecipientsMailingOpened 
        { 
            get => _recipientsMailingOpened; 
            set 
            { 
                _recipientsMailingOpened = value; 
                OnPropertyChanged("RecipientsMailingOpened");
            } 
        }
        public bool RecipientsMailingClicked 
        { 
            get => _recipientsMailingClicked; 
            set 
            { 
                _recipientsMailingClicked = value; 
                OnPropertyChanged("RecipientsMailingClicked");
            } 
        }
        public bool RecipientsMailingBounced 
        { 
            get => _recipientsMailingBounced; 
            set 
            { 
                _recipientsMailingBounced = value; 
                OnPropertyChanged("RecipientsMailingBounced");
            } 
        }

        public string InxApiUrl 
        { 
            get => _inxApiUrl; 
            set
            {
                _inxApiUrl = value;
                OnPropertyChanged("InxApiUrl");
            }
        }
        public string InxUserName 
        { 
            get => _inxUserName; 
            set
            {
                _inxUserName = value;
                OnPropertyChanged("InxUserName");
            }
        }
        /// <summary>
        /// Holds the plain password in memory; it is filled by OnLoaded from the decrypted setting
        /// and by MainWindow on each PasswordBox change.
        /// </summary>
        public string InxPassword 
        { 
            get => _inxPassword; 
            set
            {
                _inxPassword = value;
                OnPropertyChanged("InxPassword");
            }
        }

        /// <summary>
        /// OnLoaded sets this to true only after a successful connection test.
        /// </summary>
        public bool InxApiAccountIsValid 
        { 
            get => _inxApiAccountIsValid; 
            set
            {
                _inxApiAccountIsValid = value;
                OnPropertyChanged("InxApiAccountIsValid");
            }
        }

        /// <summary>
        /// OnLoaded sets this to 0 or 2, depending on the account test.
        /// </summary>
        public int SelectedTabItemIndex 
        { 
            get => _selectedTabItemIndex;
            set
            {
                _selectedTabItemIndex = value;
                OnPropertyChanged("SelectedTabItemIndex");
            }
        }

        public bool ApplicationIsBusy
        {
            get => _applicationIsBusy;
            set
            {
                _applicationIsBusy = value;
                OnPropertyChanged("ApplicationIsBusy");
            }
        }

        /// <summary>
        /// Acts only when the value changes. Changing it sets LogManager.GlobalThreshold at once,
        /// so every logger switches between Debug and Off without a restart.
        /// </summary>
        public bool IsLoggingEnabled
        {
            get => _isLoggingEnabled;
            set
            {
                if (value != _isLoggingEnabled)
                {
                    _isLoggingEnabled = value;
                    OnPropertyChanged("IsLoggingEnabled");
                    if (value)
                    {
                        LogManager.GlobalThreshold = LogLevel.Debug;
                    }
                    else
                    {
                        LogManager.GlobalThreshold = LogLevel.Off;
                    }
                }
            }
        }
        public int GenerateOrgExampleDataCounter
        {
            get => _generateOrgExampleDataCounter;
            set
            {
                _generateOrgExampleDataCounter = value;
                OnPropertyChanged("GenerateOrgExampleDataCounter");
            }
        }
        /// <summary>
        /// Raises no PropertyChanged, so bindings are not told when it is replaced.
        /// </summary>
        public CancellationTokenSource TaskCancellationTokenSource
        {
            get => _taskCancellationTokenSource;
            set { _taskCancellationTokenSource = value; }
        }
        /// <summary>
        /// Rebuilt from the enum names on each read. SelectedMailItemType keeps the name as a
        /// string, so a renamed enum member no longer matches a stored setting.
        /// </summary>
        public List<string> MailItemTypes
        {
            get => Enum.GetNames(typeof(MailItemTypeEnum)).ToList();
        }
        public string SelectedMailItemType
        {
            get => _selectedMailItemType;
            set { 
                _selectedMailItemType = value;
                OnPropertyChanged("SelectedMailItemType");
            }
        }
        /// <summary>
        /// Built from MailArchiveModeEnum names the same way, and matched by name against
        /// SelectedMailArchiveMode.
        /// </summary>
        public List<string> MailArchiveModes
        {
            get => Enum.GetNames(typeof(MailArchiveModeEnum)).ToList();
        }
        public string SelectedMailArchiveMode
        {
            get => _selectedMailArchiveMode;
            set
            {
                _selectedMailArchiveMode = value;
                OnPropertyChanged("SelectedMailArchiveMode");
            }
        }
        /// <summary>
        /// Stored in the settings by OnClosing and restored by OnLoaded.
        /// </summary>
        public bool IsMarkBraravioRecipientsEnabled
        {
            get => _isMarkBraravioRecipientsEnabled;
            set
            {
                _isMarkBraravioRecipientsEnabled = value;
                OnPropertyChanged("IsMarkBraravioRecipientsEnabled");
            }
        }
        /// <summary>
        /// When set, the mailing's earlier activities are deleted in braraVio before its sending
        /// data is written again. Not stored in the settings, so it starts off on every run.
        /// </summary>
        public bool IsOverwriteMailingActivitiesEnabled
        {
            get => _isOverwriteMailingActivitiesEnabled;
            set
            {
                _isOverwriteMailingActivitiesEnabled = value;
                OnPropertyChanged("IsOverwriteMailingActivitiesEnabled");
            }
        }

        /// <summary>
        /// These internal properties raise no change notification.
        /// </summary>
        internal bool IsOneMailAlreadyDocInNormalMode { get; set; }
        internal string MailItemPlainBodyText { get; set; }
        internal string MailingAusgangsDocumentId { get; set; }
        #endregion

        #region Commands
        /// <summary>
        /// The constructor sets each command property once; the setters stay public.
        /// </summary>
        public ICommand GetMarkedRecordsFromBraravio
        {
            get;
            set;
        }
        public ICommand CreateRecipientsInGlobalRecipientsList
        {
            get;
            set;
        }
        public ICommand GetMailingListsFromZaltetia
        {
            get;
            set;
        }
        public ICommand CreateRecipientsInMailingList
        {
            get;
            set;
        }
        public ICommand GetZaltetiaSendingData
        {
            get;
            set;
        }
        public ICommand GetMailingsFromZaltetia
        {
            get;
            set;
        }
        public ICommand TabControlSelectionChanged
        {
            get;
            set;
        }
        public ICommand TestInxApiAccountConnection
        {
            get;
            set;
        }
        public ICommand MailingListsCmbBoxSelectionChanged
        {
            get;
            set;
        }
        public ICommand ShowInfo
        {
            get;
            set;
        }
        public ICommand GenerateOrgExampleData
        {
            get;
            set;
        }
        public ICommand CancelTaskOperation
        {
            get;
            set;
        }
        public ICommand MarkRecipientsInBraravio
        {
            get;
            set;
        }


        #endregion
        #region INotifiy
        private static readonly NLog.Logger Logger = LogManager.GetCurrentClassLogger();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes the name as given, so it must match the bound property name exactly.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Always raises a Reset event, which tells listeners to read the whole collection again.
        /// </summary>
        public void OnCollectionChanged(string collectionName)
        {
            if (CollectionChanged != null)
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
        #endregion INotifiy
    }
}
