/*
 * Wires the window to a new ViewModel and hooks that view model's Loaded and Closing handlers.
 */
namespace braraVio.Zaltetia.Adapter
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.CSharp.RuntimeBinder;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            this.DataContext = new ViewModel(this);
            var dataContext = DataContext as ViewModel;
            Loaded += dataContext.OnLoaded;
            Closing += dataContext.OnClosing;
        }

        /// <summary>
        /// PasswordBox.Password cannot be bound, so each change is copied into the view model's
        /// InxPassword through a dynamic call.
        /// </summary>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null)
            {

                ((dynamic)this.DataContext).InxPassword = ((PasswordBox)sender).Password;
            }
        }
    }
}
