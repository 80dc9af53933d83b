/*
 * Connects the WPF view model to the Zaltetia mailing API to test credentials, list mailing lists
 * and their sent mailings, push recipients, and import the per-recipient results of one mailing's
 * last sending. Each operation opens its own session from the URL, user name and password on the
 * view model and closes it at the end; helpers that receive a session never close it themselves.
 * The import walks the sending row by row, checks each recipient, gathers bounce category, record
 * OID, email and name, and optionally renders the mail as an Outlook item or a MailMessage. It
 * then hands each item to viewModel.braraVioHelper, marks the matched records in the
 * OrgApplication database and shows a summary. Progress flags, selections and message boxes all go
 * through the shared view model and the WPF dispatcher, and the class also protects the stored
 * password with DPAPI and creates or checks the recipient attributes the lookups read.
 */
using Com.Zaltetia.Xpro.Api.Bounce;
using Com.Zaltetia.Xpro.Api.List;
using braraVio.Interop.Extensions.IO;
using NLog;
using braraVio.Interop.DbServer;
using braraVio.Zaltetia.Adapter.Enums;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using braraVio.Zaltetia.Adapter.ReportMessageClass;

namespace braraVio.Zaltetia.Adapter
{
    /// <summary>
    /// Holds no state besides the view model. Credentials, the selected list and mailing, archive
    /// mode, mail type and UI flags are read from that object on each call, so callers must fill
    /// them in before calling.
    /// </summary>
    public class ZaltetiaHelper
    {
        private static readonly NLog.Logger Logger = LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// The shared view model. It supplies the session factory (zaltetiaFunctions), the database
        /// writer (braraVioHelper), the Outlook instance and OrgApplication, and it receives
        /// progress bar state.
        /// </summary>
        private ViewModel viewModel;

        public ZaltetiaHelper(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }        

        #region GetMailingListsFromZaltetia

        /// <summary>
        /// Returns true when a session can be opened with the current credentials. It returns false
        /// when the factory returns null or throws, and only the throwing case shows a warning box.
        /// The body contains no await, so the whole check runs synchronously on the calling thread
        /// before the finished task is returned.
        /// </summary>
        internal async Task<bool> TestInxApiAccountConnection()
        {

            // Sets an indeterminate progress bar for the length of the check; the finally block
            // undoes it on every exit path.
            viewModel.ProgbarVisibility = Visibility.Visible;
            viewModel.ProgBarIsIndeterminate = true;

            try
            {
                Logger.Debug("Try to test current API connection account credentials.");

                var testInxSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl,
                                                    viewModel.InxUserName,
                                                    viewModel.InxPassword);
                // A null session is taken to mean the credentials were rejected. There is nothing
                // to close in that case, so CloseZaltetiaSession is only reached on success.
                if (testInxSession != null)
                {
                    Logger.Debug("Test API connection account credentials successful.");
                    viewModel.zaltetiaFunctions.CloseZaltetiaSession(testInxSession);
                    
                    return true;
                }
                
                Logger.Debug("Test API connection account failed - wrong credentials.");
                return false;
            }
            catch (Exception ex)
            {
                // Dispatcher.Invoke runs the modal box on the UI thread and blocks the caller
                // until the user presses OK. The log entry is written only after that.
                Application.Current.Dispatcher.Invoke(
                    () => MessageBox.Show(Application.Current.MainWindow,
                                            "Verbindungsaufbau zum Zaltetia Server fehlgeschlagen." +
                                            "\n\nÜberprüfen Sie Ihre Zugangsdaten (API-URL, Benutzername, Passwort)." + "\n",
                                            "braraVio Zaltetia-Schnittstelle - Verbindung zum Zaltetia Server testen",
                                            MessageBoxButton.OK,
                                            MessageBoxImage.Exclamation));
                Logger.Error(ex, "Error testing Zaltetia API Connection account.");
                return false;
            }
            finally
            {
                viewModel.ProgbarVisibility = Visibility.Hidden;
                viewModel.ProgBarIsIndeterminate = false;
            }
        }

        /// <summary>
        /// Returns the names of all mailing lists except one named "system", sorted. Only the
        /// session creation is moved to a pool thread with Task.Run; fetching and reading the lists
        /// runs where the await resumes.
        /// </summary>
        internal async Task<List<string>> GetMailingListsFromZaltetia()
        {
            // If session creation throws, the exception leaves through this await before any
            // cleanup is needed, since nothing else has been opened yet.
            var inxSession = await Task.Run(() =>

                viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl,
                                                    viewModel.InxUserName,
                                                    viewModel.InxPassword)
             );
            // Starts as null so the finally block can tell whether the result set was ever
            // obtained.
            Com.Zaltetia.Xpro.Api.BOResultSet inxListContextManagerResultSet = null;
            List<string> zaltetiaMailingLists = new List<string>();
            
            try
            {
                inxListContextManagerResultSet = viewModel.zaltetiaFunctions.GetAllMailingListsFromZaltetia(inxSession);
                // The foreach casts each element to ListContext; an element of another type would
                // throw InvalidCastException, which the finally block does not swallow.
                foreach (ListContext listContext in inxListContextManagerResultSet)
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

            // Remove takes out only the first exact, case-sensitive match. A list named "System"
            // would stay in the result.
            zaltetiaMailingLists.Remove("system");
            // List<string>.Sort uses the default string comparer, which compares by the current
            // culture rather than by ordinal value.
            zaltetiaMailingLists.Sort();

            return zaltetiaMailingLists;
        }

