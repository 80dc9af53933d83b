using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace braraVio.Zaltetia.Adapter.Commands
{
    /// <summary>
    /// ICommand-Objekt für Klick auf Info-Schaltfläche
    /// </summary>
    internal class ShowInfo : ICommand
    {
        private ViewModel viewModel;

        public ShowInfo(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            // Always enabled, so the info box is available even while a background operation is
            // running.
            return true;    
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        /// <summary>
        /// öffnet eine MessageBox mit Informationen zur Software.
        /// </summary>
        public async void Execute(object parameter)
        {
            // GetExecutingAssembly returns the assembly that contains this command, so the
            // attributes are this adapter's own rather than those of a calling assembly.
            Assembly assembly = Assembly.GetExecutingAssembly();
            /**
             * Info-Triple: https://stackoverflow.com/questions/55276511/how-to-get-assembly-version-without-publisher-version-ex-1-0-0-0-1
             * */
            var customAttributes = assembly.GetCustomAttributes(false);
            // Each value starts empty, so an attribute missing from the assembly leaves a blank in
            // the message instead of null.
            string assemblyGuid = string.Empty;
            string assemblyTitle= string.Empty;
            string assemblyDescription= string.Empty;
            string assemblyCompany= string.Empty;
            string assemblyCopyright= string.Empty;
            string assemblyFileVersion= string.Empty;
            foreach (var attribute in customAttributes)
            {
                // Matching on the exact runtime type means a subclass of one of these attribute
                // types is not picked up.
                if (attribute.GetType() == typeof(GuidAttribute))
                {
                    assemblyGuid = ((GuidAttribute)attribute).Value.ToString();
                }
                if (attribute.GetType() == typeof(AssemblyTitleAttribute))
                {
                    assemblyTitle = ((AssemblyTitleAttribute)attribute).Title.ToString();
                }
                if (attribute.GetType() == typeof(AssemblyDescriptionAttribute))
                {
                    assemblyDescription = ((AssemblyDescriptionAttribute)attribute).Description.ToString();
                }
                if (attribute.GetType() == typeof(AssemblyCompanyAttribute))
                {
                    assemblyCompany = ((AssemblyCompanyAttribute)attribute).Company.ToString();
                }
                if (attribute.GetType() == typeof(AssemblyCopyrightAttribute))
                {
                    assemblyCopyright = ((AssemblyCopyrightAttribute)attribute).Copyright.ToString();
                }
                if (attribute.GetType() == typeof(AssemblyFileVersionAttribute))
                {
                    assemblyFileVersion = ((AssemblyFileVersionAttribute)attribute).Version.ToString();
                }
            }
            // The version shown comes from AssemblyFileVersion, not from the assembly name's
            // version.
            Application.Current.Dispatcher.Invoke(() =>
                MessageBox.Show(Application.Current.MainWindow, $"braraVio.Zaltetia.Schnittstelle ({assemblyTitle})\nVersion: { assemblyFileVersion}" +
                $"\n{assemblyCopyright} {assemblyCompany}\n{assemblyDescription}\n\nCodierung: J.Beispiel\n", 
                "braraVio Zaltetia-Schnittstelle", MessageBoxButton.OK, MessageBoxImage.Information));
        }
    }
}
