namespace braraVio.Zaltetia.Adapter.Commands
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;

    using braraVio.Zaltetia.Adapter.ReportMessageClass;

    /// <summary>
    /// ICommand-Objekt für das Beziehen von Zaltetia-Versanddaten
    /// </summary>
    internal class GetZaltetiaSendingData : ICommand
    {
        /// <summary>
        /// Requires an idle application, a selected list and a selected mailing, since the sending
        /// data is looked up by mailing name.
        /// </summary>
        private ViewModel viewModel;
        public GetZaltetiaSendingData(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            if (viewModel.ApplicationIsBusy == true ||
                string.IsNullOrEmpty(viewModel.SelectedZalteTiaingListName) ||
                viewModel.SelectedZalteTiaingName == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        /// <summary>
        /// Bezieht die Versanddaten zur in der MailingListe ausgewählten Zaltetia-Mailing und gleicht die Recipient-Referenzen
        /// mit den entsprechenden Datensätzen aus braraVio-Kontakten ab.<br></br>
        /// Old-schoolige Lösung: Die Zaltetia Server-API bietet neben Getter-Methoden für einzelne Recipient-Referenzen (
        /// mittels 'BroadcastActivityInfo.client().broadcastActivityResource().getRecipientReferences()') auch einen Getter
        /// für *alle* Recipient-Referenzen ('BroadcastActivityInfo.client().broadcastActivityResource().recipientReferenceResource().getRecipientReferences(searchparams)')<br></br>
        ///(searchparams unterstützt interessanterweise keine Expression-Wildcards, wie sie von der Schnittstellen-Preview-API unterstützt wurden)
        ///, doch ist der Versuch, '*allen* Recipient-Referenzen aus einer unendlich großen MailingList zu Beziehen und im Arbeitsspeicher abzugleichen
        ///wahnwitzig.<br></br>
        ///Die olle ICommand-Methode 'GetZaltetiaSendingData' bezieht darum die Zaltetia-Recipient-Referenzen einzeln.<br></br>
        ///Ich weiß schon, wie ich es beim nächsten Mal besser machen will ^-^'
        /// </summary>
        /// <param name="parameter"></param>
        public async void Execute(object parameter)
        {
            // Marks the application busy before any await so a second run cannot start.
            viewModel.ApplicationIsBusy = true;
            viewModel.ProgbarVisibility = Visibility.Visible;
            var progbarProgress = new Progress<ProgbarReportMessage>(progbarReportMsg =>
            {
                viewModel.ProgbarMaximum = progbarReportMsg.Maximum;
                viewModel.ProgbarValue = progbarReportMsg.Value;
            }
            );
            // New token source, so the cancel command stops only this transfer.
            viewModel.TaskCancellationTokenSource = new CancellationTokenSource();

            try
            {
                // Refreshes the CRM application object before reading or deleting its data.
                viewModel.OrgApplication.Refresh();

                //Lösche die Mailing-Aktivitäten zur Mailing?
                if (viewModel.IsOverwriteMailingActivitiesEnabled == true)
                {
                    // Old activities for the mailing are deleted before the new ones are fetched,
                    // so both steps stay in this order; the deletion takes no token and cannot be
                    // cancelled.
                    await Task.Run(() => viewModel.braraVioHelper.DeleteMailingActivitiesInBraravio(viewModel.SelectedZalteTiaingName));
                }


                // If the deletion above throws, this fetch is skipped and the error is shown
                // instead.
                await Task.Run(() => viewModel.zaltetiaHelper.GetZaltetiaSendingData(viewModel.SelectedZalteTiaingName, progbarProgress, viewModel.TaskCancellationTokenSource));
            }
            catch (Exception ex)
            {
                Application.Current.Dispatcher.Invoke(() =>
                   MessageBox.Show(Application.Current.MainWindow, $"Fehler: '{ex.Message}", $"Zaltetia Versanddaten beziehen - {ex.Source}", MessageBoxButton.OK, MessageBoxImage.Error));
            }

            // Runs after success or a caught error, returning the UI to idle.
            viewModel.ProgbarVisibility = Visibility.Hidden;
            viewModel.ApplicationIsBusy = false;
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
