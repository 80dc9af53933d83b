/*
 * Collects the records marked in braraVio's Adressen and Ansprechpartner tables and publishes them
 * as one list on the view model, where the recipient-creation commands read them. The two tables
 * are read one after the other on thread-pool threads with the same progress object and the same
 * cancellation source. The application is flagged busy for the whole sequence.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

using braraVio.Zaltetia.Adapter.ReportMessageClass;

namespace braraVio.Zaltetia.Adapter.Commands
{
    /// <summary>
    /// ICommand-Objekt für das Beziehen von in braraVio markierten Datensätzen
    /// </summary>
    internal class GetMarkedRecordsFromBraravio : ICommand
    {
        private ViewModel viewModel;
        public GetMarkedRecordsFromBraravio(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return viewModel.ApplicationIsBusy == false;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }
        

        /// <summary>
        /// Bezieht markierte Datensätze aus braraVio-Kontakten (Tabellen 'Adressen' und 'Ansprechpartner') und bucht diese in die DataGrid der 'Records'-Ansicht im MainWindow ein.
        /// </summary>
        public async void Execute(object parameter)
        {
            viewModel.ApplicationIsBusy = true;
            viewModel.ProgbarVisibility = Visibility.Visible;
            var progbarProgress = new Progress<ProgbarReportMessage>(progbarReportMsg =>
            {
                viewModel.ProgbarMaximum = progbarReportMsg.Maximum;
                viewModel.ProgbarValue = progbarReportMsg.Value;
            }
            );
            viewModel.TaskCancellationTokenSource = new CancellationTokenSource();

            try
            {
                var markedRecordsInAdressen = await Task.Run( () => viewModel.braraVioHelper.GetmarkedRecordsFromBraravioByTablename(progbarProgress, viewModel.TaskCancellationTokenSource, "Adressen"));
                // The second read starts only after the first has finished; because both reads
                // share the progress handler, its reports replace the first table's Maximum and
                // Value on the bar.
                var markedRecordsInAnsprechpartner = await Task.Run( () => viewModel.braraVioHelper.GetmarkedRecordsFromBraravioByTablename(progbarProgress, viewModel.TaskCancellationTokenSource, "Ansprechpartner"));
                // Appends in place, so the combined list holds the Adressen records first and the
                // Ansprechpartner records after them; for example, 3 and 2 marked records give 5
                // entries with the 3 address records at indexes 0 to 2.
                markedRecordsInAdressen.AddRange(markedRecordsInAnsprechpartner);
                // Assigned only when both reads succeed; after an error the previously published
                // list stays.
                viewModel.MarkedRecordInfos = markedRecordsInAdressen;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Fehler: '{ex.Message}", $"Markierte Empfänger aus braraVio beziehen - {ex.Source}", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ApplicationIsBusy = false;
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
