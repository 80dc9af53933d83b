using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Recipient;
using NLog;
using braraVio.Zaltetia.Adapter.ReportMessageClass;
using braraVio.Interop.DbServer;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace braraVio.Zaltetia.Adapter
{
    /// <summary>
    /// Bridges the braraVio database and Zaltetia. It reads marked contacts, marks list recipients,
    /// archives sending results and creates test contacts, using the ViewModel for all settings and
    /// connections.
    /// </summary>
    public class BraraVioHelper
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private ViewModel viewModel;

        /// <summary>
        /// The ViewModel supplies the braraVio application, the Zaltetia credentials and the
        /// selections, and it holds state shared across calls, such as the normal mode document id.
        /// </summary>
        public BraraVioHelper(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        /// <summary>
        /// Escapes single quotes of a value used inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubling quotes keeps the value inside its literal, for example O'Brien becomes
            // O''Brien.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Get records from the braraVio table tableName marked with the given usermark and with valid email.
        /// </summary>
        /// <returns>List of records</returns>
        internal async Task<List<OrgRecordInfo>> GetmarkedRecordsFromBraravioByTablename(IProgress<ProgbarReportMessage> progbarProgress,
                               CancellationTokenSource cancellationTokenSource, string tableName)
        {
            Logger.Debug("Try to get the marked records from braraVio table {0}", tableName);

            int impRecCounter = 0;
            int falseRecCounter = 0;

            int progressCounter = 0;
            int progressMaxCounter = 0;

            List<OrgRecordInfo> markedRecordInfos = new List<OrgRecordInfo>();

            //Check if the braraVio db contains the table
            if (viewModel.OrgApplication.Database.Tables.IsItem(tableName))
            {
                Table selectedTable = viewModel.OrgApplication.Database.Tables[tableName];
                if (selectedTable.Fields.IsItem("Vorname") &&
                   selectedTable.Fields.IsItem("Name") &&
                   selectedTable.Fields.IsItem("Email"))
                {
                    // Holds the OIDs carrying the normal user mark. Its length is the maximum for
                    // the progress bar and the "von" figure in the summary.
                    Array markedRecordsOIDs = selectedTable.get_MarkedRecords(OrgDbUserMarksEnum.ORGDB_USERMARKS_NORMAL);

                    Logger.Debug("Try to get {0} marked records from braraVio", markedRecordsOIDs.Length);

                    progressMaxCounter = markedRecordsOIDs.Length;

                    foreach (string OID in markedRecordsOIDs)
                    {
                        // An OID that can no longer be found is skipped without a message and
                        // without counting it as invalid. Only the imported and invalid counts are
                        // reported separately.
                        if (selectedTable.FindOid(OID, OrgDbNavEnum.ORGDB_NAV_NOEVENTS))
                        {
                            // Vorname may be empty. Only a non-empty Name and an Email accepted by
                            // EmailAddressAttribute qualify a record for import.
                            if (!string.IsNullOrEmpty(selectedTable.Fields["Name"].Value) &&
                                new EmailAddressAttribute().IsValid(selectedTable.Fields["Email"].Value))
                            {
                                markedRecordInfos.Add(new OrgRecordInfo(selectedTable.Fields["Anrede"].Value,
                                                                        selectedTable.Fields["Vorname"].Value,
                                                                        selectedTable.Fields["Name"].Value,
                                                                        selectedTable.Fields["Email"].Value,
                                                                        OID));
                                impRecCounter++;
                            }
                            else
                            {
                                Logger.Error("A property (Vorname,Name,Email) of the braraVio record {0},{1},{2},{3} is not valid (null or empty).",
                                             selectedTable.Fields["Vorname"].Value,
                                             selectedTable.Fields["Name"].Value,
                                             selectedTable.Fields["Email"].Value,
                                             OID);

                                //Show message box incl. errors and wait for the user decision, then continue or cancel all
                                var mResult = MessageBox.Show(string.Format(
                                                               "Die Eigenschaft EMail des selektierten Kontaktes:\n\n" +
                                                               "Vorname: {0}\n" +
                                                               "Name: {1}\n" +
                                                               "Email: {2}\n" +
                                                               "RecordOid:\n" +
                                                               "{3}\n" +
                                                               "ist ungültig (null or empty).\n\n" +
                                                               "Wollen Sie die Bearbeitung des aktuellen Datensatzes überspringen und den Vorgang fortsetzen (OK)?\n\n" +
                                                               "Oder den Vorgang abbrechen (Abbrechen) ?\n",
                                                                selectedTable.Fields["Vorname"].Value,
                                                                selectedTable.Fields["Name"].Value,
                                                                selectedTable.Fields["Email"].Value,
                                                                OID),
                                                "Datensätze aus braraVio importieren - Eigenschaft ist ungültig",
                                                MessageBoxButton.OKCancel,
                                                MessageBoxImage.Warning);

                                //Increment falserecords counter for info box
                                falseRecCounter++;

                                //Process user decision: continue or cancel all
                                if (mResult == MessageBoxResult.OK) //Check user descision to continue
                                {
                                    Logger.Debug("Geting the marked record {0} is skipped by user. Continue...", OID);
                                }
                                else if (mResult == MessageBoxResult.Cancel) //Checkuser descision to cancel
                                {
                                    Logger.Debug("Getting the marked records is aborted by user.");
                                    // Leaves the loop only, so the summary box is still shown and
                                    // the records collected so far are returned.
                                    break;
                                }
                            }
                        }

                        //Check if cancellation was requested
                        if (cancellationTokenSource.IsCancellationRequested)
                        {
                            Logger.Debug("Task was cacelled.");
                            // Lastname values come from Name, which was checked as non-empty
                            // before adding, so CompareTo is never called on a null Lastname here.
                            markedRecordInfos.Sort((x, y) => x.Lastname.CompareTo(y.Lastname)); //Sort by lastname                       
                            return markedRecordInfos;
                        }
                        else
                        {
                            progressCounter++;
                            progbarProgress.Report(new ProgbarReportMessage() { Maximum = progressMaxCounter, Value = progressCounter });
                        }
                    }//End of foreach

                }
                else //Missing fields Vorname, Name, Email in Organcie
                {
                    Logger.Debug("The table {0} does not contain one or more of the necessary fields Vorname,Name,Email. Processing is aborted.", tableName);
                    MessageBox.Show($"Die Tabelle \"{tableName}\" enthält nicht die erforderlichen Felder " +
                                    "\"Vorname\", \"Name\" und \"Email\".\n" +
                                    "Die Verarbeitung wird abgebrochen.",
                                    "Datensätze aus braraVio importieren - Felder nicht vorhanden",
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Warning);
                }
            }
            else //Organcie is not setuped
            {
                Logger.Debug("The braraVio database does not contain the table {0}. Processing is aborted.", tableName);
                MessageBox.Show($"Die ogAnice odb enhält nicht die erorderliche Tabelle \"{tableName}\". Die Verarbeitung wird abgebrochen.",
                                "Datensätze aus braraVio importieren - Tabelle existiert nicht",
                                MessageBoxButton.OK,
                                MessageBoxImage.Warning);
            }

            Logger.Debug("Getting {0} of {1} marked records from braraVio successfully.", impRecCounter, progressMaxCounter);

            // Example: with 10 marked records, of which 7 are imported, 2 are invalid and 1 is not
            // found, this shows "7 von 10" and "2".
            MessageBox.Show($"{impRecCounter} von {progressMaxCounter} markierten Kontaktdatensätze aus braraVio importiert.\n" +
                            $"{falseRecCounter} Datensätze enthielten keine valide Mailadresse und wurden nicht verarbeitet.",
                            "Ergebnisbericht - Markierte Empfänger aus braraVio beziehen",
                            MessageBoxButton.OK,
                            MessageBoxImage.Information);

            markedRecordInfos.Sort((x, y) => x.Lastname.CompareTo(y.Lastname)); //Sort by lastname                       
            return markedRecordInfos;
        }

        /// <summary>
        /// marked the recipients of the select mailing list
        /// </summary>
        internal void MarkRecipientsInBraravio(IProgress<ProgbarReportMessage> progbarProgress,
                                               CancellationTokenSource cancellationTokenSource)
        {
            Logger.Debug("Try to get all recipients of mailing list {0}.", viewModel.SelectedZalteTiaingListName);

            List<int> RecipientIDs = new List<int>();

            //Progressbar
            int progressMaxCounter = 0;
            int progressCounter = 0;

            //Get recipient ids for the selected mailing list
            Com.Zaltetia.Xpro.Api.Session InxApiSession = viewModel.zaltetiaFunctions.CreateZaltetiaSession(viewModel.InxApiUrl,
                                                                                                         viewModel.InxUserName,
                                                                                                         viewModel.InxPassword);

            RecipientContext recipCtx = InxApiSession.CreateRecipientContext();
            RecipientMetaData metaData = recipCtx.GetMetaData();
            ListContextManager listCtxManager = InxApiSession.GetListContextManager();
            ListContext listCtx = listCtxManager.FindByName(viewModel.SelectedZalteTiaingListName);
            Com.Zaltetia.Xpro.Api.Recipient.Attr subscriptionAttribute = metaData.GetSubscriptionAttribute(listCtx);
            Com.Zaltetia.Xpro.Api.Recipient.Attr emailAttribute = metaData.GetEmailAttribute();

            // Selecting with the list's subscription attribute yields the recipients subscribed to
            // the selected mailing list.
            RecipientRowSet rs = recipCtx.Select(listCtx, subscriptionAttribute);

            // The row count is read before iterating and is used as the progress maximum and as
            // the total in the result box.
            progressMaxCounter = rs.GetRowCount();

            while (rs.Next())
            {
                RecipientIDs.Add(rs.GetId());

                //Check if Progress Cancel requested
                if (cancellationTokenSource.IsCancellationRequested)
                {
                    Logger.Debug("Task was cancelled.");

                    MessageBox.Show($"{progressCounter} von {progressMaxCounter} Empfängern der Mailingliste {viewModel.SelectedZalteTiaingListName}\n" +
                                    "in braraVio markiert",
                                    "Ergebnisbericht - Empfänger in braraVio markieren",
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Information);

                    rs.Close();
                    InxApiSession.Close();
                    return;
                }
                else
                {
                    progressCounter++;
                    progbarProgress.Report(new ProgbarReportMessage() { Maximum = progressMaxCounter, Value = progressCounter });
                }
            }

            rs.Close();

            // All collected recipient ids are marked in one call while the session is still open.
            // The session is closed only afterwards.
            viewModel.zaltetiaHelper.MarkRecordsInBraravio(InxApiSession, RecipientIDs);

            InxApiSession.Close();

            Logger.Debug("{0} for mailing list {1} detected.", progressMaxCounter, viewModel.SelectedZalteTiaingListName);

            // progressCounter equals the number of recipient ids read from the row set.
            MessageBox.Show($"{progressCounter} von {progressMaxCounter} Empfängern der Mailingliste {viewModel.SelectedZalteTiaingListName}\n" +
                            "in braraVio markiert",
                            "Ergebnisbericht - Empfänger in braraVio markieren",
                            MessageBoxButton.OK,
                            MessageBoxImage.Information);
        }

        /// <summary>
        ///  Write the sending data item in normal mode. It finds the braraVio record by OID
        ///  and writes process and activity to braraVio.
        ///  @param inxSendingDataItem Sending data item from inx and related {EML,MSG} mail
        ///  @return counters of inserted, existing and missing entries
        /// </summary>
        internal WrittenSendDataItemResultInfo WriteInxSendingDataItemToBraravioNormalMode(InxSendingData inxSendingDataItem)
        {
            WrittenSendDataItemResultInfo writtenSendDataItemResult = new WrittenSendDataItemResultInfo();

            Logger.Debug("Try to update braraVio tables with inx sending dataitem in {0} mode.", viewModel.SelectedMailArchiveMode);

            string mailItemTempPath = string.Empty;

            //Variables to store the count of affected records
            object affectedRecords = null;

            try
            {
                // In normal mode the folder chain and the single mailing document are set up on
                // the first call only. Every activity written afterwards points at that one
                // document.
                if (!viewModel.IsOneMailAlreadyDocInNormalMode)
                {
                    Logger.Debug("Try to update Dokumenten table ONCE.");

                    //Normal mode creates one Dokumente doc
                    viewModel.MailItemPlainBodyText = string.Empty;
                    viewModel.MailingAusgangsDocumentId = string.Empty;

                    //Get braraVio 'Ordner' and 'Dokumente' table
                    Table tableOrdner = viewModel.OrgApplication.Database.Tables["Ordner"];
                    Table tableDokumente = viewModel.OrgApplication.Database.Tables["Dokumente"];

                    //Check if ZalteTia named folder exists if not create it
                    Logger.Debug("Search for the root document folder named ZalteTia.");

                    // The root ZalteTia folder is the one with an empty Folderpath. Child folders
                    // store the RecOid of their parent in Folderpath, as the queries below rely
                    // on.
                    string sqlOrdner = $"select count(*) from Ordner as O where O.Folder = 'ZalteTia' and O.Folderpath = ''";
                    ADODB.Recordset rsOrdner = new ADODB.Recordset();
                    rsOrdner = viewModel.OrgApplication.Database.Connection.Execute(sqlOrdner, out affectedRecords);

                    if (((int)rsOrdner.Fields[0].Value) == 0)
                    {
                        Logger.Debug("Dokumenten folder named ZalteTia does not exist, create it.");
                        tableOrdner.Record = tableOrdner[false];
                        tableOrdner.Fields["Folder"].Value = "ZalteTia";
                        tableOrdner.Fields["Folderpath"].Value = "";
                        tableOrdner.Insert(OrgDbNavEnum.ORGDB_NAV_NOEVENTS);
                    }
                    else
                    {
                        Logger.Debug("Dokumenten folder named ZalteTia exists.");
                    }

                    //Get recoid of ZalteTia folder for sql statement in next step
                    Logger.Debug("Try to get the ZalteTia folder RecOid.");

                    // Runs after the count check and the insert above, so at least one row is
                    // expected here.
                    sqlOrdner = $"select O.__Org_RecordOID from Ordner as O where O.Folder = 'ZalteTia' and O.Folderpath = ''";
                    rsOrdner = viewModel.OrgApplication.Database.Connection.Execute(sqlOrdner, out affectedRecords);
                    object orgRecordOidZalteTiaFolder = rsOrdner.Fields[0].Value;

                    Logger.Debug("Success, ZalteTia folder RecOid is {0}.", orgRecordOidZalteTiaFolder);

                    //Check if the mailing list named folder exists if not create it
                    Logger.Debug("Check if the mailing list named document folder ({0}) already exists.", inxSendingDataItem.MailingListName);

                    // Folders are matched by name and parent RecOid, so the same list name under
                    // another parent is not counted.
                    sqlOrdner = $"select count(*) from Ordner as O where O.Folder = '{EscapeSql(inxSendingDataItem.MailingListName)}' and O.Folderpath = '{orgRecordOidZalteTiaFolder}'";
                    rsOrdner = viewModel.OrgApplication.Database.Connection.Execute(sqlOrdner, out affectedRecords);

                    if ((int)rsOrdner.Fields[0].Value == 0)
                    {
                        Logger.Debug("Mailing list named document folder ({0}) does not exist, create it.", inxSendingDataItem.MailingListName);
                        tableOrdner.Record = tableOrdner[false];
                        tableOrdner.Fields["Folder"].Value = inxSendingDataItem.MailingListName;
                        tableOrdner.Fields["Folderpath"].Value = orgRecordOidZalteTiaFolder;
                        tableOrdner.Insert(OrgDbNavEnum.ORGDB_NAV_NOEVENTS);
                    }
                    else
                    {
                        Logger.Debug("Mailing list named document folder ({0}) exists.", inxSendingDataItem.MailingListName);
                    }

                    //Get the ID of the mailing list named folder for search in next step
                    Logger.Debug("Try to get the ID of the mailing list named document folder ({0}).", inxSendingDataItem.MailingListName);

                    sqlOrdner = $"select O.ID from Ordner as O where O.Folder = '{EscapeSql(inxSendingDataItem.MailingListName)}' and O.Folderpath = '{orgRecordOidZalteTiaFolder}'";
                    rsOrdner = viewModel.OrgApplication.Database.Connection.Execute(sqlOrdner, out affectedRecords);
                    object idListFolder = rsOrdner.Fields[0].Value;

                    Logger.Debug("Folder ID of the mailing list named document folder ({0}) is : {1}.", inxSendingDataItem.MailingListName, idListFolder);

                    //Check if mailing named document exists if not create it
                    Logger.Debug("Check if the mailing named document ({0}) already exists.", inxSendingDataItem.MailingName);

                    // The mailing id is compared as a quoted string, matching the ToString value
                    // stored in CSTM_ZalteTiaingId when the document is inserted.
                    string sqlDokumente = $"select count(*) from Dokumente as D where D.Betreff = '{EscapeSql(inxSendingDataItem.MailingName)}' and D.OrdnerID = '{idListFolder}'" +
                                          "  And D.CSTM_ZalteTiaingId = '" + inxSendingDataItem.MailingId + "'";
                    ADODB.Recordset rsDokumente = new ADODB.Recordset();
                    rsDokumente = viewModel.OrgApplication.Database.Connection.Execute(sqlDokumente, out affectedRecords);

                    if ((int)rsDokumente.Fields[0].Value == 0)
                    {
                        Logger.Debug("Mailing named document ({0}) does not exist, create it.", inxSendingDataItem.MailingListName);

                        //The first mail that we an find in mailing list ts used to create Dokumente doc acc. to mode                    
                        if (inxSendingDataItem.EmlMailItem != null)
                        {
                            // The non-greedy pattern removes each tag separately, so "<b>Hi</b>
                            // there" becomes "Hi there". Since "." does not match a newline, a tag
                            // split across lines is kept.
                            viewModel.MailItemPlainBodyText = Regex.Replace(inxSendingDataItem.EmlMailItem.Body, "<.*?>", String.Empty);

                            try
                            {
                                //Do a smtp local send of the mail item eml to tmp smtp location
                                using (SmtpClient smtpClient = new SmtpClient())
                                {
                                    string mmPath = Path.GetTempPath();
                                    smtpClient.UseDefaultCredentials = true;
                                    // SpecifiedPickupDirectory sends nothing over the network. It
                                    // writes the message as an .eml file into
                                    // PickupDirectoryLocation, which is how the mail item becomes
                                    // a file that can serve as a document template.
                                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                                    smtpClient.PickupDirectoryLocation = mmPath;
                                    smtpClient.Send(inxSendingDataItem.EmlMailItem);

                                    DirectoryInfo directory = new DirectoryInfo(mmPath);
                                    // The pickup directory gets a file name chosen by SmtpClient,
                                    // so the newest *.eml in the temp folder is taken as the one
                                    // just written. This assumes no other .eml file lands there
                                    // between Send and this lookup.
                                    FileInfo file = directory.GetFiles("*.eml", SearchOption.TopDirectoryOnly).OrderByDescending(m => m.CreationTimeUtc).First();
                                    mailItemTempPath = file.FullName;

                                    Logger.Debug("Saving .Eml mail object to tmp {0} successful.", mailItemTempPath);
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        } //End EML
                        else //Else not .eml but .msg datatype
                        {
                            if (inxSendingDataItem.MsgMailItem != null)
                            {
                                viewModel.MailItemPlainBodyText = Regex.Replace(inxSendingDataItem.MsgMailItem.Body, "<.*?>", String.Empty);

                                //Do a local temp file save of the mail item msg 
                                mailItemTempPath = $"{Path.GetTempPath()}{Guid.NewGuid().ToString()}.msg";
                                inxSendingDataItem.MsgMailItem.SaveAs(mailItemTempPath);

                                Logger.Debug("Saving .msg mail object to tmp {0} successful.", mailItemTempPath);
                            }
                        }

                        //Create document by template
                        Document mailDocument = viewModel.OrgApplication.Database.Documents.CreateDocumentFromTemplate(mailItemTempPath);

                        //Create document for inserting
                        Logger.Debug("Create document field properties for mailing {0}.", inxSendingDataItem.MailingName);
                        tableDokumente.Record = tableDokumente[false];
                        tableDokumente.Fields["Betreff"].Value = inxSendingDataItem.MailingName;
                        tableDokumente.Fields["Dokument"].Value = mailDocument;
                        tableDokumente.Fields["OrdnerID"].Value = idListFolder;
                        tableDokumente.Fields["CSTM_ZalteTiaingId"].Value = inxSendingDataItem.MailingId.ToString();
                        tableDokumente.Insert(OrgDbNavEnum.ORGDB_NAV_NOEVENTS);

                        Logger.Debug("Save document for mailing {0} succesfully.", inxSendingDataItem.MailingName);

                        //Now get the id of the created document and save in memory for better performance
                        viewModel.MailingAusgangsDocumentId = tableDokumente.Fields["ID"].Value.ToString();
                        Logger.Debug("Document ID of the mailing named document ({0}) is : {1}.", inxSendingDataItem.MailingName, viewModel.MailingAusgangsDocumentId);

                        //Delete temporarily local HDD saved msg, because it is a template now permanently stored.
                        System.IO.File.Delete(mailItemTempPath);
                        Logger.Debug("Temporarily HDD saved mailitem in tmp: {0} deleted.", mailItemTempPath);
                    }
                    else
                    {
                        Logger.Debug("Mailing named document ({0}) exists. Get the document ID (DokumentenAusgangsID) anyway.", inxSendingDataItem.MailingName);

                        //Now get the id of the created document and save in memory for better performance
                        string sqlDokumentID = $"select D.ID from Dokumente as D inner join Ordner as O on O.ID = D.OrdnerID " +
                                               $"where O.Folder = '{EscapeSql(inxSendingDataItem.MailingListName)}' and D.Betreff = '{EscapeSql(inxSendingDataItem.MailingName)}'" +
                                               $" and D.OrdnerID = '{idListFolder}' And D.CSTM_ZalteTiaingId = '{inxSendingDataItem.MailingId}'";
                        ADODB.Recordset rsDokumentID = new ADODB.Recordset();
                        rsDokumentID = viewModel.OrgApplication.Database.Connection.Execute(sqlDokumentID, out affectedRecords);

                        viewModel.MailingAusgangsDocumentId = ((object)rsDokumentID.Fields[0].Value).ToString();
                        Logger.Debug("Document ID of the mailing named document ({0}) is : {1}.", inxSendingDataItem.MailingName, viewModel.MailingAusgangsDocumentId);
                    }

                    Logger.Debug("Updated Dokumenten table ONCE successfully");
                    Logger.Debug("Setting IsOneMailAlreadyDocInNormalMode to true");
                    // Set only after MailingAusgangsDocumentId is known. Later calls skip this
                    // whole block and reuse that id. If an exception is thrown earlier, the flag
                    // stays false and the next item runs the folder and document setup again.
                    viewModel.IsOneMailAlreadyDocInNormalMode = true; //call only once
                }

                //Now we can write the inx sending data records
                //Get braraVio 'Adressen' but first select and mark record by orgoid
                Table tableAdressen = viewModel.OrgApplication.Database.Tables["Adressen"];

                //Find record and mark it in braraVio and check if FindOid is successful
                if (tableAdressen.FindOid(inxSendingDataItem.OrgOid, OrgDbNavEnum.ORGDB_NAV_NOEVENTS))
                {
                    //Check if proceess entry does not exists
                    string sqlVorgaenge = $"select count(*) from Vorgaenge as V inner join Adressen as A on A.ID = V.AdressID" +
                                          $" where A.__Org_RecordOID = '{inxSendingDataItem.OrgOidSql}'" +
                                          $" And V.Betreff = '{EscapeSql(inxSendingDataItem.MailingListName)}'";
                    ADODB.Recordset rsVorgaenge = new ADODB.Recordset();
                    rsVorgaenge = viewModel.OrgApplication.Database.Connection.Execute(sqlVorgaenge, out affectedRecords);

                    // A count of zero means no Vorgang exists yet. Any other count is reported as
                    // existing and no second one is inserted.
                    if ((int)rsVorgaenge.Fields[0].Value == 0)
                    {
                        //Create process 'Vorgang' and update the 'Vorgänge' table
                        Table tableVorgaenge = viewModel.OrgApplication.Database.Tables["Vorgaenge"];
                        tableVorgaenge.Record = tableVorgaenge[false];
                        tableVorgaenge.Fields["Betreff"].Value = inxSendingDataItem.MailingListName;
                        tableVorgaenge.Insert(OrgDbNavEnum.ORGDB_NAV_NOEVENTS);

                        writtenSendDataItemResult.InsertedProcesses++;

                        Logger.Debug("Vorgang '{0}' for record {1} was created.", inxSendingDataItem.MailingListName, inxSendingDataItem.OrgOid);
                    }
                    else
                    {
                        writtenSendDataItemResult.ExistingProcesses++;

                        Logger.Debug("The Vorgang:'{0}' for record {1} already exists. Creation is skipped.", inxSendingDataItem.MailingListName, inxSendingDataItem.OrgOid);
                    }

                    //Check if activity entry already exists
                    string sqlAktivitaeten = $"select count(*) from Aktivitaeten as Ak" +
                                             $" inner join Vorgaenge as V on V.ID = Ak.VorgangID" +
                                             $" inner join Adressen as A on A.ID = V.AdressID" +
                                             $" where A.__Org_RecordOID = '{inxSendingDataItem.OrgOidSql}'" +
                                             $" And V.Betreff = '{EscapeSql(inxSendingDataItem.MailingListName)}'" +
                                             $" And Ak.Betreff = '{EscapeSql(inxSendingDataItem.MailingName)}'" +
                                             $" And Ak.CSTM_ZalteTiaingId = '{inxSendingDataItem.MailingId}'";
                    ADODB.Recordset rsAktivitaeten = new ADODB.Recordset();
                    rsAktivitaeten = viewModel.OrgApplication.Database.Connection.Execute(sqlAktivitaeten, out affectedRecords);

                    if ((int)rsAktivitaeten.Fields[0].Value == 0)
                    {
                        //Create activity 'Aktivitaet' and update the 'Aktivitäten' table
                        Table tableAktivitaeten = viewModel.OrgApplication.Database.Tables["Aktivitaeten"];
                        tableAktivitaeten.Record = tableAktivitaeten[false];
                        tableAktivitaeten.Fields["Betreff"].Value = inxSendingDataItem.MailingName;
                        tableAktivitaeten.Fields["CSTM_ZalteTiaingId"].Value = inxSendingDataItem.MailingId.ToString();

                        //Set the previously loaded document id which is correct for the normal mode
                        tableAktivitaeten.Fields["AusgangsDokumentID"].Value = viewModel.MailingAusgangsDocumentId;

                        //Set braraVio fields status and cnt
                        tableAktivitaeten.Fields["CSTM_EmpfaengerSendungsStatus"].Value = inxSendingDataItem.IndividualRecipientSendingState;
                        tableAktivitaeten.Fields["Erledigt"].Value = true;

                        // CSTM_InxBounced is always the inverse of CSTM_InxReceived. A bounce
                        // category is kept only when the mail was not received, and it is cleared
                        // otherwise.
                        if (inxSendingDataItem.IsReceived == true)
                        {
                            tableAktivitaeten.Fields["CSTM_InxReceived"].Value = inxSendingDataItem.IsReceived;
                            tableAktivitaeten.Fields["CSTM_InxBounced"].Value = !inxSendingDataItem.IsReceived;
                            tableAktivitaeten.Fields["CSTM_InxBounceCategory"].Value = string.Empty;
                        }
                        else
                        {
                            tableAktivitaeten.Fields["CSTM_InxReceived"].Value = inxSendingDataItem.IsReceived;
                            tableAktivitaeten.Fields["CSTM_InxBounced"].Value = !inxSendingDataItem.IsReceived;
                            tableAktivitaeten.Fields["CSTM_InxBounceCategory"].Value = inxSendingDataItem.BounceCategory;
                        }

                        tableAktivitaeten.Insert(OrgDbNavEnum.ORGDB_NAV_NOEVENTS);

                        //Increment inserted activities counter
                        writtenSendDataItemResult.InsertedActivities++;

                        Logger.Debug("The Aktivität: '{0}' in Vorgang:'{1}' for record {2} was created.",
                                     inxSendingDataItem.MailingName, inxSendingDataItem.MailingListName, inxSendingDataItem.OrgOid);
                    }
                    else
                    {
                        //Increment existing activities counter
                        writtenSendDataItemResult.ExistingActivities++;

                        Logger.Debug("The Aktivität: '{0}' in Vorgang:'{1}' for record {2} already exists. Creation is skipped.",
                                     inxSendingDataItem.MailingName, inxSendingDataItem.MailingListName, inxSendingDataItem.OrgOid);
                    }

                }
                else //Else log and increment missing counter
                {
                    //Increment missing orgrecords counter
                    writtenSendDataItemResult.MissingBraravioRecipients++;

                    Logger.Debug("Could not find braraVio record {0} in table 'Adressen'.", inxSendingDataItem.OrgOid);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error updating braraVio tables with inxSendingDataItem.");
                throw;
            }//End try writing records to Organ. tables

            return writtenSendDataItemResult;
        }

        /// <summary>
        ///  Write the sending data item in extended mode. It finds the braraVio record by OID
        ///  and writes process and activity incl. the mail document to braraVio.
        ///  @param inxSendingDataItem Sending data item from inx and related {EML,MSG} mail
        ///  @return counters of inserted, existing and missing entries
        /// </summary>
        internal WrittenSendDataItemResultInfo WriteInxSendingDataItemToBraravioExtendedMode(InxSendingData inxSendingDataItem)
        {
            WrittenSendDataItemResultInfo writtenSendDataItemResult = new WrittenSendDataItemResultInfo();

            Logger.Debug("Try to update braraVio tables with inx sending dataitem in {0} mode.", viewModel.SelectedMailArchiveMode);

            string mailItemTempPath = string.Empty;

            //Variables to store the count of affected records
            object affectedRecords = null;

            try
            {
                //Get braraVio 'Adressen' but first select and mark record by orgoid
                Table tableAdressen = viewModel.OrgApplication.Database.Tables["Adressen"];

                //Find record and mark it in braraVio and check if FindOid is successful
                if (tableAdressen.FindOid(inxSendingDataItem.OrgOid, OrgDbNavEnum.ORGDB_NAV_NOEVENTS))
                {
                    //Check if proceess entry does not exists
                    string sqlVorgaenge = $"select count(*) from Vorgaenge as V inner join Adressen as A on A.ID = V.AdressID" +
                                          $" where A.__Org_RecordOID = '{inxSendingDataItem.OrgOidSql}'" +
                                          $" And V.Betreff = '{EscapeSql(inxSendingDataItem.MailingListName)}'";
                    ADODB.Recordset rsVorgaenge = new ADODB.Recordset();
                    rsVorgaenge = viewModel.OrgApplication.Database.Connection.Execute(sqlVorgaenge, out affectedRecords);

                    if ((int)rsVorgaenge.Fields[0].Value == 0)
                    {
                        //Create process 'Vorgang' and update the 'Vorgänge' table
                        Table tableVorgaenge = viewModel.OrgApplication.Database.Tables["Vorgaenge"];
                        tableVorgaenge.Record = tableVorgaenge[false];
                        tableVorgaenge.Fields["Betreff"].Value = inxSendingDataItem.MailingListName;
                        tableVorgaenge.Insert(OrgDbNavEnum.ORGDB_NAV_NOEVENTS);

                        writtenSendDataItemResult.InsertedProcesses++;

                        Logger.Debug("Vorgang '{0}' for record {1} was created.", inxSendingDataItem.MailingListName, inxSendingDataItem.OrgOid);
                    }
                    else
                    {
                        writtenSendDataItemResult.ExistingProcesses++;

                        Logger.Debug("The Vorgang:'{0}' for record {1} already exists. Creation is skipped.", inxSendingDataItem.MailingListName, inxSendingDataItem.OrgOid);
                    }

                    //Check if activity entry already exists
                    string sqlAktivitaeten = $"select count(*) from Aktivitaeten as Ak" +
                                             $" inner join Vorgaenge as V on V.ID = Ak.VorgangID" +
                                             $" inner join Adressen as A on A.ID = V.AdressID" +
                                             $" where A.__Org_RecordOID = '{inxSendingDataItem.OrgOidSql}'" +
                                             $" And V.Betreff = '{EscapeSql(inxSendingDataItem.MailingListName)}'" +
                                             $" And Ak.Betreff = '{EscapeSql(inxSendingDataItem.MailingName)}'" +
                                             $" And Ak.CSTM_ZalteTiaingId = '{inxSendingDataItem.MailingId}'";
                    ADODB.Recordset rsAktivitaeten = new ADODB.Recordset();
                    rsAktivitaeten = viewModel.OrgApplication.Database.Connection.Execute(sqlAktivitaeten, out affectedRecords);

                    // In extended mode the mail file is written, turned into a document and
                    // deleted once per new activity. An activity that already exists causes no
                    // file work.
                    if ((int)rsAktivitaeten.Fields[0].Value == 0)
                    {
                        if (inxSendingDataItem.EmlMailItem != null)
                        {
                            try
                            {
                                using (SmtpClient smtpClient = new SmtpClient())
                                {
                                    string mmPath = Path.GetTempPath();
                                    smtpClient.UseDefaultCredentials = true;
                                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                                    smtpClient.PickupDirectoryLocation = mmPath;
                                    smtpClient.Send(inxSendingDataItem.EmlMailItem);

                                    DirectoryInfo directory = new DirectoryInfo(mmPath);
                                    FileInfo file = directory.GetFiles("*.eml", SearchOption.TopDirectoryOnly).OrderByDescending(m => m.CreationTimeUtc).First();
                                    mailItemTempPath = file.FullName;

                                    Logger.Debug("Saving .Eml mail object to tmp successful.");
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        } //End EML 
                        else //Else not .eml but .msg datatype
                        {
                            if (inxSendingDataItem.MsgMailItem != null)
                            {
                                //Do a local temp file save of the mail item msg                                 
                                mailItemTempPath = $"{Path.GetTempPath()}{Guid.NewGuid().ToString()}.msg";
                                inxSendingDataItem.MsgMailItem.SaveAs(mailItemTempPath);
                            }
                        }

                        //Create document by template
                        Document mailDocument = viewModel.OrgApplication.Database.Documents.CreateDocumentFromTemplate(mailItemTempPath);

                        //Create activity 'Aktivitaet' and update the 'Aktivitäten' table
                        Table tableAktivitaeten = viewModel.OrgApplication.Database.Tables["Aktivitaeten"];
                        tableAktivitaeten.Record = tableAktivitaeten[false];
                        tableAktivitaeten.Fields["Betreff"].Value = inxSendingDataItem.MailingName;
                        tableAktivitaeten.Fields["CSTM_ZalteTiaingId"].Value = inxSendingDataItem.MailingId.ToString();
                        // Each activity in extended mode carries its own document built from this
                        // recipient's mail item.
                        tableAktivitaeten.Fields["Dokument"].Value = mailDocument; //Document gets saved

                        //Set braraVio fields status and cnt
                        tableAktivitaeten.Fields["CSTM_EmpfaengerSendungsStatus"].Value = inxSendingDataItem.IndividualRecipientSendingState;
                        tableAktivitaeten.Fields["Erledigt"].Value = true;

                        if (inxSendingDataItem.IsReceived == true)
                        {
                            tableAktivitaeten.Fields["CSTM_InxReceived"].Value = inxSendingDataItem.IsReceived;
                            tableAktivitaeten.Fields["CSTM_InxBounced"].Value = !inxSendingDataItem.IsReceived;
                            tableAktivitaeten.Fields["CSTM_InxBounceCategory"].Value = string.Empty;
                        }
                        else
                        {
                            tableAktivitaeten.Fields["CSTM_InxReceived"].Value = inxSendingDataItem.IsReceived;
                            tableAktivitaeten.Fields["CSTM_InxBounced"].Value = !inxSendingDataItem.IsReceived;
                            tableAktivitaeten.Fields["CSTM_InxBounceCategory"].Value = inxSendingDataItem.BounceCategory;
                        }

                        tableAktivitaeten.Insert(OrgDbNavEnum.ORGDB_NAV_NOEVENTS);

                        //Increment inserted activities counter
                        writtenSendDataItemResult.InsertedActivities++;

                        //Delete temporarily local HDD saved *eml, because it is a template now permanently stored in braraVio
                        File.Delete(mailItemTempPath);

                        Logger.Debug("The Aktivität: '{0}' in Vorgang:'{1}' for record {2} was created.",
                                     inxSendingDataItem.MailingName, inxSendingDataItem.MailingListName, inxSendingDataItem.OrgOid);
                    }
                    else
                    {
                        //Increment existing activities counter
                        writtenSendDataItemResult.ExistingActivities++;

                        Logger.Debug("The Aktivität: '{0}' in Vorgang:'{1}' for record {2} already exists. Creation is skipped.",
                                     inxSendingDataItem.MailingName, inxSendingDataItem.MailingListName, inxSendingDataItem.OrgOid);
                    }
                }
                else //Else log and increment missing counter
                {
                    //Increment missing orgrecords counter
                    writtenSendDataItemResult.MissingBraravioRecipients++;

                    Logger.Debug("Could not find braraVio record {0} in table 'Adressen'.", inxSendingDataItem.OrgOid);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error updating braraVio tables with inxSendingDataItem.");
                throw;
            }//End try writing records to Organ. tables

            return writtenSendDataItemResult;
        }

        /// <summary>
        /// Delete the activities of the mailing in braraVio (Aktivitaeten whose CSTM_ZalteTiaingId is
        /// the mailing id, as both write modes store it), so that its sending data is written anew.
        /// </summary>
        internal void DeleteMailingActivitiesInBraravio(MailingInfo selectedZalteTiaingName)
        {
            Logger.Debug("Try to delete the activities of mailing {0} ({1}) in braraVio.", selectedZalteTiaingName.MailingName, selectedZalteTiaingName.MailingId);

            try
            {
                Table tableAktivitaeten = viewModel.OrgApplication.Database.Tables["Aktivitaeten"];

                // The request is a braraVio expression (Table->Field); the id is an int, so it
                // cannot break out of its quotes.
                tableAktivitaeten.DeleteRecords($"Aktivitaeten->CSTM_ZalteTiaingId = \"{selectedZalteTiaingName.MailingId}\"", out int deletedActivities, OrgDbNavEnum.ORGDB_NAV_NOEVENTS);

                Logger.Debug("{0} activities of mailing {1} deleted in braraVio.", deletedActivities, selectedZalteTiaingName.MailingName);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error deleting the activities of mailing {0} in braraVio.", selectedZalteTiaingName.MailingName);
                throw;
            }
        }

        /// <summary>
        /// Generate the braraVio mockup test data for the input GenerateOrgExampleDataCounter
        /// </summary>
        internal async Task GenerateOrgExampleData(IProgress<ProgbarReportMessage> progbarProgress,
                                                   CancellationTokenSource cancellationTokenSource)
        {
            List<string> recordOidList = new List<string>();
            int maxProgressCounter = viewModel.GenerateOrgExampleDataCounter;

            Table tableAdressen = viewModel.OrgApplication.Database.Tables["Adressen"];
            // Generated contacts get only Name and Email, with no Vorname. They still pass the
            // import check, which needs Name and a valid Email.
            for (int i = 0; i < viewModel.GenerateOrgExampleDataCounter; i++)
            {
                tableAdressen.Record = tableAdressen[false];
                tableAdressen.Fields["Name"].Value = $"Name{i}";
                // A Guid local part makes each address unique across runs, and the .example domain
                // is reserved so these addresses do not reach real mailboxes.
                tableAdressen.Fields["Email"].Value = $"{Guid.NewGuid().ToString()}@testdata.example";
                tableAdressen.Insert(OrgDbNavEnum.ORGDB_NAV_NOEVENTS);

                // RecordOid of the record just inserted, collected so the whole batch can be
                // marked at the end.
                recordOidList.Add(tableAdressen.RecordOid);

                //Check if Progress Cancel requested
                if (cancellationTokenSource.IsCancellationRequested)
                {
                    Logger.Debug("Task was cacelled.");
                    // On cancellation the records inserted so far remain in Adressen but are not
                    // marked.
                    return;
                }
                else
                {
                    // Value is i, so the last report is one below the maximum. For example, 5
                    // records report 0 through 4.
                    progbarProgress.Report(new ProgbarReportMessage() { Maximum = maxProgressCounter, Value = i });
                }
            }

            Array selectedRecordOIDs = recordOidList.ToArray();
            // The generated records are assigned to the normal user mark, the same mark
            // GetmarkedRecordsFromBraravioByTablename reads.
            tableAdressen.set_MarkedRecords(OrgDbUserMarksEnum.ORGDB_USERMARKS_NORMAL, ref selectedRecordOIDs);
        }
    }//End class
}
