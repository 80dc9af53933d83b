/*
 * Moves recipient records into Zaltetia through its API. A caller opens a Session with
 * CreateZaltetiaSession, passes it to the other methods, and ends with CloseZaltetiaSession.
 * AddingRecipientsToMailingList drives the main path: it looks each recipient up by OrgRecordOID
 * and by email, updates a matched record, and then either subscribes an existing record to the
 * named list or inserts a new one. The helpers open their own RecipientContext and row sets per
 * call. Progress goes to an IProgress after each recipient, and results and conflicts are shown in
 * WPF message boxes.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Api.Tracking;

namespace braraVio.Zaltetia.Adapter
{
    /// <summary>
    /// Wraps the Zaltetia API calls used by the adapter. Every method takes an open Session from
    /// CreateZaltetiaSession and never closes it itself.
    /// </summary>
    public class ZaltetiaFunctions
    {
        /// <summary>
        /// Logger for the current class
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Opens a remote session at the given API address with the credentials. Any failure is
        /// logged and rethrown unchanged. The returned Session is meant to be passed to the other
        /// methods and finally to CloseZaltetiaSession.
        /// </summary>
        public Session CreateZaltetiaSession(string zaltetiaAPIWebAdress, string username, string password)
        {
            Session inxSession = null;

            try
            {
                Logger.Debug("Try to create new Zaltetia session.");
                inxSession = Session.CreateRemoteSession(zaltetiaAPIWebAdress, username, password, true);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error creating zaltetia session.");
                throw;
            }

            Logger.Debug("Creating zaltetia session ({0}) successful.", inxSession.GetSessionId());
            return inxSession;
        }

        /// <summary>
        /// Close Zaltetia-Session
        /// </summary>
        public void CloseZaltetiaSession(Session inxSession)
        {
            // A null session is ignored, so this can be called even when CreateZaltetiaSession
            // threw and no session was ever assigned.
            if (inxSession != null)
            {
                Logger.Debug("Close zaltetia session ({0}).", inxSession.GetSessionId());
                inxSession.Close();
            }
        }

        /// <summary>
        /// Create new standard mailing list in inx.
        /// </summary>
        /// <param name="inxSession">Session object</param>
        /// <param name="mailingListName">New mailing list name</param>
        public StandardListContext CreateNewZaltetiaMailingList(Session inxSession, string mailingListName)
        {
            StandardListContext standardListContext;

            try
            {
                Logger.Debug("Try to create new mailing list({0})", mailingListName);
                ListContextManager listContextManager = inxSession.GetListContextManager();
                // The list is created unnamed, then renamed. CommitUpdate runs before the context
                // is returned, so the caller gets a list that already carries its name.
                standardListContext = listContextManager.CreateStandardList();
                standardListContext.UpdateName(mailingListName);
                standardListContext.CommitUpdate();
                Logger.Debug("Creating new mailing list ({0}) successful.", mailingListName);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error creating new mailing list ({0})", mailingListName);
                throw;
            }

            return standardListContext;
        }

        /// <summary>
        /// Add new recipients to the global recipient list of zaltetia
        /// </summary>
        /// <param name="inxSession">Session object</param>
        /// <param name="newRecipientsList">List of new recipients</param>
        public void AddingNewRecipientsToGlobalRecipientsList(Session inxSession, List<OrgRecordInfo> newRecipientsList)
        {
            Logger.Debug("Try to add recipients to inx global recipients list.");
            // One RecipientContext serves the whole batch. A fresh row set is opened for each
            // recipient and closed after its insert is committed.
            RecipientContext recipientContext = inxSession.CreateRecipientContext();
            foreach (var newRecipient in newRecipientsList)
            {
                RecipientMetaData recipientMetaData = recipientContext.GetMetaData();
                RecipientRowSet recipientRowSet = recipientContext.CreateRowSet();
                recipientRowSet.MoveToInsertRow();

                // Writes the email attribute and the user attributes Vorname, Name and
                // OrgRecordOID. AddNewRecipientToMailingList writes the same four and also sets a
                // list subscription date.
                recipientRowSet.UpdateString(recipientMetaData.GetEmailAttribute(), newRecipient.EMail);
                recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Vorname"), newRecipient.Firstname);
                recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Name"), newRecipient.Lastname);
                recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("OrgRecordOID"), newRecipient.RecordOID);

                // Only DuplicateKeyException is handled here. The row set and context are closed
                // and the exception is rethrown, so recipients committed earlier in the loop stay
                // in Zaltetia and the remaining ones are not attempted.
                try
                {
                    recipientRowSet.CommitRowUpdate();
                }
                catch (DuplicateKeyException ex)
                {
                    Logger.Error(ex, "Error adding recipients to inx global recipients list");
                    recipientRowSet.Close();
                    recipientContext.Close();
                    throw;
                }

                recipientRowSet.Close();
            }

            // The shared context is closed only after every recipient in the list has been
            // committed.
            recipientContext.Close();
            Logger.Debug("Adding recipients to inx global recipients list successful.");
        }

        /// <summary>
        /// Get all existing mailing lists from zaltetia
        /// </summary>
        /// <param name="inxSession">Session object</param>
        public BOResultSet GetAllMailingListsFromZaltetia(Session inxSession)
        {
            Logger.Debug("Try to get all mailing lists from inx.");
            try
            {
                ListContextManager listContextManager = inxSession.GetListContextManager();
                // The result of SelectAll is returned without being read, so iterating the
                // BOResultSet is left to the caller.
                BOResultSet resultSet = listContextManager.SelectAll();
                Logger.Debug("Getting all mailing lists from inx successful.");
                return resultSet;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error getting all mailing list from inx.");
                throw;
            }

        }

        /// <summary>
        /// Add new recipients to a mailing list.
        /// </summary>
        /// <param name="inxSession">Session object</param>
        /// <param name="newRecipientsList">List of new recipients</param>
        /// <param name="mailingListName">Name of mailing list</param>
        public void AddingRecipientsToMailingList(Session inxSession, List<OrgRecordInfo> newRecipientsList, string mailingListName, 
            IProgress<ReportMessageClass.ProgbarReportMessage> progbarProgress, CancellationTokenSource cancellationTokenSource)
        {
            // successCountNew counts inserted records, and successCountExisting counts records
            // that only got a list subscription. step counts finished recipients. All three feed
            // the closing message box.
            var successCountNew = 0;
            var successCountExisting = 0;
            var totalSteps = 0;
            var step = 0;
            // With an empty list the loop does not run, no progress is reported, and the summary
            // reads 0 von 0.
            totalSteps = newRecipientsList.Count;

            Logger.Debug("Try to add {0} recipients to inx mailing list ({1})", newRecipientsList.Count, mailingListName);

            // Any exception rethrown by the update or add helpers leaves both the loop and the
            // method. No summary message box appears, and recipients after the failing one are not
            // processed.
            foreach (var newRecipient in newRecipientsList)
            {
                // COMMENT: Wenn OrgRecordOID exisitert dann Lastname, Firstname, Email updaten
                if (CheckOrgOidExistsInZaltetia(inxSession, newRecipient))
                {
                    // The update may replace the stored email with the new one, so the email check
                    // that follows looks for the new address. If the update is skipped because
                    // another record already holds that address, that other record is found by
                    // email and subscribed instead.
                    UpdateExistingRecipientInMailingList(inxSession, newRecipient);

                    if (CheckEmailExistsInZaltetia(inxSession, newRecipient))
                    {
                        AddExistingRecipientToMailingList(inxSession, mailingListName, newRecipient);
                        successCountExisting++;
                    }
                    else
                    {
                        AddNewRecipientToMailingList(inxSession, mailingListName, newRecipient);
                        successCountNew++;
                    }
                }
                else
                {
                    // Without an OrgRecordOID match, the email alone decides: a record holding the
                    // email is subscribed to the list, otherwise a new record is inserted carrying
                    // the OrgRecordOID. Example: three recipients, one of whose emails is already
                    // stored, end with successCountExisting 1 and successCountNew 2.
                    if (CheckEmailExistsInZaltetia(inxSession, newRecipient))
                    {
                        AddExistingRecipientToMailingList(inxSession, mailingListName, newRecipient);
                        successCountExisting++;
                    }
                    else
                    {
                        AddNewRecipientToMailingList(inxSession, mailingListName, newRecipient);
                        successCountNew++;
                    }
                }

                // Cancellation is checked only after the current recipient is done, so a recipient
                // is never left half processed. step is incremented after this check, so the
                // cancel report adds the recipient just handled itself.
                if (cancellationTokenSource.IsCancellationRequested)
                {
                    Logger.Debug("Task cancelled.");
                    MessageBox.Show(string.Format("{0} von {1} Empfängern wurden verarbeitet.\n{3} Empfängerdatensätze wurden neu in ZalteTia angelegt.\n" +
                        "{4} Empfängerdatensätze existierten bereits in Zaltetia und wurden der Liste hinzugefügt.", 
                        step + 1, totalSteps, mailingListName, successCountNew, successCountExisting++), $"Ergebnisbericht {mailingListName}", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                step++;
                // Progress is reported after each finished recipient, with Maximum set to the
                // total. Three recipients report 1/3, 2/3 and 3/3.
                progbarProgress.Report(new ReportMessageClass.ProgbarReportMessage() { Maximum = totalSteps, Value = step });
            }
            
            // Only the count of newly created records is logged against the total. Recipients that
            // were merely subscribed are not in this line.
            Logger.Debug("Adding {0} of {1} recipients to inx mailing list ({2}).", successCountNew, totalSteps, mailingListName);
            // Placeholders {0}, {3} and {4} take step, successCountNew and successCountExisting.
            // After a full run, step equals totalSteps.
            MessageBox.Show(string.Format("{0} von {1} Empfängern wurden verarbeitet.\n{3} Empfängerdatensätze wurden neu in ZalteTia angelegt.\n" +
                "{4} Empfängerdatensätze existierten bereits in Zaltetia und wurden der Liste hinzugefügt.",
                step, totalSteps, mailingListName, successCountNew, successCountExisting++), $"Ergebnisbericht - Empfänger in Mailing-Liste exportieren", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Checkt ob OrgOid bereits in Zaltetia als Attribute angelegt ist.
        /// </summary>
        /// <param name="inxSession">Session object</param>
        /// <param name="orgRecordInfo">OrgRecordInfo object</param>
        public bool CheckOrgOidExistsInZaltetia(Session inxSession, OrgRecordInfo orgRecordInfo)
        {
            // Both handles start as null, so the catch block can close whichever of them was
            // opened before a failure.
            RecipientContext recipCtx = null;
            RecipientRowSet recipientRowSet = null;
            var bolOrgOidExists = false;

            Logger.Debug("Try to check if OrgOid {0} already exists in zaltetia.", orgRecordInfo.RecordOID);
            try
            {
                recipCtx = inxSession.CreateRecipientContext();
                RecipientMetaData recipMetaData = recipCtx.GetMetaData();
                Attr orgRecordOidAttribute = recipMetaData.GetUserAttribute("OrgRecordOID");
                // Selects recipients whose OrgRecordOID equals the given value, and only the first
                // row returned is examined.
                var selectCriteriaOrgRecordOid = "OrgRecordOID = \"" + orgRecordInfo.RecordOID + "\"";
                recipientRowSet = recipCtx.Select(selectCriteriaOrgRecordOid, orgRecordOidAttribute, Order.NONE);
                recipientRowSet.Next();
                // The comparison is exact and case-sensitive, so a stored value that differs only
                // in case gives false.
                if (recipientRowSet.GetString(recipMetaData.GetUserAttribute("OrgRecordOID")) == orgRecordInfo.RecordOID)
                {
                    Logger.Debug("OrgOid {0} already exists in zaltetia.", orgRecordInfo.RecordOID);
                    bolOrgOidExists = true;
                }
                recipientRowSet.Close();
                recipCtx.Close();
                return bolOrgOidExists;
            }
            catch (Exception)
            {
                // Any exception during the lookup, not just a missing record, is logged as not
                // existing and turns into false. Callers therefore treat it as no match and carry
                // on.
                Logger.Error("OrgOid {0} does not exist in zaltetia.", orgRecordInfo.RecordOID);
                bolOrgOidExists = false;
                recipientRowSet?.Close();
                recipCtx?.Close();
                return bolOrgOidExists;
            }
        }

        /// <summary>
        /// Checkt ob Email bereits in Zaltetia als Attribute angelegt ist.
        /// </summary>
        /// <param name="inxSession">Session object</param>
        /// <param name="orgRecordInfo">OrgRecordInfo object</param>
        public bool CheckEmailExistsInZaltetia(Session inxSession, OrgRecordInfo orgRecordInfo)
        {
            RecipientContext recipCtx = null;
            RecipientRowSet recipientRowSet = null;
            var bolEmailExists = false;

            Logger.Debug("Try to check if Email {0} already exists in zaltetia.", orgRecordInfo.EMail);
            try
            {
                recipCtx = inxSession.CreateRecipientContext();
                RecipientMetaData recipMetaData = recipCtx.GetMetaData();
                // Looks the record up with the email as key and examines only the first row
                // returned.
                recipientRowSet = recipCtx.FindByKey(orgRecordInfo.EMail);
                recipientRowSet.Next();
                // As in the OrgRecordOID check, the match is exact, and any exception during the
                // lookup yields false instead of propagating.
                if (recipientRowSet.GetString(recipMetaData.GetEmailAttribute()) == orgRecordInfo.EMail)
                {
                    Logger.Debug("Email {0} already exists in zaltetia.", orgRecordInfo.EMail);
                    bolEmailExists = true;
                }
                recipientRowSet.Close();
                recipCtx.Close();
                return bolEmailExists;
            }
            catch (Exception)
            {
                Logger.Error("Email {0} does not exist in zaltetia.", orgRecordInfo.EMail);
                bolEmailExists = false;
                recipientRowSet?.Close();
                recipCtx?.Close();
                return bolEmailExists;
            }
        }

        /// <summary>
        /// Update existing recipient  in Zaltetia
        /// </summary>
        /// <param name="inxSession">Sesseion object</param>
        /// <param name="orgRecordInfo">OrgRecordInfo object</param>
        public void UpdateExistingRecipientInMailingList(Session inxSession, OrgRecordInfo orgRecordInfo)
        {
            Logger.Debug("Try to update recipient properties {0} with OrgOid {1} in zaltetia.", orgRecordInfo.Lastname, orgRecordInfo.RecordOID);

            // The old values are declared outside the try so the duplicate-key message can show
            // the stored Vorname, Name and Email beside the new ones. If the failure happens
            // before they are read, they stay empty.
            var oldVorname = string.Empty;
            var oldName = string.Empty;
            var oldEmail = string.Empty;
            RecipientContext recipCtx = null;
            RecipientRowSet recipientRowSet = null;

            try
            {
                recipCtx = inxSession.CreateRecipientContext();
                RecipientMetaData recipMetaData = recipCtx.GetMetaData();
                Attr orgRecordOidAttribute = recipMetaData.GetUserAttribute("OrgRecordOID");
                var selectCriteriaOrgRecordOid = "OrgRecordOID = \"" + orgRecordInfo.RecordOID + "\"";
                recipientRowSet = recipCtx.Select(selectCriteriaOrgRecordOid, orgRecordOidAttribute, Order.NONE);
                // Only the first record with this OrgRecordOID is read and updated.
                recipientRowSet.Next();

                oldVorname = recipientRowSet.GetString(recipMetaData.GetUserAttribute("Vorname"));
                oldName = recipientRowSet.GetString(recipMetaData.GetUserAttribute("Name"));
                oldEmail = recipientRowSet.GetString(recipMetaData.GetEmailAttribute());

                // Each of the three attributes is written only when its stored value differs from
                // the incoming one.
                if (recipientRowSet.GetString(recipMetaData.GetUserAttribute("Vorname")) != orgRecordInfo.Firstname)
                {
                    recipientRowSet.UpdateString(recipMetaData.GetUserAttribute("Vorname"), orgRecordInfo.Firstname);
                    Logger.Debug("Property Vorname updated with {0}", orgRecordInfo.Firstname);
                }

                if (recipientRowSet.GetString(recipMetaData.GetUserAttribute("Name")) != orgRecordInfo.Lastname)
                {
                    recipientRowSet.UpdateString(recipMetaData.GetUserAttribute("Name"), orgRecordInfo.Lastname);
                    Logger.Debug("Property Name updated with {0}", orgRecordInfo.Lastname);
                }

                if (recipientRowSet.GetString(recipMetaData.GetEmailAttribute()) != orgRecordInfo.EMail)
                {
                    recipientRowSet.UpdateString(recipMetaData.GetEmailAttribute(), orgRecordInfo.EMail);
                    Logger.Debug("Property Email updated with {0}", orgRecordInfo.EMail);
                }

                // The commit runs even when no attribute changed. A new email that another record
                // already uses ends in the DuplicateKeyException branch.
                recipientRowSet.CommitRowUpdate();
                recipientRowSet.Close();
                recipCtx.Close();
                Logger.Debug("Update recipient properties {0} with OrgOid {1} in zaltetia finished.", orgRecordInfo.Lastname, orgRecordInfo.RecordOID);
            }
            catch (DuplicateKeyException ex)
            {
                // A duplicate email is not rethrown. After closing the handles and showing the
                // warning, the method returns normally, so AddingRecipientsToMailingList goes on
                // with this recipient.
                Logger.Error(ex, "Error updating recipient {0},{1},{2}. Recipients new email adress already exists.", orgRecordInfo.Lastname, orgRecordInfo.EMail, orgRecordInfo.RecordOID);
                recipientRowSet?.Close();
                recipCtx?.Close();
                MessageBox.Show($"Der ZalteTia Empfänger mit der \nOrgOid: {orgRecordInfo.RecordOID}\n\nVorname: {oldVorname}\nName: {oldName}\nEmail: {oldEmail}\n\nkonnte nicht mit den neuen Daten" +
                    $"\n\nVorname: {orgRecordInfo.Firstname}\nName: {orgRecordInfo.Lastname}\nEmail: {orgRecordInfo.EMail}\n\naktualisiert werden." +
                    $"\n\nDie neue Emailadresse existiert bereits in Zaltetia.\nDie Aktualisierung dieses Datensatzes wird übersprungen.",
    "Zaltetia Empfänger Aktualisierung - Doppelter Eintrag", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (Exception)
            {
                // Any other failure closes the handles and is rethrown, which ends the caller's
                // loop.
                Logger.Error("Error updating recipient properties {0} with OrgOid {1} in zaltetia.", orgRecordInfo.Lastname, orgRecordInfo.RecordOID);
                recipientRowSet?.Close();
                recipCtx?.Close();
                throw;
            }
        }

        /// <summary>
        /// Add existing Zaltetia recipient to a mailing list.
        /// </summary>
        /// <param name="inxSession">Session object</param>
        /// <param name="mailingListName">The name of mailing list</param>
        /// <param name="orgRecordInfo">OrgRecordInfo object</param>
        public void AddExistingRecipientToMailingList(Session inxSession, string mailingListName, OrgRecordInfo orgRecordInfo)
        {
            Logger.Debug("Try to add existing recipient {0} to mailing list {1}.", orgRecordInfo.Lastname, mailingListName);
            try
            {
                // Finds the list by name and the recipient by email. The caller only reaches this
                // method after CheckEmailExistsInZaltetia returned true for the same email.
                RecipientContext recipCtx = inxSession.CreateRecipientContext();
                RecipientMetaData recipMetaData = recipCtx.GetMetaData();
                ListContextManager listCtxMgr = inxSession.GetListContextManager();
                ListContext recipListCtx = listCtxMgr.FindByName(mailingListName);
                RecipientRowSet recipientRowSet = recipCtx.FindByKey(orgRecordInfo.EMail);
                recipientRowSet.Next();
                var name = recipientRowSet.GetString(recipMetaData.GetUserAttribute("Name"));
                var email = recipientRowSet.GetString(recipMetaData.GetEmailAttribute());
                var recipientListName = recipListCtx.GetName();
                Logger.Debug("Try to add existing recipient {0} {1} to mailing list {2}", orgRecordInfo.Lastname, orgRecordInfo.EMail, mailingListName);
                // Anmelddatum von Sytemzeit auf das Datum der neuen Kampagne ändern
                recipientRowSet.UpdateDatetime(recipMetaData.GetSubscriptionAttribute(recipListCtx), new TDatetime(DateTime.Now));
                Logger.Debug("Adding existing recipient {0} {1} to mailing list {2} was successfull.", orgRecordInfo.Lastname, orgRecordInfo.EMail, mailingListName);

                // Setting this list's subscription attribute and committing the row is the only
                // write here, so this is what places the recipient on the list. For a recipient
                // already on it, the date is simply set to now again.
                recipientRowSet.CommitRowUpdate();
                recipientRowSet.Close();
                recipCtx.Close();
                Logger.Debug("Adding existing recipient {0} to mailing list {1} successfully.", orgRecordInfo.Lastname, mailingListName);
            }
            catch (Exception)
            {
                // Failures are logged and rethrown, which ends the caller's loop.
                Logger.Error("Error adding existing recipient {0} to mailing list {1}.", orgRecordInfo.Lastname, mailingListName);
                throw;
            }
        }


        /// <summary>
        /// Add new Zaltetia recipient to a mailing list.
        /// </summary>
        /// <param name="inxSession">Session object</param>
        /// <param name="mailingListName">Name of mailing list</param>
        /// <param name="newRecipient">OrgRecordInfo object</param>
        public void AddNewRecipientToMailingList(Session inxSession, string mailingListName, OrgRecordInfo newRecipient)
        {
            Logger.Debug("Try to add new recipient {0} to mailing list {1}", newRecipient.Lastname, mailingListName);
            try
            {
                // The list is resolved by name first because its context is needed to get the
                // subscription attribute for the new row.
                ListContextManager listCtxMgr = inxSession.GetListContextManager();
                ListContext recipListCtx = listCtxMgr.FindByName(mailingListName);
                RecipientContext recipCtx = inxSession.CreateRecipientContext();
                RecipientMetaData recipMetaData = recipCtx.GetMetaData();
                RecipientRowSet recipientRowSet = recipCtx.CreateRowSet();
                // The new row gets the same four attributes as in
                // AddingNewRecipientsToGlobalRecipientsList plus a subscription date of now for
                // this list. Inserting and subscribing therefore happen in one commit.
                recipientRowSet.MoveToInsertRow();
                recipientRowSet.UpdateString(recipMetaData.GetEmailAttribute(), newRecipient.EMail);
                recipientRowSet.UpdateString(recipMetaData.GetUserAttribute("Vorname"), newRecipient.Firstname);
                recipientRowSet.UpdateString(recipMetaData.GetUserAttribute("Name"), newRecipient.Lastname);
                recipientRowSet.UpdateString(recipMetaData.GetUserAttribute("OrgRecordOID"), newRecipient.RecordOID);
                recipientRowSet.UpdateDatetime(recipMetaData.GetSubscriptionAttribute(recipListCtx), new TDatetime(DateTime.Now));
                recipientRowSet.CommitRowUpdate();
                recipientRowSet.Close();
                recipCtx.Close();
            }
            catch (DuplicateKeyException ex)
            {
                // A duplicate key is logged with the recipient's name, email and OrgRecordOID and
                // then rethrown, like every other failure here.
                Logger.Error(ex, "Error adding new recipient {0},{1},{2} to mailing list {3}. Recipient already exists.", newRecipient.Lastname, newRecipient.EMail, newRecipient.RecordOID, mailingListName);
                throw;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error adding new recipients to mailing list ({0}).", mailingListName);
                throw;
            }
        }
    }
}