        /// <summary>
        /// Returns the sent mailings of the named list, newest first, as MailingInfo (name, sent
        /// date string, id). A null or empty name returns an empty list without opening a session.
        /// It also clears viewModel.ZalteTiaingsNames but does not refill that collection.
        /// </summary>
        internal async Task<List<MailingInfo>> GetMailingsFromZaltetia(string zalteTiaingListName)
        {
            Logger.Debug("Try to get mailings by mailinglist name ({0})", zalteTiaingListName);

            if (!string.IsNullOrEmpty(zalteTiaingListName))
            {
                // Both start as null so the catch and finally blocks can run even when the failure
                // comes before they are assigned.
                Com.Zaltetia.Xpro.Api.BOResultSet zalteTiaingSet = null;
                Com.Zaltetia.Xpro.Api.Session inxSession = null;
                try
                {
                    inxSession = await Task.Run(() =>

                        viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl,
                                                            viewModel.InxUserName,
                                                            viewModel.InxPassword)
                     );
                    Com.Zaltetia.Xpro.Api.List.ListContextManager inxListContextManager = inxSession.GetListContextManager();
                    // FindByName looks up the list by its display name, the same name
                    // GetMailingListsFromZaltetia returns.
                    Com.Zaltetia.Xpro.Api.List.ListContext inxListContext = inxListContextManager.FindByName(zalteTiaingListName);
                    Com.Zaltetia.Xpro.Api.Mailing.MailingManager zalteTiaingManager = inxSession.GetMailingManager();
                    // The state filter is passed as an int, so only mailings in the SENT state are
                    // selected.
                    zalteTiaingSet = zalteTiaingManager.Select(inxListContext, (int)Com.Zaltetia.Xpro.Api.Mailing.MailingState.SENT);
                    // The view model's collection is cleared only after the list and its mailings
                    // have been found; an earlier failure leaves the old entries in place.
                    viewModel.ZalteTiaingsNames.Clear();                    
                    List<MailingInfo> zalteTiaingNames = new List<MailingInfo>();

                    foreach (Com.Zaltetia.Xpro.Api.Mailing.Mailing mailing in zalteTiaingSet)
                    {
                        // GetSentDatetime().value is read for every mailing, so each mailing of
                        // the list must expose a sent date here. It is kept in the sortable form
                        // yyyy-MM-ddTHH:mm:ss, so comparing the strings below compares the dates.
                        zalteTiaingNames.Add(new MailingInfo(mailing.GetName().ToString(), mailing.GetSentDatetime().value.ToString("s"), mailing.GetId()));                        
                    }

                    // On success the session is closed before sorting; sorting needs only the
                    // local MailingInfo objects.
                    viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);

                    Logger.Debug("Getting mailings by mailinglist name ({0}) successful.", zalteTiaingListName);

                    // The comparison is reversed (y against x), so the order is descending. A
                    // mailing sent at 14:00 comes before one sent at 09:00 the same day because
                    // its "s"-format string compares greater.
                    zalteTiaingNames.Sort(delegate (MailingInfo x, MailingInfo y)
                    {
                        return y.MailingSentDateTime.CompareTo(x.MailingSentDateTime);
                    });
                    
                    return zalteTiaingNames;
                }
                catch (Exception ex)
                {
                    // On failure the session is closed here and the exception is rethrown
                    // unchanged. The result set is still closed by the finally block that follows.
                    Logger.Error(ex, "Error getting mailings by mailinglist name ({0})", zalteTiaingListName);
                    viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
                    throw;
                }
                finally
                {
                    // The result set is closed in finally, so it is released even when the loop or
                    // the session close throws. zalteTiaingSet stays null when the failure comes
                    // before the Select.
                    zalteTiaingSet?.Close();
                }
            }
            // Reached only for a null or empty list name.
            Logger.Debug("Empty mailinglist name.");
            return new List<MailingInfo>();
        }
        #endregion

        #region CreateRecipientsInMailinglist
        /// <summary>
        /// Opens a session, passes the marked records to AddingNewRecipientsToGlobalRecipientsList
        /// and closes the session. The body contains no await, so it runs synchronously on the
        /// caller's thread.
        /// </summary>
        internal async Task CreateRecipientsInGlobalRecipientsList(List<OrgRecordInfo> markedRecordInfos)
        {
            var inxSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl,
                                                                             viewModel.InxUserName,
                                                                             viewModel.InxPassword);

            viewModel.zaltetiaFunctions.AddingNewRecipientsToGlobalRecipientsList(inxSession, markedRecordInfos);

            viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
        }

        /// <summary>
        /// Synchronises recipients into the currently selected mailing list. It takes the records
        /// from viewModel.MarkedRecordInfos and the list from
        /// viewModel.SelectedZalteTiaingListName, and forwards the progress reporter and
        /// cancellation source to SyncRecipientsWithMailingList.
        /// </summary>
        internal async Task CreateRecipientsInMailingList(List<OrgRecordInfo> markedRecordInfos, IProgress<ReportMessageClass.ProgbarReportMessage> progbarProgress, CancellationTokenSource cancellationTokenSource)
        {
            var inxSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl,
                                                                             viewModel.InxUserName,
                                                                             viewModel.InxPassword);
            viewModel.zaltetiaFunctions.SyncRecipientsWithMailingList(inxSession,
                                                                     viewModel.MarkedRecordInfos,
                                                                     viewModel.SelectedZalteTiaingListName,
                                                                     progbarProgress,
                                                                     cancellationTokenSource);

            viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
        }
        #endregion

        #region GetZaltetiaSendingData

        /// <summary>
        /// Imports the results of the last sending of the selected mailing. For each sending row it
        /// verifies the recipient, collects bounce data and address fields, optionally renders the
        /// mail, and writes one InxSendingData item through the writer chosen by the archive mode.
        /// Afterwards it marks the processed recipients and shows a summary box. Cancellation is
        /// checked once per row, and any exception closes the row set and session, then is
        /// rethrown.
        /// </summary>
        internal async Task GetZaltetiaSendingData(MailingInfo selectedZalteTiaingName, IProgress<ReportMessageClass.ProgbarReportMessage> progbarProgress, CancellationTokenSource cancellationTokenSource)
        {
            Logger.Debug("Try to build inxSendingData for mailing '{0}'", selectedZalteTiaingName.MailingName);
            // Declared outside the try so the catch block can close whatever was opened before the
            // failure.
            Com.Zaltetia.Xpro.Api.Session inxSession = null;
            Com.Zaltetia.Xpro.Api.Sending.IndividualSendingRowSet inxIndividualSendingRecipientRowSet = null;

            try
            {
                int progressMaxCount = 0;
                int progressCounter = 0;
                int missingInxRecipientCount = 0;
                List<InxSendingData> inxSendingDataList = new List<InxSendingData>();
                string bounceCategoryString = string.Empty;
                string orgOid = string.Empty;
                bool isReceived = true;
                IList<int> idList = new List<int>();
                // Holds the counts returned by the last write call.
                // sumOfWriteSendDataItemResultInfos accumulates them across all rows for the
                // summary box.
                WrittenSendDataItemResultInfo writeSendDataItemResultinfo = new WrittenSendDataItemResultInfo();
                WrittenSendDataItemResultInfo sumOfWriteSendDataItemResultInfos = new WrittenSendDataItemResultInfo();
                // The rendered mail items are declared outside the loop and are not reset per row.
                // A row that skips rendering is therefore built with the item rendered for an
                // earlier recipient, or null if none was rendered yet.
                System.Net.Mail.MailMessage emlMailItem = null;
                Microsoft.Office.Interop.Outlook.MailItem msgMailItem = null;
                // Reset at the start of each run, so the first verified recipient gets a rendered
                // mail whatever the archive mode.
                viewModel.IsOneMailAlreadyDocInNormalMode = false;

                inxSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl,
                                                                                 viewModel.InxUserName,
                                                                                 viewModel.InxPassword);

                Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailingManager inxGeneralMailingManager = inxSession.GetGeneralMailingManager();
                Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailingQuery inxGeneralMailingQuery = inxGeneralMailingManager.CreateQuery();
                string[] selectedMailingNameArray = new string[] { selectedZalteTiaingName.MailingName };
                // The mailing is looked up again by name. If several mailings share the name,
                // FirstOrDefault takes the first one. If none match, selectedMailing is null,
                // GetId throws, and the catch block cleans up and rethrows.
                Com.Zaltetia.Xpro.Api.ROBOResultSet<Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailing> selectedMailingResult = inxGeneralMailingQuery.Names(selectedMailingNameArray).ExecuteQuery();
                Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailing selectedMailing = selectedMailingResult.FirstOrDefault();
                int selectedMailingID = selectedMailing.GetId();

                Com.Zaltetia.Xpro.Api.Sending.SendingHistoryManager inxSendingHistoryManager = inxSession.GetSendingHistoryManager();
                // Only the most recent sending of the mailing is imported; earlier sendings are
                // not read.
                Com.Zaltetia.Xpro.Api.Sending.Sending inxSending = inxSendingHistoryManager.FindLastSendingForMailing(selectedMailingID);
                inxIndividualSendingRecipientRowSet = inxSending.FindIndividualSendings();

                // The row count sets the progress maximum. Skipped recipients still advance the
                // counter, so a completed run reports Value equal to Maximum.
                progressMaxCount = inxIndividualSendingRecipientRowSet.GetRowCount();
                // Used only to log build and write times per recipient at debug level.
                Stopwatch stopWatch = new Stopwatch();

                while (inxIndividualSendingRecipientRowSet.Next())
                {
                    Logger.Debug("Start building inxSendingdataItem for recipient {0}.", inxIndividualSendingRecipientRowSet.GetRecipientId());
                    stopWatch.Restart();

                    // VerifyRecipientId returns false on any exception, not only for a deleted
                    // recipient. Every such row takes the skip branch and is counted in
                    // missingInxRecipientCount.
                    if (VerifyRecipientId(inxSession, inxIndividualSendingRecipientRowSet.GetRecipientId()))
                    {
                        // isReceived and the bounce category are reset for each recipient; they
                        // only change when bounce evaluation is switched on and the row has bounced.
                        isReceived = true;
                        bounceCategoryString = string.Empty;
                        // Bounce data is looked up only when bounce evaluation is switched on and
                        // this row reports a bounce. Otherwise the recipient is recorded as
                        // received with an empty category.
                        if (viewModel.RecipientsMailingBounced)
                        {
                            if (inxIndividualSendingRecipientRowSet.HasBounced())
                            {
                                isReceived = false;
                                // Each bounced recipient triggers a full scan of the mailing's
                                // bounces in GetBounceCategory. With b bounced recipients and m
                                // bounces, that is up to b × m comparisons.
                                Com.Zaltetia.Xpro.Api.Bounce.BounceCategory bounceCategory = GetBounceCategory(inxSession, selectedMailingID, inxIndividualSendingRecipientRowSet.GetRecipientId());
                                // Stores the enum member name as text, for example "UNKNOWNBOUNCE"
                                // when the recipient was not found among the bounces.
                                bounceCategoryString = Enum.GetName(typeof(Com.Zaltetia.Xpro.Api.Bounce.BounceCategory), bounceCategory);
                            }
                        }                

                        // Collects the ids of every verified recipient, bounced or not.
                        // MarkRecordsInBraravio later maps these ids to record OIDs.
                        idList.Add(inxIndividualSendingRecipientRowSet.GetRecipientId());
                        // Each lookup runs its own FindByIds query, so a verified recipient costs
                        // four recipient queries including the verification.
                        orgOid = GetRecipientsRecordOid(inxSession, inxIndividualSendingRecipientRowSet.GetRecipientId());
                        string email = GetRecipientsEmailAdress(inxSession, inxIndividualSendingRecipientRowSet.GetRecipientId());
                        string fullName = GetRecipientsFullName(inxSession, inxIndividualSendingRecipientRowSet.GetRecipientId());
                        string individualRecipientSendingState = inxIndividualSendingRecipientRowSet.GetState().ToString();
                        Logger.Debug("IndividualSendingRecipient Nr.{0} has the state: {1} .", inxIndividualSendingRecipientRowSet.GetRecipientId(), individualRecipientSendingState);
                        // MailItems
                        if (viewModel.SelectedMailArchiveMode == Enums.MailArchiveModeEnum.erweitert.ToString() || viewModel.IsOneMailAlreadyDocInNormalMode == false)
                        {
                            // The mail type is compared with the enum member's name as a string.
                            // Any value other than "eml" renders an Outlook item, which needs
                            // viewModel.OutlookApp.
                            if (viewModel.SelectedMailItemType == Enums.MailItemTypeEnum.eml.ToString())
                            {
                                emlMailItem = await GetEmlMailingObject(inxSession, selectedMailingID, inxIndividualSendingRecipientRowSet.GetRecipientId());
                            }
                            else
                            {
                                msgMailItem = await GetMsgMailingObject(inxSession, selectedMailingID, inxIndividualSendingRecipientRowSet.GetRecipientId());
                            }
                        }

                        // The list name, mailing name and mailing id come from the view model's
                        // current selection rather than from the selectedZalteTiaingName
                        // parameter.
                        InxSendingData inxSendingDataItem = new InxSendingData(orgOid, email, fullName, viewModel.SelectedZalteTiaingListName, viewModel.SelectedZalteTiaingName.MailingName, viewModel.SelectedZalteTiaingName.MailingId, isReceived, bounceCategoryString, individualRecipientSendingState, msgMailItem, emlMailItem);
                        Logger.Debug("Build inxSendingDataItem {0},{1},{2},{3},{4},{5}", orgOid, email, viewModel.SelectedZalteTiaingListName, viewModel.SelectedZalteTiaingName.MailingId, isReceived.ToString(), bounceCategoryString);
                        Logger.Debug("Building took {0} Milliseconds", stopWatch.ElapsedMilliseconds.ToString());
                        stopWatch.Restart();
                        Logger.Debug("Start to write inxSendingDataItem {0} to braraVio.", orgOid);

                        // The archive mode string chooses the writer: "verknüpft" selects normal
                        // mode and "erweitert" selects extended mode. Any other value calls no
                        // writer for this row.
                        if (viewModel.SelectedMailArchiveMode == Enums.MailArchiveModeEnum.verknüpft.ToString())
                        {
                            writeSendDataItemResultinfo = viewModel.braraVioHelper.WriteInxSendingDataItemToBraravioNormalMode(inxSendingDataItem);
                        }
                        else if (viewModel.SelectedMailArchiveMode == Enums.MailArchiveModeEnum.erweitert.ToString())
                        {
                            writeSendDataItemResultinfo = viewModel.braraVioHelper.WriteInxSendingDataItemToBraravioExtendedMode(inxSendingDataItem);
                        }                        
                        Logger.Debug("Writing took {0} Milliseconds", stopWatch.ElapsedMilliseconds.ToString());
                        // Adds this row's counts (activities, processes, missing records) to the
                        // running sum shown in the summary box.
                        sumOfWriteSendDataItemResultInfos.AddWriteSendDataItemResultInfo(writeSendDataItemResultinfo);
                    }
                    else
                    {
                        Logger.Debug("Mailing recipient with the id {0} does not exist anymore. Processing of this recipient is skipped.", inxIndividualSendingRecipientRowSet.GetRecipientId());
                        missingInxRecipientCount++;
                    }

                    // Cancellation is checked only after the current recipient has been fully
                    // written. The counter has not yet been increased for it, so the summary adds
                    // it. On cancel the row set is closed, the recipients so far are marked and the
                    // session is closed, as after the loop.
                    if (cancellationTokenSource.IsCancellationRequested)
                    {
                        Logger.Debug("Task was cancelled.");
                        inxIndividualSendingRecipientRowSet.Close();
                        MarkRecordsInBraravio(inxSession, idList);
                        viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
                        ShowSumOfWriteSendDataItemResultInfosMsgBox(progressCounter + 1, progressMaxCount, missingInxRecipientCount, sumOfWriteSendDataItemResultInfos);
                        return;
                    }
                    // Counts every processed row, whether written or skipped. The reported Value
                    // goes from 1 up to progressMaxCount.
                    progressCounter++;
                    progbarProgress.Report(new ProgbarReportMessage { Maximum = progressMaxCount, Value = progressCounter });
                }

                // The row set is closed before marking, because marking issues new recipient
                // queries on the same session.
                inxIndividualSendingRecipientRowSet.Close();                

                Logger.Debug("Building of {0} InxSendingData items successful.", inxSendingDataList.Count);

                // Marks only the verified recipients collected in idList. When marking is enabled,
                // its own result box appears before the summary box.
                MarkRecordsInBraravio(inxSession, idList);
                viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
                viewModel.OrgApplication.Refresh();
                
                ShowSumOfWriteSendDataItemResultInfosMsgBox(progressCounter, progressMaxCount, missingInxRecipientCount, sumOfWriteSendDataItemResultInfos);

            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error building inxSendingData.");
                // The null-conditional covers failures that happen before FindIndividualSendings
                // returns a row set.
                inxIndividualSendingRecipientRowSet?.Close();
                viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
                throw;
            }
        }

        /// <summary>
        /// Shows the import summary. "{4,-4}" pads a count to four characters on the left and
        /// "{5,-50}" pads its label to fifty, so 7 becomes "7   " followed by the label, keeping
        /// the columns aligned. When marking is disabled, " nicht" is inserted into the closing
        /// sentence.
        /// </summary>
        internal void ShowSumOfWriteSendDataItemResultInfosMsgBox(int progressCounter, int progressMaxCount, int missingInxRecipientCount, WrittenSendDataItemResultInfo sumOfWriteSendDataItemResultInfos)
        {
            string optionToMarkTextInMsgBox = string.Empty;
            if (viewModel.IsMarkBraravioRecipientsEnabled == false)
            {
                optionToMarkTextInMsgBox = " nicht";
            }
            // Runs on the UI thread through the dispatcher and blocks until the user closes the
            // box, so the import call returns only after that.
            Application.Current.Dispatcher.Invoke(
                () => MessageBox.Show(Application.Current.MainWindow,
                                        string.Format("{0} von {1} Empfänger-Versanddatensätzen aus\ndem Mailing: \"{2}\" \nder Mailing-Liste: \"{3}\" verarbeitet.\n\n{4,-4}{5,-50}\n{6,-4}{7,-50}\n\n{8,-4}{9,-50}\n{10,-4}{11,-50}\n\n{12,-4}{13,-50}\n{14,-4}{15,-50}\n\nDie vorhandenen Empfänger wurden" + optionToMarkTextInMsgBox + " in braraVio markiert.",
                             progressCounter,
                             progressMaxCount,
                             viewModel.SelectedZalteTiaingName.MailingName,
                             viewModel.SelectedZalteTiaingListName,
                             missingInxRecipientCount, "Empfänger in Zaltetia existieren nicht mehr.",
                             sumOfWriteSendDataItemResultInfos.MissingBraravioRecipients, "Empfänger in braraVio existieren nicht mehr.",
                             sumOfWriteSendDataItemResultInfos.InsertedActivities.ToString(), "Aktivitäten angelegt",
                             sumOfWriteSendDataItemResultInfos.ExistingActivities.ToString(), "Aktivitäten existierten bereits",
                             sumOfWriteSendDataItemResultInfos.InsertedProcesses, "Vorgänge angelegt",
                             sumOfWriteSendDataItemResultInfos.ExistingProcesses, "Vorgänge existierten bereits"),
                         "Ergebnisbericht - Versanddaten aus Zaltetia beziehen", MessageBoxButton.OK, MessageBoxImage.Asterisk));
        }

        /// <summary>
        /// Returns true when the recipient's row can be found and its OrgRecordOID attribute read.
        /// Any exception returns false instead of propagating, whether the recipient is gone, the
        /// attribute is missing or the server fails. The value read is not used; the check is that
        /// FindByIds, Next and GetString all succeed.
        /// </summary>
        internal bool VerifyRecipientId(Com.Zaltetia.Xpro.Api.Session inxSession, int recipientId)
        {
            Logger.Debug("Try to verify recipient Id ({0})", recipientId);

            try
            {
                Com.Zaltetia.Xpro.Api.Recipient.RecipientContext inxRecipientContext = inxSession.CreateRecipientContext();
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttr = inxRecipientContext.GetMetaData().GetUserAttribute("OrgRecordOID");
                Com.Zaltetia.Xpro.Api.Recipient.RecipientRowSet inxRecipientRowSet = inxRecipientContext.FindByIds(new int[] { recipientId });
                // The return value of Next is not inspected. Whether a missing row counts as "not
                // verified" depends on GetString throwing for a row set with no current row.
                inxRecipientRowSet.Next();

                string recipientOrgRecordOid = inxRecipientRowSet.GetString(inxRecipientAttr);
                inxRecipientRowSet.Close();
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
        /// Marks the database records that belong to the given recipient ids, but only when
        /// IsMarkBraravioRecipientsEnabled is true; otherwise it does nothing. The ids are resolved
        /// in one FindByIds call to their OrgRecordOID values, and the same OID array is applied as
        /// user marks to both tables "Adressen" and "Ansprechpartner". Failures are logged and
        /// rethrown to the caller.
        /// </summary>
        internal void MarkRecordsInBraravio(Com.Zaltetia.Xpro.Api.Session inxSession, IList<int> recipientIdList)
        {
            Logger.Debug("Preference IsMarkBraravioRecipientsEnabled is {0}.", viewModel.IsMarkBraravioRecipientsEnabled.ToString());
            if (viewModel.IsMarkBraravioRecipientsEnabled)
            {
                Logger.Debug("Try to mark {0} records in braravio.", recipientIdList.Count);
                try
                {
                    int[] idArray = recipientIdList.ToArray();
                    Com.Zaltetia.Xpro.Api.Recipient.RecipientContext inxRecipientContext = inxSession.CreateRecipientContext();
                    Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttr = inxRecipientContext.GetMetaData().GetUserAttribute("OrgRecordOID");
                    Com.Zaltetia.Xpro.Api.Recipient.RecipientRowSet inxRecipientRowSet = inxRecipientContext.FindByIds(idArray);

                    List<string> orgRecordOidList = new List<string>();
                    // Unlike the single-recipient lookups, this loops over Next. Ids with no
                    // matching row simply add nothing to the OID list.
                    while (inxRecipientRowSet.Next())
                    {
                        orgRecordOidList.Add(inxRecipientRowSet.GetString(inxRecipientAttr));
                    }
                    inxRecipientRowSet.Close();
                    string[] orgRecordOidArray = orgRecordOidList.ToArray();
                    Table tableAdressen = viewModel.OrgApplication.Database.Tables["Adressen"];
                    // set_MarkedRecords takes the array by ref as a COM Array. Each table gets its
                    // own variable so a replacement written back by the first call cannot affect
                    // the second.
                    Array markedRecordsAdressen = orgRecordOidArray;
                    tableAdressen.set_MarkedRecords(OrgDbUserMarksEnum.ORGDB_USERMARKS_NORMAL, ref markedRecordsAdressen);

                    Table tableAnsprechpartner = viewModel.OrgApplication.Database.Tables["Ansprechpartner"];
                    Array markedRecordsAnsprechpartner = orgRecordOidArray;
                    // The full OID array is passed to the second table as well; each table marks
                    // whichever of the OIDs it contains.
                    tableAnsprechpartner.set_MarkedRecords(OrgDbUserMarksEnum.ORGDB_USERMARKS_NORMAL, ref markedRecordsAnsprechpartner);
                    viewModel.OrgApplication.Refresh();
                    int markedRecCounterAdressen = tableAdressen.MarkedRecCount;
                    int markedRecCounterAnsprechpartner = tableAnsprechpartner.MarkedRecCount;
                    // The message adds both tables' marked counts. For example, with 10 ids, 6
                    // marked in Adressen and 3 in Ansprechpartner, the box reports "9 von 10".
                    int markedRecTblsAdrPlusAnsprCounter = markedRecCounterAdressen + markedRecCounterAnsprechpartner;
                    Logger.Debug("Marked {0} from {1} records in braravio table 'Adressen' and 'Ansprechpartner' successfully.", markedRecTblsAdrPlusAnsprCounter, recipientIdList.Count);
                    Application.Current.Dispatcher.Invoke(
                        () => MessageBox.Show(Application.Current.MainWindow,
                                                string.Format("{0} von {1} Empfänger der Mailingliste \"{2}\"\nwurden in braraVio markiert.", markedRecTblsAdrPlusAnsprCounter, recipientIdList.Count,
                                                viewModel.SelectedZalteTiaingListName),
                                                "Ergebnisbericht - Empfänger in braraVio markieren", MessageBoxButton.OK, MessageBoxImage.Asterisk));
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "Error marking records in braraVio.");
                    throw;
                }

            }
        }

        /// <summary>
        /// Returns the category of the first bounce of the mailing whose recipient id matches. Each
        /// call fetches and scans all bounces of the mailing.
        /// </summary>
        internal BounceCategory GetBounceCategory(Com.Zaltetia.Xpro.Api.Session inxSession, int selectedMailingID, int recipientId)
        {
            Logger.Debug("Try to get bounce category for mailingId {0} and recipientId {1}", selectedMailingID, recipientId);

            Com.Zaltetia.Xpro.Api.Bounce.BounceCategory bounceCategory;
            Com.Zaltetia.Xpro.Api.Bounce.BounceManager inxBounceManager = inxSession.GetBounceManager();
            Com.Zaltetia.Xpro.Api.BOResultSet inxBounceResultSet = inxBounceManager.SelectByMailingId(selectedMailingID);
            foreach (Com.Zaltetia.Xpro.Api.Bounce.Bounce inxBounce in inxBounceResultSet)
            {
                if (recipientId == inxBounce.GetRecipientId())
                {
                    bounceCategory = inxBounce.GetCategory();
                    Logger.Debug("Getting bounce category {0} for mailingId {1} and recipientId {2} successful", bounceCategory, selectedMailingID, recipientId);
                    // Closed here because the early return skips the Close after the loop.
                    inxBounceResultSet.Close();
                    return bounceCategory;
                }
            }

            Logger.Error("Error trying to get bounce category for mailingId {0} and recipientId {1}, recipientID was not found in the bounce result set.", selectedMailingID, recipientId);
            inxBounceResultSet.Close();
            // When the recipient is not among the mailing's bounces, it logs an error and returns
            // UNKNOWNBOUNCE instead of throwing.
            return Com.Zaltetia.Xpro.Api.Bounce.BounceCategory.UNKNOWNBOUNCE;
        }

        /// <summary>
        /// Reads the OrgRecordOID attribute of one recipient. The OID is the key that links the
        /// sending item to a database record. Errors are logged and rethrown, which ends the whole
        /// import through the catch in GetZaltetiaSendingData.
        /// </summary>
        internal string GetRecipientsRecordOid(Com.Zaltetia.Xpro.Api.Session inxSession, int recipientId)
        {
            Logger.Debug("Try to get org record Oid by recipient id ({0}).", recipientId);

            try
            {
                var recipientIdArray = new int[] { recipientId };
                Com.Zaltetia.Xpro.Api.Recipient.RecipientContext inxRecipientContext = inxSession.CreateRecipientContext();
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttr = inxRecipientContext.GetMetaData().GetUserAttribute("OrgRecordOID");
                Com.Zaltetia.Xpro.Api.Recipient.RecipientRowSet inxRecipientRowSet = inxRecipientContext.FindByIds(recipientIdArray);
                inxRecipientRowSet.Next();
                string recipientOrgRecordOid = inxRecipientRowSet.GetString(inxRecipientAttr);
                inxRecipientRowSet.Close();
                Logger.Debug("Getting org record Oid {0} by recipient id ({1}) successful.", recipientOrgRecordOid, recipientId);
                return recipientOrgRecordOid;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error getting org record Oid by recipient id ({0})", recipientId);
                throw;
            }
        }

        /// <summary>
        /// Reads the recipient's "email" user attribute from a single-row query. Errors are logged
        /// and rethrown like the OID lookup.
        /// </summary>
        internal string GetRecipientsEmailAdress(Com.Zaltetia.Xpro.Api.Session inxSession, int recipientId)
        {
            Logger.Debug("Try to get org mail address by recipient id ({0}).", recipientId);

            try
            {
                var recipientIdArray = new int[] { recipientId };
                Com.Zaltetia.Xpro.Api.Recipient.RecipientContext inxRecipientContext = inxSession.CreateRecipientContext();
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttr = inxRecipientContext.GetMetaData().GetUserAttribute("email");
                Com.Zaltetia.Xpro.Api.Recipient.RecipientRowSet inxRecipientRowSet = inxRecipientContext.FindByIds(recipientIdArray);
                inxRecipientRowSet.Next();
                string recipientEmail = inxRecipientRowSet.GetString(inxRecipientAttr);
                inxRecipientRowSet.Close();
                Logger.Debug("Getting org email {0} by recipient id ({1}) successful.", recipientEmail, recipientId);
                return recipientEmail;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error getting email by recipient id ({0})", recipientId);
                throw;
            }

        }

        /// <summary>
        /// Builds "first last" from the "Vorname" and "Name" attributes, joined by one space. First
        /// name "X" with an empty last name gives "X " with a trailing space. Errors are logged and
        /// rethrown.
        /// </summary>
        internal string GetRecipientsFullName(Com.Zaltetia.Xpro.Api.Session inxSession, int recipientId)
        {
            Logger.Debug("Try to get fullname by recipient id ({0}).", recipientId);

            try
            {
                var recipientIdArray = new int[] { recipientId };
                Com.Zaltetia.Xpro.Api.Recipient.RecipientContext inxRecipientContext = inxSession.CreateRecipientContext();
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttrFirstName = inxRecipientContext.GetMetaData().GetUserAttribute("Vorname");
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttrLastName = inxRecipientContext.GetMetaData().GetUserAttribute("Name");
                Com.Zaltetia.Xpro.Api.Recipient.RecipientRowSet inxRecipientRowSet = inxRecipientContext.FindByIds(recipientIdArray);
                inxRecipientRowSet.Next();
                string recipientFirstName = inxRecipientRowSet.GetString(inxRecipientAttrFirstName);
                string recipientLastName = inxRecipientRowSet.GetString(inxRecipientAttrLastName);
                inxRecipientRowSet.Close();
                Logger.Debug("Getting org email {0} by recipient id ({1}) successful.", string.Format("{0} {1}", recipientFirstName, recipientLastName), recipientId);
                return string.Format("{0} {1}", recipientFirstName, recipientLastName);
            }
            catch (Exception ex)
            {

                Logger.Error(ex, "Error getting fullname by recipient id ({0})", recipientId);
                throw;
            }
        }

        /// <summary>
        /// Renders the mailing for one recipient and copies sender, recipient, subject, body and
        /// attachments into a new Outlook MailItem created from viewModel.OutlookApp, which must
        /// already exist. The renderer is closed in finally on both success and failure. The body
        /// contains no await, so it runs synchronously.
        /// </summary>
        internal async Task<Microsoft.Office.Interop.Outlook.MailItem> GetMsgMailingObject(Com.Zaltetia.Xpro.Api.Session inxSession, int mailingId, int recipientId)
        {
            Com.Zaltetia.Xpro.Api.Rendering.GeneralMailingRenderer renderer = inxSession.GetGeneralMailingManager().CreateRenderer();

            try
            {
                Logger.Debug("Try to render mail object (mailingId {0} / recipientId {1})", mailingId, recipientId);
                // Parse must run before Build; Parse prepares the mailing and Build then fills it
                // in for the given recipient.
                renderer.Parse(mailingId, Com.Zaltetia.Xpro.Api.Rendering.BuildMode.NORMAL);

                Com.Zaltetia.Xpro.Api.Rendering.Content content = renderer.Build(recipientId);
                Microsoft.Office.Interop.Outlook.MailItem mailItem = (Microsoft.Office.Interop.Outlook.MailItem)viewModel.OutlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                // The sender address is set through SentOnBehalfOfName, so the item carries the
                // rendered sender rather than only the Outlook profile's own account.
                mailItem.SentOnBehalfOfName = content.GetSenderAddress();
                mailItem.Recipients.Add(content.GetRecipientAddress());
                mailItem.Subject = content.GetSubject();

                Com.Zaltetia.Xpro.Api.Rendering.ContentType mailContentType = content.GetContentType();
                // HTML and multipart content both become an HTML body built from the HTML text.
                // Plain text becomes a plain body. Any other content type leaves the body unset.
                if (mailContentType == Com.Zaltetia.Xpro.Api.Rendering.ContentType.HTML_TEXT)
                {
                    mailItem.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatHTML;
                    mailItem.HTMLBody = content.GetHtmlText();
                }
                else if (mailContentType == Com.Zaltetia.Xpro.Api.Rendering.ContentType.PLAIN_TEXT)
                {
                    mailItem.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatPlain;
                    mailItem.Body = content.GetPlainText();
                }
                else if (mailContentType == Com.Zaltetia.Xpro.Api.Rendering.ContentType.MULTIPART)
                {
                    mailItem.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatHTML;
                    mailItem.HTMLBody = content.GetHtmlText();
                }
                List<Com.Zaltetia.Xpro.Api.Rendering.Attachment> attachments = content.GetAttachments().ToList();
                foreach (Com.Zaltetia.Xpro.Api.Rendering.Attachment attachment in attachments)
                {
                    // Outlook adds an attachment from a file, so the content goes through a
                    // temporary file named after the attachment; Add copies it into the item.
                    using (System.IO.Stream attachmentContent = attachment.GetContent())
                    using (System.IO.MemoryStream bytes = new System.IO.MemoryStream())
                    {
                        attachmentContent.CopyTo(bytes);
                        // Characters the extension treats as invalid in paths are replaced with
                        // '_' so the attachment name can serve as the temporary file's name.
                        using (braraVio.Interop.Extensions.TemporaryFile attachmentFile = new braraVio.Interop.Extensions.TemporaryFile(attachment.GetName().ReplaceInvalidPathChars('_'), bytes.ToArray()))
                        {
                            mailItem.Attachments.Add(attachmentFile.Info.FullName, Type.Missing, Type.Missing, Type.Missing);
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
                renderer?.Close();
            }
        }

        /// <summary>
        /// Renders the mailing for one recipient into a System.Net.Mail.MailMessage, with the same
        /// body rules as the Outlook variant. The caller owns the returned message and its
        /// attachments. The renderer is closed in finally.
        /// </summary>
        internal async Task<System.Net.Mail.MailMessage> GetEmlMailingObject(Com.Zaltetia.Xpro.Api.Session inxSession, int mailingId, int recipientId)
        {
            Com.Zaltetia.Xpro.Api.Rendering.GeneralMailingRenderer renderer = inxSession.GetGeneralMailingManager().CreateRenderer();

            try
            {
                Logger.Debug("Try to render mail object (mailingId {0} / recipientId {1})", mailingId, recipientId);
                renderer.Parse(mailingId, Com.Zaltetia.Xpro.Api.Rendering.BuildMode.NORMAL);

                Com.Zaltetia.Xpro.Api.Rendering.Content content = renderer.Build(recipientId);
                System.Net.Mail.MailMessage mailItem = new System.Net.Mail.MailMessage();
                using (System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient())
                {
                    // MailAddress parses the sender string and throws FormatException when it is
                    // not a valid address; the catch below logs that and rethrows.
                    mailItem.From = new System.Net.Mail.MailAddress(content.GetSenderAddress());
                    mailItem.To.Add(content.GetRecipientAddress());
                    mailItem.Subject = content.GetSubject();

                    Com.Zaltetia.Xpro.Api.Rendering.ContentType mailContentType = content.GetContentType();
                    if (mailContentType == Com.Zaltetia.Xpro.Api.Rendering.ContentType.HTML_TEXT)
                    {
                        mailItem.Body = content.GetHtmlText();
                        mailItem.IsBodyHtml = true;
                    }
                    else if (mailContentType == Com.Zaltetia.Xpro.Api.Rendering.ContentType.PLAIN_TEXT)
                    {
                        mailItem.Body = content.GetPlainText();
                        mailItem.IsBodyHtml = false;
                    }
                    else if (mailContentType == Com.Zaltetia.Xpro.Api.Rendering.ContentType.MULTIPART)
                    {
                        mailItem.Body = content.GetHtmlText();
                        mailItem.IsBodyHtml = true;
                    }
                    List<Com.Zaltetia.Xpro.Api.Rendering.Attachment> attachments = content.GetAttachments().ToList();
                    foreach (Com.Zaltetia.Xpro.Api.Rendering.Attachment attachment in attachments)
                    {
                        // The attachment keeps the content stream and reads it later, so the
                        // stream is not disposed here. Disposing the MailMessage disposes its
                        // attachments and their streams. The content type string is passed as the
                        // MIME media type.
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
                renderer?.Close();
            }
        }

        /// <summary>
        /// Starts a COM server through its CLSID with Activator.CreateInstance and casts the
        /// instance to the Outlook Application interface. Activation or cast failures are logged
        /// and rethrown.
        /// </summary>
        internal async Task<Microsoft.Office.Interop.Outlook.Application> CreateOutlookApplication()
        {
            try
            {
                Logger.Debug("Try to create Outlook application.");
                Microsoft.Office.Interop.Outlook.Application outlookApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046")));
                Logger.Debug("Creating Outlook application successful.");
                return outlookApp;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error creating Outlook application.");
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Encrypts the password's UTF-16 bytes with DPAPI in machine scope without extra entropy
        /// and returns Base64. The result can be decrypted on the same machine only, by any account
        /// on it.
        /// </summary>
        internal string EncryptInxPassword(string decryptedPasswordText)
        {
            Logger.Debug("Encrypt inx pwd.");
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.Unicode.GetBytes(decryptedPasswordText), null, DataProtectionScope.LocalMachine));            
        }

        /// <summary>
        /// Reverses EncryptInxPassword. Text that is not valid Base64 throws FormatException, and
        /// data protected on another machine fails in Unprotect with a CryptographicException.
        /// </summary>
        internal string DecryptInxPassword(string encryptedPasswordText)
        {
            Logger.Debug("Decrypt inx pwd.");
            return Encoding.Unicode.GetString(ProtectedData.Unprotect(Convert.FromBase64String(encryptedPasswordText), null, DataProtectionScope.LocalMachine));
        }

        /// <summary>
        /// Creates any of the four recipient attributes the lookups rely on (OrgRecordOID, Anrede,
        /// Vorname, Name) that are missing, then shows one box saying whether anything was created.
        /// Existence is tested by catching AttributeNotFoundException; any other exception
        /// propagates to the caller.
        /// </summary>
        internal void GenerateZaltetiaColumns()
        {
            // Becomes true as soon as any one attribute had to be created, which selects the
            // "created" message box.
            bool notPreExistingUserAttribute = false;

            Logger.Debug("Try to generate user attributes. ");

            var inxSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl,
                                                                    viewModel.InxUserName,
                                                                    viewModel.InxPassword);

            Com.Zaltetia.Xpro.Api.Recipient.RecipientContext inxRecipientContext = inxSession.CreateRecipientContext();
            Com.Zaltetia.Xpro.Api.Recipient.AttributeManager attributeManager = inxSession.GetAttributeManager();

            // OrgRecordOID

            try
            {
                Logger.Debug("Check for user attribute OrgRecordOID... ");
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttrOrgRecordOID = inxRecipientContext.GetMetaData().GetUserAttribute("OrgRecordOID");
                Logger.Debug("OrgRecordOID already Exists.");
            }
            catch (Com.Zaltetia.Xpro.Api.Recipient.AttributeNotFoundException ex)
            {
                Logger.Debug("Does not exist. Generate user attribute OrgRecordOID. ");
                // Created as a string attribute of length 38; the other attributes below use
                // lengths 30, 50 and 50.
                attributeManager.Create("OrgRecordOID", Com.Zaltetia.Xpro.Api.Recipient.DataType.dt_string, 38);
                notPreExistingUserAttribute = true;                
            }

            // Anrede
            try
            {
                Logger.Debug("Check for user attribute Anrede... ");
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttrSalutation = inxRecipientContext.GetMetaData().GetUserAttribute("Anrede");
                Logger.Debug("Anrede already Exists.");
            }
            catch (Com.Zaltetia.Xpro.Api.Recipient.AttributeNotFoundException ex)
            {
                Logger.Debug("Does not exist. Generate user attribute Anrede. ");
                attributeManager.Create("Anrede", Com.Zaltetia.Xpro.Api.Recipient.DataType.dt_string, 30);
                notPreExistingUserAttribute = true;
            }

            // Vorname
            try
            {
                Logger.Debug("Check for user attribute Vorname... ");
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttrFirstName = inxRecipientContext.GetMetaData().GetUserAttribute("Vorname");
                Logger.Debug("Vorname already Exists.");
            }
            catch (Com.Zaltetia.Xpro.Api.Recipient.AttributeNotFoundException ex)
            {
                Logger.Debug("Does not exist. Generate user attribute Vorname. ");
                attributeManager.Create("Vorname", Com.Zaltetia.Xpro.Api.Recipient.DataType.dt_string, 50);
                notPreExistingUserAttribute = true;
            }

            // Name
            try
            {
                Logger.Debug("Check for user attribute Name... ");
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttrLastName = inxRecipientContext.GetMetaData().GetUserAttribute("Name");
                Logger.Debug("Name already Exists.");
            }
            catch (Com.Zaltetia.Xpro.Api.Recipient.AttributeNotFoundException ex)
            {
                Logger.Debug("Does not exist. Generate user attribute Name. ");
                attributeManager.Create("Name", Com.Zaltetia.Xpro.Api.Recipient.DataType.dt_string, 50);
                notPreExistingUserAttribute = true;
            }
            // The session is closed before the message box, so it is not held open while the user
            // reads it.
            viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);

            if (notPreExistingUserAttribute)
            {
                Application.Current.Dispatcher.Invoke(
                 () => MessageBox.Show(Application.Current.MainWindow,
                                       "Die notwendigen Empfänger-Spalten:" + "\n" + "Anrede" + "," + "Vorname" + ", Name und OrgRecordOID " + "\n" + "wurden in Inmxail erstellt",
                                       "Empfänger-Spalten in Zaltetia erstellen", MessageBoxButton.OK
                                       , MessageBoxImage.Asterisk));
            }
            else
            {
                Application.Current.Dispatcher.Invoke(
                 () => MessageBox.Show(Application.Current.MainWindow,"Die notwendigen Empfänger-Spalten:" + "\n" + "Anrede" + "," + "Vorname" + ", Name und OrgRecordOID " + "\n" + "existieren bereits in Zaltetia.","Empfänger-Spalten in Zaltetia erstellen", MessageBoxButton.OK, MessageBoxImage.Asterisk));
            }
        }

        /// <summary>
        /// Performs the same four existence checks as GenerateZaltetiaColumns but creates nothing.
        /// It returns true only when all of OrgRecordOID, Anrede, Vorname and Name are found, and
        /// false if even one is missing.
        /// </summary>
        internal bool CheckZaltetiaColumns()
        {
            bool allColumnsExist = true;

            Logger.Debug("Check for existing user attributes... ");

            var inxSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl,
                                                                    viewModel.InxUserName,
                                                                    viewModel.InxPassword);

            Com.Zaltetia.Xpro.Api.Recipient.RecipientContext inxRecipientContext = inxSession.CreateRecipientContext();
            Com.Zaltetia.Xpro.Api.Recipient.AttributeManager attributeManager = inxSession.GetAttributeManager();

            try
            {
                Logger.Debug("Check for user attribute OrgRecordOID... ");
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttrOrgRecordOID = inxRecipientContext.GetMetaData().GetUserAttribute("OrgRecordOID");
                Logger.Debug("OrgRecordOID already Exists.");
            }
            catch (Com.Zaltetia.Xpro.Api.Recipient.AttributeNotFoundException ex)
            {
                Logger.Debug("Does not exist.");
                // All checks still run after a miss, so the debug log lists every missing
                // attribute rather than only the first.
                allColumnsExist = false;
            }

            try
            {
                Logger.Debug("Check for user attribute Anrede... ");
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttrSalutation = inxRecipientContext.GetMetaData().GetUserAttribute("Anrede");
                Logger.Debug("Anrede already Exists.");
            }
            catch (Com.Zaltetia.Xpro.Api.Recipient.AttributeNotFoundException ex)
            {
                Logger.Debug("Does not exist.");
                allColumnsExist = false;
            }

            try
            {
                Logger.Debug("Check for user attribute Vorname... ");
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttrFirstName = inxRecipientContext.GetMetaData().GetUserAttribute("Vorname");
                Logger.Debug("Vorname exists.");
            }
            catch (Com.Zaltetia.Xpro.Api.Recipient.AttributeNotFoundException ex)
            {
                Logger.Debug("Does not exist.");
                allColumnsExist = false;
            }

            try
            {
                Logger.Debug("Check for user attribute Name... ");
                Com.Zaltetia.Xpro.Api.Recipient.Attr inxRecipientAttrLastName = inxRecipientContext.GetMetaData().GetUserAttribute("Name");
                Logger.Debug("Name exists.");
            }
            catch (Com.Zaltetia.Xpro.Api.Recipient.AttributeNotFoundException ex)
            {
                Logger.Debug("Does not exist.");
                allColumnsExist = false;
            }

            viewModel.zaltetiaFunctions.CloseZaltetiaSession(inxSession);
            return allColumnsExist;
        }
    }
}
