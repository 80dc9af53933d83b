using Microsoft.Office.Interop.Outlook;
using braraVio.Zaltetia.Adapter.Enums;
using braraVio.Zaltetia.Adapter.ReportMessageClass;
using braraVio.Interop.DbServer;
using braraVio.Interop.Extensions.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using Application = Microsoft.Office.Interop.Outlook.Application;
using Exception = System.Exception;


namespace braraVio.Zaltetia.Adapter
{
    public class ZaltetiaHelper
    {
        private ViewModel viewModel;

        public ZaltetiaHelper(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        /// <summary>
        /// Testet die Zugangsdaten des Zaltetia-Api-Accounts
        /// </summary>
        internal async Task<bool> TestInxApiAccountConnection()
        {
            viewModel.ProgbarVisibility = Visibility.Visible;
            viewModel.ProgBarIsIndeterminate = true;

            try
            {
                Logger.Debug("Try to test current API connection account credentials.");

                // CreateZaltetiaSession runs on the calling thread here, unlike in the list
                // queries. A null session is treated as wrong credentials, and an exception as a
                // failed test.
                Com.Zaltetia.Xpro.Api.Session testInxSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl, viewModel.InxUserName, viewModel.InxPassword);

                if (testInxSession != null)
                {
                    Logger.Debug("Test API connection account credentials successful.");
                    viewModel.zaltetiaFunctions.CloseZaltetiaSession(testInxSession);
                    return true;
                }
                else
                {
                    Logger.Debug("Test API connection account failed - wrong credentials.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error testing Zaltetia API Connection account.");
                return false;
            }
            finally
            {
                // The progress bar is always reset, even when the test throws.
                viewModel.ProgbarVisibility = Visibility.Hidden;
                viewModel.ProgBarIsIndeterminate = false;
            }
        }

        /// <summary>
        /// Holt alle Mailinglisten aus Zaltetia.
        /// </summary>
        /// <returns></returns>
        internal async Task<List<string>> GetMailingListsFromZaltetia()
        {
            //Inx Session aufbauen
            var inxSession = await Task.Run(() =>
            {
                return viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl, viewModel.InxUserName, viewModel.InxPassword);
            });

            //Context manager ermitteln
            Com.Zaltetia.Xpro.Api.BOResultSet inxListContextManagerResultSet = null;

            //Namen der Mailinglisten in Liste abspeichern
            List<string> zaltetiaMailingLists = new List<string>();
            try
            {
                inxListContextManagerResultSet = viewModel.zaltetiaFunctions.GetAllMailingListsFromZaltetia(inxSession);
                foreach (Com.Zaltetia.Xpro.Api.List.ListContext listContext in inxListContextManagerResultSet) //Liste Durchlaufen
                {
                    zaltetiaMailingLists.Add(listContext.GetName().ToString());
                }
            }
            finally
            {
                // The result set and the session are closed also when reading the lists throws;
                // the exception then goes to the caller.
                inxListContextManagerResultSet?.Close();
                viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
            }

            //System Liste entfernen da sie eh immer leer ist
            zaltetiaMailingLists.Remove("system");

            //Den Mailing Listen Namen alphabetisch sortieren
            zaltetiaMailingLists.Sort();

            return zaltetiaMailingLists;
        }

