using System;
using System.Windows;
using System.Windows.Input;
using System.Reflection;
using System.Runtime.InteropServices;

namespace braraVio.Zaltetia.Adapter.Commands
{
    class ShowInfo : ICommand
    {

        private ViewModel viewModel;

        public ShowInfo(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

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

        public async void Execute(object parameter)
        {
            var assembly = Assembly.GetExecutingAssembly();
            object[] attributes = assembly.GetCustomAttributes(false);
            // Each field starts empty, so an attribute the assembly lacks leaves a blank part in
            // the text; a missing file version, for example, shows "Version: " with nothing after
            // it.
            string assemblyGuid = string.Empty;
            string assemblyTitle = string.Empty;
            string assemblyDescription = string.Empty;
            string assemblyCompany = string.Empty;
            string assemblyCopyright = string.Empty;
            string assemblyFileVersion = string.Empty;

            // Types are compared exactly with GetType(), so a subclass of one of these attribute
            // types would not be matched.
            foreach (object attribute in attributes)
            {
                if (attribute.GetType() == typeof(GuidAttribute))
                    assemblyGuid = ((GuidAttribute)attribute).Value.ToString();
                if (attribute.GetType() == typeof(AssemblyTitleAttribute))
                    assemblyTitle = ((AssemblyTitleAttribute)attribute).Title.ToString();
                if (attribute.GetType() == typeof(AssemblyDescriptionAttribute))
                    assemblyDescription = ((AssemblyDescriptionAttribute)attribute).Description.ToString();
                if (attribute.GetType() == typeof(AssemblyCompanyAttribute))
                    assemblyCompany = ((AssemblyCompanyAttribute)attribute).Company.ToString();
                if (attribute.GetType() == typeof(AssemblyCopyrightAttribute))
                    assemblyCopyright = ((AssemblyCopyrightAttribute)attribute).Copyright.ToString();
                if (attribute.GetType() == typeof(AssemblyFileVersionAttribute))
                    assemblyFileVersion = ((AssemblyFileVersionAttribute)attribute).Version.ToString();

            }


            MessageBox.Show("braraVio.Zaltetia.Adapter (" + assemblyTitle + ")" + "\n" + "Version: " + assemblyFileVersion + "\n" + assemblyCopyright + " " + assemblyCompany + "\n" + assemblyDescription + "\n" + "\n" + "Codierung: M.Muster" + "\n", "braraVio Zaltetia Adapter", MessageBoxButton.OK, MessageBoxImage.Information);

        }

    }
}
