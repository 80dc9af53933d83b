/*
 * Pushes contact records (OrgRecordInfo) into mailing lists of the Zaltetia Xpro remote API. A
 * session comes from CreateZaltetiaSession, is passed to every other method, and is ended with
 * CloseZaltetiaSession. SyncRecipientsWithMailingList drives the main flow. It counts list
 * subscribers whose OrgRecordOID is missing from the input and lets the user unsubscribe them.
 * Then, for each input record, it looks the recipient up by OrgRecordOID and by email, updates or
 * inserts it, and subscribes it by writing a date into the list's subscription attribute. Dialogs
 * are shown through Application.Current.Dispatcher.Invoke.
 */
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Recipient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace braraVio.Zaltetia.Adapter
{
	/// <summary>
	/// Holds no state besides the static logger; every method takes the session as an argument.
	/// Dialogs go through Dispatcher.Invoke, which runs them on the WPF UI thread and blocks the
	/// calling thread until the user closes them, so the sync can run on a worker thread while a
	/// WPF Application is current.
	/// </summary>
	public class ZaltetiaFunctions
	{
		private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Returns true for null and for any string with neither a double quote nor a backslash.
		/// For example, 4711 passes, while a value containing a quote fails. Callers wrap the OID
		/// in double quotes to build a filter expression, so this check keeps the delimiter and the
		/// escape character out of the value.
		/// </summary>
		private static bool IsSafeFilterValue(string value)
		{
			return value == null || (value.IndexOf('"') < 0 && value.IndexOf('\\') < 0);
		}

		/// <summary>
		/// Failures are logged and rethrown, so the caller decides how to react. On success, the
		/// session must later be passed to CloseZaltetiaSession.
		/// </summary>
		public Com.Zaltetia.Xpro.Api.Session CreateZaltetiaSession(string zaltetiaAPIWebAdress, string username, string password)
		{
			Com.Zaltetia.Xpro.Api.Session session = null;

			try
			{
				Logger.Debug("Try to create new Zaltetia session.");
				// Any exception from the remote call is logged and rethrown by the catch below, so
				// the code after the try only runs once the call has returned normally.
				session = Com.Zaltetia.Xpro.Api.Session.CreateRemoteSession(zaltetiaAPIWebAdress, username, password, true);
			}
			catch (Exception e)
			{
				Logger.Error(e, "Error creating zaltetia session.");
				throw;
			}

			Logger.Debug("Creating zaltetia session ({0}) successful.", session.GetSessionId());
			return session;
		}

		public void CloseZaltetiaSession(Session inxSession)
		{
			// A null session is ignored, so a variable left unassigned because
			// CreateZaltetiaSession threw can be passed in without a separate check.
			if (inxSession != null)
			{
				Logger.Debug("Close zaltetia session ({0}).", inxSession.GetSessionId());
				inxSession.Close();
			}
		}

		/// <summary>
		/// Other methods address lists only through FindByName, so the name given here is how
		/// SyncRecipientsWithMailingList and the add and remove methods find this list later.
		/// Errors are logged and rethrown.
		/// </summary>
		public Com.Zaltetia.Xpro.Api.List.StandardListContext CreateNewZaltetiaMailingList(Com.Zaltetia.Xpro.Api.Session inxSession, string mailingListName)
		{
			try
			{
				Logger.Debug("Try to create new mailing list({0})", mailingListName);
				ListContextManager listContextManager = inxSession.GetListContextManager();
				Com.Zaltetia.Xpro.Api.List.StandardListContext standardListContext = listContextManager.CreateStandardList();
				// The name is set on the new list before CommitUpdate, so the committed list
				// carries it.
				standardListContext.UpdateName(mailingListName);
				standardListContext.CommitUpdate();
				Logger.Debug("Creating new mailing list ({0}) successful.", mailingListName);
				return standardListContext;
			}
			catch (Exception e)
			{
				Logger.Error(e, "Error creating new mailing list ({0})", mailingListName);
				throw;
			}
		}

		/// <summary>
		/// Inserts one recipient row per record into the recipient store, filling only email,
		/// Vorname, Name and OrgRecordOID. No Anrede and no subscription date are written, so the
		/// new rows belong to no mailing list. An empty input opens and closes the context without
		/// inserting anything.
		/// </summary>
		public void AddingNewRecipientsToGlobalRecipientsList(Com.Zaltetia.Xpro.Api.Session inxSession, List<OrgRecordInfo> newRecipientsList)
		{
			Logger.Debug("Try to add recipients to inx global recipients list.");

			RecipientContext recipientContext = inxSession.CreateRecipientContext();

			foreach (OrgRecordInfo rec in newRecipientsList)
			{
				// A fresh row set is created for each record and closed after its commit, so each
				// insert is committed on its own.
				RecipientMetaData recipientMetaData = recipientContext.GetMetaData();
				RecipientRowSet recipientRowSet = recipientContext.CreateRowSet();
				// The row set is switched to its insert row, so the UpdateString calls fill a new
				// recipient that CommitRowUpdate then adds.
				recipientRowSet.MoveToInsertRow();
				recipientRowSet.UpdateString(recipientMetaData.GetEmailAttribute(), rec.EMail);
				recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Vorname"), rec.Firstname);
				recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Name"), rec.Lastname);
				recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("OrgRecordOID"), rec.RecordOID);

				try
				{
					// On a duplicate key, the row set and context are closed and the exception is
					// rethrown. This ends the loop, and records committed earlier stay in the
					// store.
					recipientRowSet.CommitRowUpdate();
				}
				catch (DuplicateKeyException e)
				{
					Logger.Error(e, "Error adding recipients to inx global recipients list");
					recipientRowSet.Close();
					recipientContext.Close();
					throw;
				}
				recipientRowSet.Close();
			}
			recipientContext.Close();
			Logger.Debug("Adding recipients to inx global recipients list successful.");
		}

		/// <summary>
		/// Returns the result of SelectAll over all lists, and the result set is left open for the
		/// caller. Errors are logged and rethrown.
		/// </summary>
		public BOResultSet GetAllMailingListsFromZaltetia(Com.Zaltetia.Xpro.Api.Session inxSession)
		{
			Logger.Debug("Try to get all mailing lists from inx.");
			try
			{
				ListContextManager listContextManager = inxSession.GetListContextManager();
				BOResultSet listContextAll = listContextManager.SelectAll();
				Logger.Debug("Getting all mailing lists from inx successful.");
				return listContextAll;
			}
			catch (Exception e)
			{
				Logger.Error(e, "Error getting all mailing list from inx.");
				throw;
			}
		}

		/// <summary>
		/// Counts without changing anything. It uses the same selection and the same OID match as
		/// RemoveRecipientsFromMailingList. Example: subscribers with OIDs A, B and C and input
		/// records A and C give 1, because only B has no match. The match uses exact,
		/// case-sensitive string equality. Any scans the whole input for each subscriber.
		/// </summary>
		public int CheckRemoveableRecipientsFromMailingList(Com.Zaltetia.Xpro.Api.Session inxSession, List<OrgRecordInfo> newRecipientsList, string mailingListName)
		{
			Logger.Debug("Try to search for removeable recipients in mailing list {0}.", mailingListName);
			int recordCount = 0;
			int removeableRecipients = 0;
			RecipientContext recipientContext = inxSession.CreateRecipientContext();
			RecipientMetaData recipientMetaData = recipientContext.GetMetaData();
			ListContextManager listContextManager = inxSession.GetListContextManager();

			// The list is looked up by name, so the name must match the one stored in Zaltetia.
			ListContext listContext = listContextManager.FindByName(mailingListName);
			Com.Zaltetia.Xpro.Api.Recipient.Attr subscriptionAttribute = recipientMetaData.GetSubscriptionAttribute(listContext);
			// OrgRecordOID is the user attribute that links a Zaltetia recipient to its source
			// record. Every match in this file compares against it.
			Com.Zaltetia.Xpro.Api.Recipient.Attr orgRecordOidAttribute = recipientMetaData.GetUserAttribute("OrgRecordOID");

			// Rows come back unordered (Order.NONE). Order does not matter because every row is
			// visited.
			RecipientRowSet recipientRowSet = recipientContext.Select(listContext, subscriptionAttribute, Order.NONE);
			recordCount = recipientRowSet.GetRowCount();
			// With no subscribers, the scan is skipped and 0 is returned.
			if (recordCount > 0)
			{
				while (recipientRowSet.Next())
				{
					string existingRecipientOrgRecordOid = recipientRowSet.GetString(orgRecordOidAttribute);

					if (!(newRecipientsList.Any(rec => rec.RecordOID == existingRecipientOrgRecordOid)))
					{
						removeableRecipients++;
					}
				}
				recipientRowSet.CommitRowUpdate();
			}
			recipientRowSet.Close();
			Logger.Debug("{0} recipients in mailing list {1} were not in the current export selection anymore and are removeable.", removeableRecipients, mailingListName);
			return removeableRecipients;
		}

		/// <summary>
		/// Unsubscribes every list member whose OrgRecordOID is not in the input, and returns how
		/// many rows it changed. The recipients themselves stay in the store. If the list has not
		/// changed since CheckRemoveableRecipientsFromMailingList ran, the result equals that
		/// method's count.
		/// </summary>
		public int RemoveRecipientsFromMailingList(Com.Zaltetia.Xpro.Api.Session inxSession, List<OrgRecordInfo> newRecipientsList, string mailingListName)
		{
			Logger.Debug("Try to remove recipients in mailing list {0}.", mailingListName);
			int recordCount = 0;
			int removedRecipients = 0;
			RecipientContext recipientContext = inxSession.CreateRecipientContext();
			RecipientMetaData recipientMetaData = recipientContext.GetMetaData();
			ListContextManager listContextManager = inxSession.GetListContextManager();

			ListContext listContext = listContextManager.FindByName(mailingListName);
			Com.Zaltetia.Xpro.Api.Recipient.Attr subscriptionAttribute = recipientMetaData.GetSubscriptionAttribute(listContext);
			Com.Zaltetia.Xpro.Api.Recipient.Attr orgRecordOidAttribute = recipientMetaData.GetUserAttribute("OrgRecordOID");

			RecipientRowSet recipientRowSet = recipientContext.Select(listContext, subscriptionAttribute, Order.NONE);
			recordCount = recipientRowSet.GetRowCount();

			while (recipientRowSet.Next())
			{
				string existingRecipientOrgRecordOid = recipientRowSet.GetString(orgRecordOidAttribute);

				if (!(newRecipientsList.Any(rec => rec.RecordOID == existingRecipientOrgRecordOid)))
				{
					// A null subscription date undoes the current-time value written by
					// AddExistingRecipientToMailingList and AddNewRecipientToMailingList, which
					// takes the recipient off this list only.
					recipientRowSet.UpdateDatetime(subscriptionAttribute, null);
					// Each removal is committed at once, so rows changed before an exception stay
					// removed.
					recipientRowSet.CommitRowUpdate();
					removedRecipients++;
				}
			}
			recipientRowSet.Close();
			Logger.Debug("{0} recipients in mailing list {1} were not in the current export selection anymore and have been removed.", removedRecipients, mailingListName);
			return removedRecipients;
		}

		/// <summary>
		/// Returns nothing; the outcome goes to the log and to a summary dialog. Progress is
		/// reported once per handled recipient. Cancellation is only seen between recipients.
		/// Exceptions rethrown by the add and update helpers end the run without a summary.
		/// </summary>
		public void SyncRecipientsWithMailingList(Com.Zaltetia.Xpro.Api.Session inxSession, List<OrgRecordInfo> newRecipientsList, string mailingListName, IProgress<ReportMessageClass.ProgbarReportMessage> progbarProgress, System.Threading.CancellationTokenSource cancellationTokenSource)
		{
			int removedRecipientsCounter = 0;
			int insertedRecipientsCounter = 0;
			int existingRecipientsCounter = 0;
			int progressMaxCount = 0;
			int progressCounter = 0;
			// The input count serves both as the progress bar maximum and as the denominator in
			// the summary.
			progressMaxCount = newRecipientsList.Count;

			int removeableRecipientsCounter;

			// The count comes first, so the user is asked only when at least one subscriber would
			// be removed.
			removeableRecipientsCounter = CheckRemoveableRecipientsFromMailingList(inxSession, newRecipientsList, mailingListName);

			if (removeableRecipientsCounter > 0)
			{
				// The dialog asks whether the counted subscribers, who are not in the current
				// selection, should be removed. Dispatcher.Invoke returns the user's choice to
				// this thread.
				MessageBoxResult result = Application.Current.Dispatcher.Invoke(() =>
				{
					return MessageBox.Show(Application.Current.MainWindow, $"{removeableRecipientsCounter} Empfänger der Mailing-Liste \"{mailingListName}\"\nbefinden sich nicht in der aktuellen Selektion aus braraVio.\n\nSollen diese Empfänger aus der Mailing-Liste\nentfernt werden?", $"Empfänger aus Ixmail Mailing-Liste entfernen", MessageBoxButton.YesNo, MessageBoxImage.Question);
				});

				// Answering No leaves them subscribed, and the removed count stays 0.
				if (result == MessageBoxResult.Yes)
				{
					removedRecipientsCounter = RemoveRecipientsFromMailingList(inxSession, newRecipientsList, mailingListName);
				}
			}


			Logger.Debug("Try to sync {0} recipients with inx mailing list ({1})", newRecipientsList.Count, mailingListName);
			foreach (OrgRecordInfo newRecipient in newRecipientsList)
			{
				// A known OID means the stored recipient is first rewritten from the input, which
				// may include its email. The email check below then sees the updated record.
				if (CheckOrgOidExistsInZaltetia(inxSession, newRecipient))
				{
					// Duplicate-email failures are handled inside this call with a dialog and are
					// not rethrown, so the loop continues.
					UpdateExistingRecipientByOrgOidInMailingList(inxSession, newRecipient);

					// Existing email: only the subscription is set, and the recipient counts as
					// existing. Otherwise a new recipient row is inserted and counted as inserted.
					if (CheckEmailExistsInZaltetia(inxSession, newRecipient))
					{
						AddExistingRecipientToMailingList(inxSession, mailingListName, newRecipient);
						existingRecipientsCounter++;
					}
					else
					{
						AddNewRecipientToMailingList(inxSession, mailingListName, newRecipient);
						insertedRecipientsCounter++;
					}
				}
				else
				{
					// The contact has an unknown OID, but its email already exists. Emails are
					// unique keys in Zaltetia, so inserting is impossible. The user chooses between
					// taking over the existing record and reusing it unchanged.
					if (CheckEmailExistsInZaltetia(inxSession, newRecipient))
					{
						Logger.Error("User tries to export a recipient with a new orgRecordOid ({0}) and an existing mailaddress ({1}) to '{2}'. This is not possible.Show message Box for handling decision...", newRecipient.RecordOID, newRecipient.EMail, mailingListName);

						// The title shows progressCounter, the number of recipients already
						// finished. For the third of 10 recipients it therefore shows 2/10.
						MessageBoxResult checkResult = System.Windows.Application.Current.Dispatcher.Invoke(() =>
						{
							return MessageBox.Show(Application.Current.MainWindow, $"Sie versuchen einen neuen Kontakt mit der\nRecordOid: \n{newRecipient.RecordOID}\n\nund der bereits in Zaltetia existierenden\n\nEMail-Adresse: \n{newRecipient.EMail}\n\nzusätzlich in eine Zaltetia Empfängerliste zu exportieren.\nDas ist nicht möglich.\nEmail-Adressen müssen in Zaltetia einzigartig sein.\n\nSoll der in Zaltetia existierende Empfänger durch den neuen Empfänger ersetzt werden ? (Ja)\n\nOder soll der bereits in Zaltetia existierende Empfänger weiter verwendet werden? (Nein)", $"Empfängerdaten nach Zaltetia exportieren - Kontakt {progressCounter}/{progressMaxCount}", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
						});

						if (checkResult == MessageBoxResult.Yes)
						{
							// "Yes" rewrites the existing recipient's name and OrgRecordOID to the
							// new contact and subscribes it to the list. It then counts as inserted.
							UpdateExistingRecipientByMailInMailingList(inxSession, newRecipient);
							AddExistingRecipientToMailingList(inxSession, mailingListName, newRecipient);
							insertedRecipientsCounter++;
						}
						else
						{
							// No: the stored name and OrgRecordOID stay as they are, and the
							// existing recipient is only subscribed.
							AddExistingRecipientToMailingList(inxSession, mailingListName, newRecipient);
							existingRecipientsCounter++;
						}
					}
					else
					{
						// Neither the OID nor the email is known, so a complete recipient is
						// inserted together with its list subscription.
						AddNewRecipientToMailingList(inxSession, mailingListName, newRecipient);
						insertedRecipientsCounter++;
					}
				}
				// Cancellation is checked after the current recipient has been fully handled, so
				// no recipient is left half-processed. The summary, which counts that recipient in,
				// is shown before returning early.
				if (cancellationTokenSource.IsCancellationRequested)
				{
					Logger.Debug("Task cancelled.");
					System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
					{
						MessageBox.Show(Application.Current.MainWindow, $"{progressCounter + 1} von {progressMaxCount} Empfänger der\nMailing-Liste \"{mailingListName}\" wurden verarbeitet.\n\n{removedRecipientsCounter} Empfängerdatensätze\nwurden aus der Mailing-Liste entfernt. \n\n{insertedRecipientsCounter} Empfängerdatensätze\nwurden neu in ZalteTia angelegt.\n\n{existingRecipientsCounter++} Empfängerdatensätze\nexistierten bereits in Zaltetia und wurden der Liste hinzugefügt.", $"Ergebnisbericht - Empfängerdaten nach Zaltetia exportieren - {mailingListName}", MessageBoxButton.OK, MessageBoxImage.Asterisk);
					}));
					// Returning here skips the progress report for this recipient and the final
					// summary below.
					return;
				}

				// The counter is raised after the cancellation check, so the cancel summary above
				// adds the recipient handled in the cancelled iteration.
				progressCounter++;
				// Value runs from 1 to Count. An empty input sends no report, and the summary
				// shows 0 of 0.
				progbarProgress.Report(new ReportMessageClass.ProgbarReportMessage { Maximum = progressMaxCount, Value = progressCounter });
			}
			Logger.Debug("Adding {0} of {1} recipients to inx mailing list ({2}).", insertedRecipientsCounter, progressMaxCount, mailingListName);

			// By now progressCounter equals the input count. The interpolation reads
			// existingRecipientsCounter before its post-increment, so the dialog shows the count
			// itself.
			System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
			{
				MessageBox.Show(Application.Current.MainWindow, $"{progressCounter} von {progressMaxCount} Empfänger der\nMailing-Liste \"{mailingListName}\" wurden verarbeitet.\n\n{removedRecipientsCounter} Empfängerdatensätze\nwurden aus der Mailing-Liste entfernt. \n\n{insertedRecipientsCounter} Empfängerdatensätze\nwurden neu in ZalteTia angelegt.\n\n{existingRecipientsCounter++} Empfängerdatensätze\nexistierten bereits in Zaltetia und wurden der Liste hinzugefügt.", $"Ergebnisbericht - Empfängerdaten nach Zaltetia exportieren - {mailingListName}", MessageBoxButton.OK, MessageBoxImage.Asterisk);
			}));
		}

		/// <summary>
		/// Returns true only if the filtered query yields a first row whose OrgRecordOID equals the
		/// input exactly. An OID with a quote or backslash returns false without a query, so the
		/// sync treats it as unknown. Any exception from the query or the read is logged as a
		/// missing OID and also gives false.
		/// </summary>
		public bool CheckOrgOidExistsInZaltetia(Com.Zaltetia.Xpro.Api.Session inxSession, OrgRecordInfo orgRecordInfo)
		{
			RecipientRowSet recipientRowSet = null;
			bool returnValue = false;

			Logger.Debug("Try to check if OrgOid {0} already exists in zaltetia.", orgRecordInfo.RecordOID);
			if (!IsSafeFilterValue(orgRecordInfo.RecordOID))
			{
				Logger.Error("OrgOid {0} contains invalid characters.", orgRecordInfo.RecordOID);
				return false;
			}
			try
			{
				RecipientContext recipientContext = inxSession.CreateRecipientContext();
				RecipientMetaData recipientMetaData = recipientContext.GetMetaData();
				Com.Zaltetia.Xpro.Api.Recipient.Attr orgRecordOidAttribute = recipientMetaData.GetUserAttribute("OrgRecordOID");

				// Builds the filter expression. For OID 4711 it reads OrgRecordOID = "4711", with
				// the value in double quotes.
				String selectSql = "OrgRecordOID = " + "\"" + orgRecordInfo.RecordOID + "\"";

				recipientRowSet = recipientContext.Select(selectSql, orgRecordOidAttribute, Order.NONE);
				// The result of Next is not checked. Only the first row is read, and the equality
				// test below decides the result.
				recipientRowSet.Next();

				if (recipientRowSet.GetString(recipientMetaData.GetUserAttribute("OrgRecordOID")) == orgRecordInfo.RecordOID)
				{
					Logger.Debug("OrgOid {0} already exists in zaltetia.", orgRecordInfo.RecordOID);
					returnValue = true;
				}
				recipientRowSet.Close();

				return returnValue;
			}
			catch (Exception)
			{
				Logger.Error("OrgOid {0} does not exist in zaltetia.", orgRecordInfo.RecordOID);
				returnValue = false;
				recipientRowSet?.Close();
				return returnValue;
			}
		}

		/// <summary>
		/// Looks the recipient up by key with the raw email, so no filter string is built and no
		/// character check is needed. Returns true only if the first row's email equals the input
		/// exactly, using case-sensitive comparison. Any exception yields false.
		/// </summary>
		public bool CheckEmailExistsInZaltetia(Com.Zaltetia.Xpro.Api.Session inxSession, OrgRecordInfo orgRecordInfo)
		{
			RecipientRowSet recipientRowSet = null;
			bool returnValue = false;

			Logger.Debug("Try to check if Email {0} already exists in zaltetia.", orgRecordInfo.EMail);
			try
			{
				RecipientContext recipientContext = inxSession.CreateRecipientContext();
				RecipientMetaData recipientMetaData = recipientContext.GetMetaData();

				recipientRowSet = recipientContext.FindByKey(orgRecordInfo.EMail);
				recipientRowSet.Next();

				if (recipientRowSet.GetString(recipientMetaData.GetEmailAttribute()) == orgRecordInfo.EMail)
				{
					Logger.Debug("Email {0} already exists in zaltetia.", orgRecordInfo.EMail);
					returnValue = true;
				}

				recipientRowSet.Close();
				return returnValue;
			}
			catch (Exception)
			{
				Logger.Error("Email {0} does not exist in zaltetia.", orgRecordInfo.EMail);
				returnValue = false;
				recipientRowSet?.Close();
				return returnValue;
			}
		}

		/// <summary>
		/// Finds the recipient by email and makes its Vorname, Name and OrgRecordOID match the
		/// input. Anrede and the email itself are left as they are. A DuplicateKeyException is
		/// shown in a dialog and not rethrown. Other exceptions are logged and rethrown.
		/// </summary>
		public void UpdateExistingRecipientByMailInMailingList(Com.Zaltetia.Xpro.Api.Session inxSession, OrgRecordInfo orgRecordInfo)
		{
			Logger.Debug("Try to update recipient properties {0} with EMail {1} in zaltetia.", orgRecordInfo.Lastname, orgRecordInfo.EMail);
			string oldRecipientsFirstname = string.Empty;
			string oldRecipientsName = string.Empty;
			string oldRecipientsOrgRecOid = string.Empty;
			try
			{
				RecipientContext recipientContext = inxSession.CreateRecipientContext();
				RecipientMetaData recipientMetaData = recipientContext.GetMetaData();

				RecipientRowSet recipientRowSet = recipientContext.FindByKey(orgRecordInfo.EMail);
				recipientRowSet.Next();

				// The old values are read before any change, so the duplicate-key dialog can show
				// the stored data beside the new data.
				oldRecipientsFirstname = recipientRowSet.GetString(recipientMetaData.GetUserAttribute("Vorname"));
				oldRecipientsName = recipientRowSet.GetString(recipientMetaData.GetUserAttribute("Name"));
				oldRecipientsOrgRecOid = recipientRowSet.GetString(recipientMetaData.GetUserAttribute("OrgRecordOID"));

				// Each attribute is written only when it differs. CommitRowUpdate still runs when
				// nothing changed.
				if (recipientRowSet.GetString(recipientMetaData.GetUserAttribute("Vorname")) != orgRecordInfo.Firstname)
				{
					recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Vorname"), orgRecordInfo.Firstname);
					Logger.Debug("Property Vorname updated with {0}", orgRecordInfo.Firstname);
				}
				if (recipientRowSet.GetString(recipientMetaData.GetUserAttribute("Name")) != orgRecordInfo.Lastname)
				{
					recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Name"), orgRecordInfo.Lastname);
					Logger.Debug("Property Name updated with {0}", orgRecordInfo.Lastname);
				}
				if (recipientRowSet.GetString(recipientMetaData.GetUserAttribute("OrgRecordOID")) != orgRecordInfo.RecordOID)
				{
					recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("OrgRecordOID"), orgRecordInfo.RecordOID);
					Logger.Debug("Property OrgRecordOid updated with {0}", orgRecordInfo.RecordOID);
				}

				recipientRowSet.CommitRowUpdate();
				recipientRowSet.Close();
				Logger.Debug("Update recipient properties {0} with EMail {1} in zaltetia finished.", orgRecordInfo.Lastname, orgRecordInfo.EMail);
			}
			catch (DuplicateKeyException e)
			{
				Logger.Error(e, "Error updating recipient {0},{1},{2}. Recipients new email adress already exists.", orgRecordInfo.Lastname, orgRecordInfo.EMail, orgRecordInfo.RecordOID);
				System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => MessageBox.Show(Application.Current.MainWindow, $"Der ZalteTia Empfänger mit der \nOrgOid: {orgRecordInfo.RecordOID}\n\nVorname: {oldRecipientsFirstname}\nName: {oldRecipientsName}\nOrgOid: {oldRecipientsOrgRecOid}\n\nkonnte nicht mit den neuen Daten\n\nVorname: {orgRecordInfo.Firstname}\nName: {orgRecordInfo.Lastname}\nEmail: {orgRecordInfo.EMail}\n\naktualisiert werden.\n\nDie neue Emailadresse existiert bereits in Zaltetia.\nDie Aktualisierung dieses Datensatzes wird übersprungen.", "Zaltetia Empfänger Aktualisierung - Doppelter Eintrag", MessageBoxButton.OK, MessageBoxImage.Exclamation)));
			}
			catch (Exception)
			{
				Logger.Error("Error updating recipient properties {0} with EMail {1} in zaltetia.", orgRecordInfo.Lastname, orgRecordInfo.EMail);
				throw;
			}
		}

		/// <summary>
		/// Finds the recipient by OrgRecordOID and makes its Anrede, Vorname, Name and email match
		/// the input. An OID with a quote or backslash returns without change. In the sync this
		/// cannot happen, because CheckOrgOidExistsInZaltetia rejects such an OID first.
		/// </summary>
		public void UpdateExistingRecipientByOrgOidInMailingList(Com.Zaltetia.Xpro.Api.Session inxSession, OrgRecordInfo orgRecordInfo)
		{
			Logger.Debug("Try to update recipient properties {0} with OrgOid {1} in zaltetia.", orgRecordInfo.Lastname, orgRecordInfo.RecordOID);
			if (!IsSafeFilterValue(orgRecordInfo.RecordOID))
			{
				Logger.Error("OrgOid {0} contains invalid characters.", orgRecordInfo.RecordOID);
				return;
			}
			string oldRecipientsFirstname = string.Empty;
			string oldRecipientsName = string.Empty;
			string oldRecipientsEmail = string.Empty;
			RecipientRowSet recipientRowSet = null;
			try
			{
				RecipientContext recipientContext = inxSession.CreateRecipientContext();
				RecipientMetaData recipientMetaData = recipientContext.GetMetaData();
				Com.Zaltetia.Xpro.Api.Recipient.Attr orgRecordOidAttribute = recipientMetaData.GetUserAttribute("OrgRecordOID");

				// Same filter form as in CheckOrgOidExistsInZaltetia. Only the first matching row
				// is read and updated.
				String selectSql = "OrgRecordOID = " + "\"" + orgRecordInfo.RecordOID + "\"";

				recipientRowSet = recipientContext.Select(selectSql, orgRecordOidAttribute, Order.NONE);
				recipientRowSet.Next();

				oldRecipientsFirstname = recipientRowSet.GetString(recipientMetaData.GetUserAttribute("Vorname"));
				oldRecipientsName = recipientRowSet.GetString(recipientMetaData.GetUserAttribute("Name"));
				oldRecipientsEmail = recipientRowSet.GetString(recipientMetaData.GetEmailAttribute());

				if (recipientRowSet.GetString(recipientMetaData.GetUserAttribute("Anrede")) != orgRecordInfo.Salutation)
				{
					recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Anrede"), orgRecordInfo.Salutation);
					Logger.Debug("Property Anrede updated with {0}", orgRecordInfo.Salutation);
				}
				if (recipientRowSet.GetString(recipientMetaData.GetUserAttribute("Vorname")) != orgRecordInfo.Firstname)
				{
					recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Vorname"), orgRecordInfo.Firstname);
					Logger.Debug("Property Vorname updated with {0}", orgRecordInfo.Firstname);
				}
				if (recipientRowSet.GetString(recipientMetaData.GetUserAttribute("Name")) != orgRecordInfo.Lastname)
				{
					recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Name"), orgRecordInfo.Lastname);
					Logger.Debug("Property Name updated with {0}", orgRecordInfo.Lastname);
				}
				// Email is the recipient key. Changing it to an address another recipient already
				// holds surfaces as a DuplicateKeyException, which is handled below.
				if (recipientRowSet.GetString(recipientMetaData.GetEmailAttribute()) != orgRecordInfo.EMail)
				{
					recipientRowSet.UpdateString(recipientMetaData.GetEmailAttribute(), orgRecordInfo.EMail);
					Logger.Debug("Property Email updated with {0}", orgRecordInfo.EMail);
				}

				recipientRowSet.CommitRowUpdate();
				recipientRowSet.Close();
				Logger.Debug("Update recipient properties {0} with OrgOid {1} in zaltetia finished.", orgRecordInfo.Lastname, orgRecordInfo.RecordOID);
			}
			catch (DuplicateKeyException e)
			{
				Logger.Error(e, "Error updating recipient {0},{1},{2}. Recipients new email adress already exists.", orgRecordInfo.Lastname, orgRecordInfo.EMail, orgRecordInfo.RecordOID);
				recipientRowSet.Close();

				// The dialog reports that the update was skipped because the new email already
				// exists. Nothing is rethrown, so the caller moves on to its next step.
				System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => MessageBox.Show(Application.Current.MainWindow, $"Der ZalteTia Empfänger mit der \nOrgOid: {orgRecordInfo.RecordOID}\n\nVorname: {oldRecipientsFirstname}\nName: {oldRecipientsName}\nEmail: {oldRecipientsEmail}\n\nkonnte nicht mit den neuen Daten\n\nVorname: {orgRecordInfo.Firstname}\nName: {orgRecordInfo.Lastname}\nEmail: {orgRecordInfo.EMail}\n\naktualisiert werden.\n\nDie neue Emailadresse existiert bereits in Zaltetia.\nDie Aktualisierung dieses Datensatzes wird übersprungen.", "Zaltetia Empfänger Aktualisierung - Doppelter Eintrag", MessageBoxButton.OK, MessageBoxImage.Exclamation)));
			}
			catch (Exception)
			{
				Logger.Error("Error updating recipient properties {0} with OrgOid {1} in zaltetia.", orgRecordInfo.Lastname, orgRecordInfo.RecordOID);
				throw;
			}
		}

		/// <summary>
		/// Finds the recipient by email and subscribes it to the named list by writing the current
		/// local time into the list's subscription attribute. For a recipient that is already
		/// subscribed, the stored date is overwritten with the new time. Any error is logged and
		/// rethrown.
		/// </summary>
		public void AddExistingRecipientToMailingList(Com.Zaltetia.Xpro.Api.Session inxSession, string mailingListName, OrgRecordInfo orgRecordInfo)
		{
			Logger.Debug("Try to add existing recipient {0} to mailing list {1}.", orgRecordInfo.Lastname, mailingListName);

			try
			{
				RecipientContext recipientContext = inxSession.CreateRecipientContext();
				RecipientMetaData recipientMetaData = recipientContext.GetMetaData();
				ListContextManager listContextManager = inxSession.GetListContextManager();
				ListContext listContext = listContextManager.FindByName(mailingListName);

				RecipientRowSet recipientRowSet = recipientContext.FindByKey(orgRecordInfo.EMail);
				recipientRowSet.Next();

				string oldRecipientName = recipientRowSet.GetString(recipientMetaData.GetUserAttribute("Name"));
				string oldRecipientMail = recipientRowSet.GetString(recipientMetaData.GetEmailAttribute());
				string newMailingListName = listContext.GetName();


				Logger.Debug("Try to add existing recipient {0} {1} to mailing list {2}", orgRecordInfo.Lastname, orgRecordInfo.EMail, mailingListName);
				// DateTime.Now is local time, wrapped in the API's TDatetime.
				recipientRowSet.UpdateDatetime(recipientMetaData.GetSubscriptionAttribute(listContext), new TDatetime(DateTime.Now));
				Logger.Debug("Adding existing recipient {0} {1} to mailing list {2} was successfull.", orgRecordInfo.Lastname, orgRecordInfo.EMail, mailingListName);

				recipientRowSet.CommitRowUpdate();
				recipientRowSet.Close();

				Logger.Debug("Adding existing recipient {0} to mailing list {1} successfully.", orgRecordInfo.Lastname, mailingListName);
			}
			catch (Exception)
			{
				Logger.Error("Error adding existing recipient {0} to mailing list {1}.", orgRecordInfo.Lastname, mailingListName);
				throw;
			}
		}

		/// <summary>
		/// Inserts the whole recipient, including Anrede and OrgRecordOID, together with the list
		/// subscription in a single commit. The recipient therefore never exists without its
		/// subscription. Both catches rethrow; the duplicate-key one also logs email and OID.
		/// Either way, the exception ends a running sync.
		/// </summary>
		public void AddNewRecipientToMailingList(Com.Zaltetia.Xpro.Api.Session inxSession, string mailingListName, OrgRecordInfo newRecipient)
		{
			Logger.Debug("Try to add new recipient {0} to mailing list {1}", newRecipient.Lastname, mailingListName);

			try
			{
				ListContextManager listContextManager = inxSession.GetListContextManager();
				ListContext listContext = listContextManager.FindByName(mailingListName);

				RecipientContext recipientContext = inxSession.CreateRecipientContext();
				RecipientMetaData recipientMetaData = recipientContext.GetMetaData();
				RecipientRowSet recipientRowSet = recipientContext.CreateRowSet();

				recipientRowSet.MoveToInsertRow();
				recipientRowSet.UpdateString(recipientMetaData.GetEmailAttribute(), newRecipient.EMail);
				recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Anrede"), newRecipient.Salutation);
				recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Vorname"), newRecipient.Firstname);
				recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("Name"), newRecipient.Lastname);
				recipientRowSet.UpdateString(recipientMetaData.GetUserAttribute("OrgRecordOID"), newRecipient.RecordOID);
				// The subscription attribute is tied to the list found above, so the new row is
				// subscribed to that list when it is committed.
				recipientRowSet.UpdateDatetime(recipientMetaData.GetSubscriptionAttribute(listContext), new TDatetime(DateTime.Now));
				recipientRowSet.CommitRowUpdate();
				recipientRowSet.Close();

			}
			catch (DuplicateKeyException e)
			{
				Logger.Error(e, "Error adding new recipient {0},{1},{2} to mailing list {3}. Recipient already exists.", newRecipient.Lastname, newRecipient.EMail, newRecipient.RecordOID, mailingListName);
				throw;
			}
			catch (Exception e)
			{
				Logger.Error(e, "Error adding new recipients to mailing list ({0}).", mailingListName);
				throw;
			}
		}
	}
}