        /// <summary>
        /// Holt alle den ausgewählten Mailinglisten zugeordneten Mailings aus Zaltetia.
        /// </summary>
        /// <param name="zalteTiaingListName"></param>
        /// <returns></returns>
        internal async Task<List<MailingInfo>> GetMailingsFromZaltetia(string zalteTiaingListName)
        {
            Logger.Debug("Try to get mailings by mailinglist name ({0})", zalteTiaingListName);

            // An empty name returns an empty list and leaves ZalteTiaingsNames untouched. With a
            // name, the list is cleared before loading.
            if (!string.IsNullOrEmpty(zalteTiaingListName))
            {
                Com.Zaltetia.Xpro.Api.BOResultSet zalteTiaingSet = null;
                Com.Zaltetia.Xpro.Api.Session inxSession = null;
                try
                {
                    inxSession = await Task.Run(() =>
                    {
                        return viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl, viewModel.InxUserName, viewModel.InxPassword);
                    });

                    Com.Zaltetia.Xpro.Api.List.ListContextManager inxListContextManager = inxSession.GetListContextManager();
                    Com.Zaltetia.Xpro.Api.List.ListContext inxListContext = inxListContextManager.FindByName(zalteTiaingListName);
                    Com.Zaltetia.Xpro.Api.Mailing.MailingManager zalteTiaingManager = inxSession.GetMailingManager();
                    // Only the sent mailings of the list are returned.
                    zalteTiaingSet = zalteTiaingManager.Select(inxListContext, (int)Com.Zaltetia.Xpro.Api.Mailing.MailingState.SENT);

                    //Mailingliste leeren
                    viewModel.ZalteTiaingsNames.Clear();

                    List<MailingInfo> zalteTiaingNames = new List<MailingInfo>();
                    foreach (Com.Zaltetia.Xpro.Api.Mailing.Mailing mailing in zalteTiaingSet)
                    {
                        zalteTiaingNames.Add(new MailingInfo(mailing.GetName().ToString(), mailing.GetSentDatetime().value.ToString(), mailing.GetId()));
                    }

                    viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);

                    Logger.Debug("Getting mailings by mailinglist name ({0}) successful.", zalteTiaingListName);

                    // Sorting is newest first, but it compares MailingSentDateTime as MailingInfo
                    // stores it. The values are built from the date's ToString, so if they are
                    // strings the order follows the text, not the date.
                    zalteTiaingNames.Sort((x, y) => y.MailingSentDateTime.CompareTo(x.MailingSentDateTime));

                    return zalteTiaingNames;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "Error getting mailings by mailinglist name ({0})", zalteTiaingListName);
                    viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
                    throw;
                }
                finally
                {
                    // The result set is closed on both success and error. On error the catch
                    // above closes the session as well.
                    if (zalteTiaingSet != null) zalteTiaingSet.Close();
                }
            }
            else
            {
                Logger.Debug("Empty mailinglist name.");
                return new List<MailingInfo>();
            }
        }

        /// <summary>
        /// Erstellt die Empfängerdatensätze im Globalen Empfängerbestand von Zaltetia
        /// </summary>
        /// <param name="markedRecordInfos"></param>
        /// <returns></returns>
        internal async Task CreateRecipientsInGlobalRecipientsList(List<OrgRecordInfo> markedRecordInfos)
        {
            Com.Zaltetia.Xpro.Api.Session inxSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl, viewModel.InxUserName, viewModel.InxPassword);
            try
            {
                viewModel.zaltetiaFunctions.AddingNewRecipientsToGlobalRecipientsList(inxSession, markedRecordInfos);
            }
            finally
            {
                viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
            }
        }

        /// <summary>
        /// Erstellt die Empfängerdatensätze einer ausgewählten Mailingliste in Zaltetia
        /// </summary>
        internal async Task CreateRecipientsInMailingList(List<OrgRecordInfo> markedRecordInfos, IProgress<ProgbarReportMessage> progbarProgress, System.Threading.CancellationTokenSource cancellationTokenSource)
        {
            Com.Zaltetia.Xpro.Api.Session inxSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl, viewModel.InxUserName, viewModel.InxPassword);
            try
            {
                // The marked records and list name come from the view model. The markedRecordInfos
                // argument is not used.
                viewModel.zaltetiaFunctions.AddingRecipientsToMailingList(inxSession, viewModel.MarkedRecordInfos, viewModel.SelectedZalteTiaingListName, progbarProgress, cancellationTokenSource);
            }
            finally
            {
                viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
            }
        }

        internal async Task GetZaltetiaSendingData(MailingInfo selectedZalteTiaingName, IProgress<ProgbarReportMessage> progbarProgress, System.Threading.CancellationTokenSource cancellationTokenSource)
        {
            Logger.Debug("Try to build inxSendingData for mailing '{0}'", selectedZalteTiaingName.MailingName);

            Com.Zaltetia.Xpro.Api.Session inxSession = null;
            Com.Zaltetia.Xpro.Api.Sending.IndividualSendingRowSet inxIndividualSendingRecipientRowSet = null;
            try
            {
                //Createn the needed objekt's and variables
                int progressMaxCount = 0;
                int progressCounter = 0;
                int missingInxRecipientCount = 0;
                List<InxSendingData> inxSendingDataList = new List<InxSendingData>();
                string bounceCategoryString = string.Empty;
                string orgOid = string.Empty;
                bool isReceived = true;
                IList<int> idList = new List<int>();
                WrittenSendDataItemResultInfo writeSendDataItemResultinfo = new WrittenSendDataItemResultInfo();
                WrittenSendDataItemResultInfo sumOfWriteSendDataItemResultInfos = new WrittenSendDataItemResultInfo();

                // Normal mode renders one mail per run; resetting the flag here makes each run
                // start by rendering the first recipient's mail again.
                viewModel.IsOneMailAlreadyDocInNormalMode = false; //For the Archive mode, mail (eml/msg) only once per tasks

                //Objects for the creation of the email undder normal and extended modus
                System.Net.Mail.MailMessage emlMailItem = null;
                MailItem msgMailItem = null;
             

                //Wir erstellen uns eine Inx Session
                inxSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl, viewModel.InxUserName, viewModel.InxPassword);

                //GeneralMailingManager
                Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailingManager inxGeneralMailingManager = inxSession.GetGeneralMailingManager();

                //GeneralMailingQuery
                Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailingQuery inxGeneralMailingQuery = inxGeneralMailingManager.CreateQuery();

                //Nach Name des ausgewählten Mailing suchen
                string[] selectedMailingNameArray = new string[] { selectedZalteTiaingName.MailingName };
                Com.Zaltetia.Xpro.Api.ROBOResultSet<Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailing> selectedMailingResult = inxGeneralMailingQuery.Names(selectedMailingNameArray).ExecuteQuery();
                Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailing selectedMailing = selectedMailingResult.FirstOrDefault();
                // FirstOrDefault gives null when no mailing has this name, and GetId then throws
                // into the outer catch. When several mailings share the name, only the first is
                // used.
                int selectedMailingID = selectedMailing.GetId();

                //Sending History manager
                Com.Zaltetia.Xpro.Api.Sending.SendingHistoryManager inxSendingHistoryManager = inxSession.GetSendingHistoryManager();

                //Letzten Sendeversuch holen
                Com.Zaltetia.Xpro.Api.Sending.Sending inxSending = inxSendingHistoryManager.FindLastSendingForMailing(selectedMailingID);

                //Individual sending recipient table abfragen
                inxIndividualSendingRecipientRowSet = inxSending.FindIndividualSendings();

                //MaxProgressbar value
                progressMaxCount = inxIndividualSendingRecipientRowSet.GetRowCount();

                //Stopwatch for logging the time of tasks
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();

                // Each pass handles one recipient row. A cancel request is only checked after that
                // row has been fully built and written, so a running recipient always finishes.
                // progressCounter counts rows handled, skipped rows included.
                while (inxIndividualSendingRecipientRowSet.Next())
                {
                    Logger.Debug("Start building inxSendingdataItem for recipient {0}.", inxIndividualSendingRecipientRowSet.GetRecipientId());
                    stopWatch.Restart();

                    //Überprüfen ob der Empfänger noch existiert im Adrssbestand existiert
                    if (VerifyRecipientId(inxSession, inxIndividualSendingRecipientRowSet.GetRecipientId()))
                    {
                        //Prüfen ob das Mailing bounced ist, wenn ja welcher Kategorie
                        isReceived = true;
                        // Both are reset for each recipient, so a non-bounced recipient after a
                        // bounced one does not keep the earlier category text in its item.
                        bounceCategoryString = string.Empty;
                        if (viewModel.RecipientsMailingBounced)
                        {
                            if (inxIndividualSendingRecipientRowSet.HasBounced())
                            {
                                isReceived = false;
                                Com.Zaltetia.Xpro.Api.Bounce.BounceCategory bounceCategory = GetBounceCategory(inxSession, selectedMailingID, inxIndividualSendingRecipientRowSet.GetRecipientId());
                                bounceCategoryString = Enum.GetName(typeof(Com.Zaltetia.Xpro.Api.Bounce.BounceCategory), bounceCategory);
                            }
                        }

                        //Recipientid in list abspeichern
                        idList.Add(inxIndividualSendingRecipientRowSet.GetRecipientId());

                        //OrgRecordOID des Empfängers herausfinden
                        orgOid = GetRecipientsRecordOid(inxSession, inxIndividualSendingRecipientRowSet.GetRecipientId());

                        //Status des Versands beim Empfänger ermitteln
                        string individualRecipientSendingState = inxIndividualSendingRecipientRowSet.GetState().ToString();
                        Logger.Debug("IndividualSendingRecipient Nr.{0} has the state: {1} .", inxIndividualSendingRecipientRowSet.GetRecipientId(), individualRecipientSendingState);

                        //Item erstellen, das in die braraVio Tabelle geschrieben wird.

                        //It is to check whenether the mail (eml or msg) is documented
                        //Extended:for every recipients mail are documented
                        //Normal: only one mail per tasks is documented
                        if (viewModel.SelectedMailArchiveMode == MailArchiveModeEnum.erweitert.ToString() || viewModel.IsOneMailAlreadyDocInNormalMode == false)
                        {
                            //Mail erstellen
                            if (viewModel.SelectedMailItemType == MailItemTypeEnum.eml.ToString())
                            {
                                //Render the eml MailObject
                                emlMailItem = await GetEmlMailingObject(inxSession, selectedMailingID, inxIndividualSendingRecipientRowSet.GetRecipientId());
                            }
                            else
                            {
                                //Render the msg MailingObject
                                msgMailItem = await GetMsgMailingObject(inxSession, selectedMailingID, inxIndividualSendingRecipientRowSet.GetRecipientId());
                            }


                        }


                        // The list name, mailing name and mailing id come from the view model, not
                        // from selectedZalteTiaingName. Both must name the same mailing for the
                        // activity to match the rendered mail.
                        InxSendingData inxSendingDataItem = new InxSendingData(orgOid,
                            viewModel.SelectedZalteTiaingListName,
                            viewModel.SelectedZalteTiaingName.MailingName,
                            viewModel.SelectedZalteTiaingName.MailingId,
                            isReceived,
                            bounceCategoryString,
                            individualRecipientSendingState,
                            msgMailItem,
                            emlMailItem);

                        Logger.Debug("Build inxSendingDataItem {0},{1},{2},{3},{4}", orgOid, viewModel.SelectedZalteTiaingListName, viewModel.SelectedZalteTiaingName.MailingId, isReceived.ToString(), bounceCategoryString);
                        Logger.Debug("Building took {0} Milliseconds", stopWatch.ElapsedMilliseconds.ToString());

                        stopWatch.Restart();

                        Logger.Debug("Start to write inxSendingDataItem {0} to braraVio.", orgOid);

                        //Im Normalmodus ist nur ein Anruflog pro Vorgang möglich
                        if (viewModel.SelectedMailArchiveMode == MailArchiveModeEnum.normal.ToString())
                        {
                            //Verarbeiteten Datensatz in braraVio Schreiben
                            writeSendDataItemResultinfo = viewModel.braraVioHelper.WriteInxSendingDataItemToBraravioNormalMode(inxSendingDataItem);
                        }
                        //Im erweitertem Modus können beliebig viele Anruflogs pro Vorgang abgelegt werden
                        else if (viewModel.SelectedMailArchiveMode == MailArchiveModeEnum.erweitert.ToString())
                        {
                            //Verarbeiteten Datensatz in braraVio Schreiben
                            writeSendDataItemResultinfo = viewModel.braraVioHelper.WriteInxSendingDataItemToBraravioExtendedMode(inxSendingDataItem);
                        }

                        Logger.Debug("Writing took {0} Milliseconds", stopWatch.ElapsedMilliseconds.ToString());

                        //Rückmeldung der schreibten Datensätze die ins Sammelergebnis kommt
                        sumOfWriteSendDataItemResultInfos.AddWriteSendDataItemResultInfo(writeSendDataItemResultinfo);
                    }
                    else
                    {
                        Logger.Debug("Mailing recipient with the id {0} does not exist anymore. Processing of this recipient is skipped.", inxIndividualSendingRecipientRowSet.GetRecipientId());
                        missingInxRecipientCount++;
                    }

                    //Check if the cancel button was pushed.
                    if (cancellationTokenSource.IsCancellationRequested)
                    {
                        Logger.Debug("Task was cancelled.");
                        inxIndividualSendingRecipientRowSet.Close();
                        viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
                        // The row just handled is not yet in progressCounter, so it is added here.
                        ShowSumOfWriteSendDataItemResultInfosMsgBox(progressCounter + 1, progressMaxCount, missingInxRecipientCount, sumOfWriteSendDataItemResultInfos);
                        return;
                    }

                    //Fortschrittsbalken aktualisieren
                    progressCounter++;
                    progbarProgress.Report(new ReportMessageClass.ProgbarReportMessage { Maximum = progressMaxCount, Value = progressCounter });
                }

                //IndividualSendingRecipientTable schließen
                inxIndividualSendingRecipientRowSet.Close();

                // inxSendingDataList is never filled here, so this always logs 0.
                Logger.Debug("Building of {0} InxSendingData items successful.", inxSendingDataList.Count);

                //Datensätze werden markiert
                MarkRecordsInBraravio(inxSession, idList);

                //Inx Session schließen
                viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);

                //Ergebnis anzeigen
                ShowSumOfWriteSendDataItemResultInfosMsgBox(progressCounter, progressMaxCount, missingInxRecipientCount, sumOfWriteSendDataItemResultInfos);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error building inxSendingData.");
                inxIndividualSendingRecipientRowSet?.Close();
                viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
                throw;
            }
        }

        internal void ShowSumOfWriteSendDataItemResultInfosMsgBox(int progressCounter, int progressMaxCount, int missingInxRecipientCount, WrittenSendDataItemResultInfo sumOfWriteSendDataItemResultInfos)
        {
            //Preparing and showing messagebox resul

            string optionToMarkTextInMsgBox = string.Empty;
            if (viewModel.IsMarkBraravioRecipientsEnabled == false)
            {
                optionToMarkTextInMsgBox = " nicht";
            }
            MessageBox.Show($"{progressCounter} " +
                $"von {progressMaxCount} Empfänger-Versanddatensätzen aus\n" +
                $"dem Mailing: \"{viewModel.SelectedZalteTiaingName.MailingName}\" \n" +
                $"der Mailing-Liste: \"{viewModel.SelectedZalteTiaingListName}\" " +
                $"verarbeitet.\n\n" +
                $"{missingInxRecipientCount} Empfänger in Zaltetia existieren nicht mehr.\n" +
                $"{sumOfWriteSendDataItemResultInfos.MissingBraravioRecipients} Empfänger in braraVio existieren nicht mehr.\n" +
                $"{sumOfWriteSendDataItemResultInfos.InsertedActivities} Aktivitäten angelegt\n" +
                $"{sumOfWriteSendDataItemResultInfos.InsertedProcesses} Vorgänge angelegt\n" +
                $"{sumOfWriteSendDataItemResultInfos.ExistingActivities} Aktivitäten existierten bereits\n" +
                $"{sumOfWriteSendDataItemResultInfos.ExistingProcesses} Vorgänge existierten bereits\n\n" +
                $"Die Empfängerdatensätze wurden" +
                $"{optionToMarkTextInMsgBox} " +
                $"in braraVio markiert.", "Ergebnisbericht - Versanddaten aus Zaltetia beziehen", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Überprüft ob ein Empfänger im Adressbestand von Zaltetia existiert.
        /// </summary>
        /// <param name="inxSession"></param>
        /// <param name="recipientId"></param>
        /// <returns></returns>
        internal bool VerifyRecipientId(Com.Zaltetia.Xpro.Api.Session inxSession, int recipientId)
        {
            Logger.Debug("Try to verify recipient Id ({0})", recipientId);

            try
            {
                //Recipient Context
                Com.Zaltetia.Xpro.Api.Recipient.RecipientContext recipientContext = inxSession.CreateRecipientContext();

                //Attribut einen Sekundären Schlüssel
                Com.Zaltetia.Xpro.Api.Recipient.Attr orgSecondaryKeyAttr = recipientContext.GetMetaData().GetUserAttribute("OrgRecordOID");

                //RecipientRowSet nach Id filtern  
                Com.Zaltetia.Xpro.Api.Recipient.RecipientRowSet recipientRowSet = recipientContext.FindByIds(new int[] { recipientId });

                //RecipientContext und RowSet sind immer noch auf der selben Position obwohl der RecipientContext natürlich woanders ist also ersten Datensatz des RowSet holen
                recipientRowSet.Next();

                //Den beim ersten Block hinterlegten Sekundären Schlüssel (OrgRecordOID) aus der Recipiendentable holen
                string storedOid = recipientRowSet.GetString(orgSecondaryKeyAttr);

                //RowSet schließen
                recipientRowSet.Close();

                Logger.Debug("Verified recipient Id ({0}) successful.", recipientId);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error verifying recipient Id ({0}) .", recipientId);
                return false;
            }
        }

        /// <summary>
        /// Markiert die Records in braraVio.
        /// </summary>
        /// <param name="inxSession"></param>
        /// <param name="recipientIdList"></param>
        internal void MarkRecordsInBraravio(Com.Zaltetia.Xpro.Api.Session inxSession, IList<int> recipientIdList)
        {
            Logger.Debug("Preference IsMarkBraravioRecipientsEnabled is {0}.", viewModel.IsMarkBraravioRecipientsEnabled.ToString());

            // If marking is turned off, the method does nothing. The result box says "nicht
            // markiert" based on the same flag.
            if (viewModel.IsMarkBraravioRecipientsEnabled)
            {
                Logger.Debug("Try to mark {0} records in braravio.", recipientIdList.Count);

                try
                {
                    int[] idArray = recipientIdList.ToArray();  //Liste mit Empfänger Ids in Array umwandeln

                    //Inx - wird benötigt um an den sekundären Schlüssel im Empfängerdatensatz zu kommen.
                    Com.Zaltetia.Xpro.Api.Recipient.RecipientContext recipientContext = inxSession.CreateRecipientContext();
                    Com.Zaltetia.Xpro.Api.Recipient.Attr orgSecondaryKeyAttr = recipientContext.GetMetaData().GetUserAttribute("OrgRecordOID");

                    //Die Empfängerdatensätze holen
                    Com.Zaltetia.Xpro.Api.Recipient.RecipientRowSet recipientRowSet = recipientContext.FindByIds(idArray);

                    //Die gehollten Datensätze nach dem C# - Sekundärschlüssel durchsuchen
                    List<string> braravioRecordOids = new List<string>();
                    // Ids that Zaltetia no longer finds produce no row, so fewer OIDs than ids can
                    // be passed on. The log below still reports the id count.
                    while (recipientRowSet.Next())
                    {
                        braravioRecordOids.Add(recipientRowSet.GetString(orgSecondaryKeyAttr));
                    }
                    recipientRowSet.Close();

                    //Array mit allen gefundenen C# - Sekundärschlüssel C# - erstellen
                    string[] stringKeyRecords = braravioRecordOids.ToArray();

                    //braraVio - Tabellenobjekt Adressen
                    var adressTable = viewModel.OrgApplication.Database.Tables["Adressen"];

                    //braraVio - Start markieren in der View Adressen mit den vollständigen Daten der Adressen
                    Array markedRecords = stringKeyRecords;
                    adressTable.set_MarkedRecords(OrgDbUserMarksEnum.ORGDB_USERMARKS_NORMAL, ref markedRecords);

                    Logger.Debug("Marked {0} records in braravio table 'Adressen' successful.", recipientIdList.Count);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "Error marking records in braraVio.");
                    throw;
                }
            }
        }

        /// <summary>
        /// Bestimmt die Kategorie eines Bounces.
        /// </summary>
        /// <param name="inxSession"></param>
        /// <param name="selectedMailingID"></param>
        /// <param name="recipientId"></param>
        /// <returns></returns>
        internal Com.Zaltetia.Xpro.Api.Bounce.BounceCategory GetBounceCategory(Com.Zaltetia.Xpro.Api.Session inxSession, int selectedMailingID, int recipientId)
        {
            Logger.Debug("Try to get bounce category for mailingId {0} and recipientId {1}", selectedMailingID, recipientId);

            //Bouncemanager
            Com.Zaltetia.Xpro.Api.Bounce.BounceManager inxBounceManager = inxSession.GetBounceManager();

            //BounceResultSet
            Com.Zaltetia.Xpro.Api.BOResultSet bounceResultSet = inxBounceManager.SelectByMailingId(selectedMailingID);

            //Das Bounce raussuchen von dem man die Kategorie haben will
            foreach (Com.Zaltetia.Xpro.Api.Bounce.Bounce currentBounce in bounceResultSet)
            {
                if (recipientId == currentBounce.GetRecipientId())
                {
                    Com.Zaltetia.Xpro.Api.Bounce.BounceCategory foundBounceCategory = currentBounce.GetCategory();
                    Logger.Debug("Getting bounce category {0} for mailingId {1} and recipientId {2} successful", foundBounceCategory, selectedMailingID, recipientId);
                    bounceResultSet.Close();
                    return foundBounceCategory;
                }
            }
            Logger.Error("Error trying to get bounce category for mailingId {0} and recipientId {1}, recipientID was not found in the bounce result set.", selectedMailingID, recipientId);
            bounceResultSet.Close();
            // A bounced row without a matching bounce record falls back to OTHER instead of
            // failing the run.
            return Com.Zaltetia.Xpro.Api.Bounce.BounceCategory.OTHER;
        }

        /// <summary>
        /// Bestimmt die orgRecord-Oid anhand einer ID aus der Zaltetia - Empfängertabelle.
        /// </summary>
        /// <param name="inxSession"></param>
        /// <param name="recipientId"></param>
        /// <returns></returns>
        internal string GetRecipientsRecordOid(Com.Zaltetia.Xpro.Api.Session inxSession, int recipientId)
        {
            Logger.Debug("Try to get org record Oid by recipient id ({0}).", recipientId);

            try
            {
                int[] recipientIds = new int[] { recipientId };

                Com.Zaltetia.Xpro.Api.Recipient.RecipientContext recipientContext = inxSession.CreateRecipientContext();
                Com.Zaltetia.Xpro.Api.Recipient.Attr orgSecondaryKeyAttr = recipientContext.GetMetaData().GetUserAttribute("OrgRecordOID");

                //RecipientRowSet nach Id filtern  
                Com.Zaltetia.Xpro.Api.Recipient.RecipientRowSet recipientRowSet = recipientContext.FindByIds(recipientIds);

                //RecipientContext und RowSet sind immer noch auf der selben Position obwohl der RecipientContext natürlich woanders ist also ersten Datensatz des RowSet holen
                recipientRowSet.Next();

                //Den beim ersten Block hinterlegten Sekundären Schlüssel (OrgRecordOID) aus der Recipiendentable holen
                string recipientOid = recipientRowSet.GetString(orgSecondaryKeyAttr);

                //RowSet schließen
                recipientRowSet.Close();

                Logger.Debug("Getting org record Oid {0} by recipient id ({1}) successful.", recipientOid, recipientId);
                return recipientOid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error getting org record Oid by recipient id ({0})", recipientId);
                throw;
            }
        }

        /// <summary>
        /// Gibt ein Mail Objekt aus eines bestimmten (mailingId) für einen bestimmten Empfänger (recipientId) zurück
        /// Hier unter fällt Microsoft Outlook als Adapter Ziel
        /// </summary>
        /// <param name="inxSession"></param>
        /// <param name="mailingId"></param>
        /// <param name="recipientId"></param>
        /// <returns></returns>
        internal async Task<Microsoft.Office.Interop.Outlook.MailItem> GetMsgMailingObject(Com.Zaltetia.Xpro.Api.Session inxSession, int mailingId, int recipientId)
        {
            Com.Zaltetia.Xpro.Api.Rendering.GeneralMailingRenderer renderer = inxSession.GetGeneralMailingManager().CreateRenderer();

            try
            {
                Logger.Debug($"Try to render mail object (mailingId {mailingId} / recipientId {recipientId})");

                //Den Renderer für die Mailid als Vorschau erstellen
                renderer.Parse(mailingId, Com.Zaltetia.Xpro.Api.Rendering.BuildMode.PREVIEW_TRACED);

                //Inhalt rendern
                Com.Zaltetia.Xpro.Api.Rendering.Content content = renderer.Build(recipientId);

                //Outlook Mail Item
                Microsoft.Office.Interop.Outlook.MailItem mailItem = (Microsoft.Office.Interop.Outlook.MailItem)viewModel.OutlookApp.CreateItem(OlItemType.olMailItem);

                //Befüllen mit Parametern aus Rendering
                mailItem.SentOnBehalfOfName = content.GetSenderAddress();
                mailItem.Recipients.Add(content.GetRecipientAddress());
                mailItem.Subject = content.GetSubject();
                mailItem.HTMLBody = content.GetHtmlText();

                //Attachments hinzufügen (wenn vorhanden)
                List<Com.Zaltetia.Xpro.Api.Rendering.Attachment> attachments = content.GetAttachments().ToList();
                foreach (Com.Zaltetia.Xpro.Api.Rendering.Attachment attachment in attachments)
                {
                    // Outlook adds an attachment from a file, so the content goes through a
                    // temporary file named after the attachment; Add copies it into the item.
                    using (System.IO.Stream attachmentContent = attachment.GetContent())
                    using (System.IO.MemoryStream bytes = new System.IO.MemoryStream())
                    {
                        attachmentContent.CopyTo(bytes);
                        using (braraVio.Interop.Extensions.TemporaryFile attachmentFile = new braraVio.Interop.Extensions.TemporaryFile(attachment.GetName().ReplaceInvalidPathChars('_'), bytes.ToArray()))
                        {
                            mailItem.Attachments.Add(attachmentFile.Info.FullName, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                        }
                    }
                }

                Logger.Debug("Rendering mail object (mailingId {0} / recipientId {1}) successful.", mailingId, recipientId);

                return mailItem;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error rendering mail object (mailingId {0} / recipientId {1}).", mailingId, recipientId);
                throw;
            }
            finally
            {
                if (renderer != null) renderer.Close();
            }
        }

        /// <summary>
        /// Gibt ein Mai Objekt eines bestimmten (mailingid) Versandes für einen bestimmten Empfänger (recipientId) aus
        /// Hier hereunter fält der Mail Kommunikations Dienst  
        /// </summary>
        /// <param name="inxSession"></param>
        /// <param name="mailingId"></param>
        /// <param name="recipientId"></param>
        /// <returns></returns>
        internal async Task<System.Net.Mail.MailMessage> GetEmlMailingObject(Com.Zaltetia.Xpro.Api.Session inxSession, int mailingId, int recipientId)
        {
            Com.Zaltetia.Xpro.Api.Rendering.GeneralMailingRenderer renderer = inxSession.GetGeneralMailingManager().CreateRenderer();

            try
            {
                Logger.Debug($"Try to render mail object (mailingId {mailingId} / recipientId {recipientId})");

                //Den Renderer für die Mailid als Vorschau erstellen
                renderer.Parse(mailingId, Com.Zaltetia.Xpro.Api.Rendering.BuildMode.PREVIEW_TRACED);

                //Inhalt rendern
                Com.Zaltetia.Xpro.Api.Rendering.Content content = renderer.Build(recipientId);

                //eml Mail Item
                System.Net.Mail.MailMessage mailItem = new System.Net.Mail.MailMessage();
                // The SmtpClient is never used to send. Only the MailMessage is built and
                // returned.
                using (System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient())
                {
                    // MailAddress throws on an empty or malformed sender. The exception is
                    // rethrown and ends the import.
                    mailItem.From = new System.Net.Mail.MailAddress(content.GetSenderAddress());
                    mailItem.To.Add(content.GetRecipientAddress());
                    mailItem.Subject = content.GetSubject();
                    mailItem.Body = content.GetHtmlText();
                    mailItem.IsBodyHtml = true;

                    //Attachments hinzufügen (wenn vorhanden)
                    List<Com.Zaltetia.Xpro.Api.Rendering.Attachment> attachments = content.GetAttachments().ToList();
                    foreach (Com.Zaltetia.Xpro.Api.Rendering.Attachment attachment in attachments)
                    {
                        mailItem.Attachments.Add(new System.Net.Mail.Attachment(attachment.GetContent(), attachment.GetName(), attachment.GetContentType()));
                    }

                    Logger.Debug("Rendering mail object (mailingId {0} / recipientId {1}) successful.", mailingId, recipientId);

                    return mailItem;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error rendering mail object (mailingId {0} / recipientId {1}).", mailingId, recipientId);
                throw;
            }
            finally
            {
                if (renderer != null) renderer.Close();
            }
        }

        /// <summary>
        /// Erstellt eine Instanz der Outloook Application.
        /// </summary>
        internal async Task<Application> CreateOutlookApplication()
        {
            try
            {
                Logger.Debug("Try to create Outlook application.");
                // Creating the COM object fails when Outlook is not installed or registered. The
                // error is logged and rethrown.
                Application outlookApp = new Application();
                Logger.Debug("Creating Outlook application successful.");
                return outlookApp;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error creating Outlook application.");
                throw;
            }
        }

        /// <summary>
        /// PasswordText verschlüsseln.
        /// </summary>
        /// <param name="decryptedPasswordText"></param>
        /// <returns></returns>
        internal string EncryptInxPassword(string decryptedPasswordText)
        {
            Logger.Debug("Encrypt inx pwd.");

            // The LocalMachine scope lets any account on this machine decrypt the value, and only
            // this machine can. A stored value copied to another PC cannot be read there.
            return Convert.ToBase64String(System.Security.Cryptography.ProtectedData.Protect(System.Text.Encoding.Unicode.GetBytes(decryptedPasswordText), null, System.Security.Cryptography.DataProtectionScope.LocalMachine));
        }

        /// <summary>
        /// PasswordText entschlüsseln.
        /// </summary>
        /// <param name="encryptedPasswordText"></param>
        /// <returns></returns>
        internal string DecryptInxPassword(string encryptedPasswordText)
        {
            Logger.Debug("Decrypt inx pwd.");

            // This throws on text that is not Base64 or that was protected on another machine.
            // Callers must handle a failed decrypt.
            return System.Text.Encoding.Unicode.GetString(System.Security.Cryptography.ProtectedData.Unprotect(Convert.FromBase64String(encryptedPasswordText), null, System.Security.Cryptography.DataProtectionScope.LocalMachine));
        }

        #region Loggerobject

        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

        #endregion
    }
}
