/*
 * Code-behind that sets a new ViewModel, given this window, as DataContext and routes the window's
 * Loaded, Closing and Closed events to it; typed passwords are copied into the view model's
 * InxPassword by hand.
 */
using System.Windows;
using System.Windows.Controls;

namespace braraVio.Zaltetia.Adapter
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new ViewModel(this);
            ViewModel vm = DataContext as ViewModel;
            Loaded += vm.OnLoaded;
            Closing += vm.OnClosing;
            Closed += vm.OnClosed;
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // PasswordChanged may fire before the constructor assigns DataContext, so a null
            // context is skipped; the dynamic cast resolves InxPassword at run time.
            if (!(DataContext is null))
                ((dynamic)DataContext).InxPassword = (sender as PasswordBox).Password;
        }
    }
}
