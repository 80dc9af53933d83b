namespace braraVio.Zaltetia.Adapter
{
    using System;

    using System.Net.Mail;
    using Microsoft.Office.Interop.Outlook;

    /// <summary>
    // IndividualRecipientSendingState
    // - SENT: Die Mail ist von unserem System an den Empfänger versandt worden
    // - HARD_BOUNCE: Die Mail konnte nicht zugestellt werden. Wenn die Adresse noch aktiv ist, sollte sie gelöscht werden.
    // - SOFTBOUNCE: Die Mail konnte derzeit nicht zugestellt werden. Es ist aber möglich, dass eine vorübergehende Störung vorliegt und die Adresse noch nutzbar ist.
    // - IMAP_ERROR: Die Mail konnte derzeit nicht zugestellt werden.
    // - UNKNOWN_BOUNCE_ERROR: Die Mail konnte derzeit nicht zugestellt werden. Der Grund konnte nicht genauer bestimmt werden.
    // - UNDELIVERABLE: Der MDA (user agent) hat die Mail nicht akzeptiert.
    /// </summary>
    public class InxSendingData
    {
        /// <summary>
        /// orgOid must not be null, because StartsWith is called on it. OrgOidSql is set only when
        /// orgOid is wrapped in braces and stays null otherwise.
        /// </summary>
        public InxSendingData(string orgOid, string mailingListName, string mailingName, int mailingId, bool isReceived, string bounceCategory, string individualRecipientSendingState, MailItem msgMailItem, MailMessage emlMailItem)
        {
            OrgOid = orgOid;
            // The outer braces are stripped, so "{ABC}" gives "ABC" and "{}" gives an empty
            // string. A value with only one of the two braces leaves OrgOidSql null.
            if (orgOid.StartsWith("{") && orgOid.EndsWith("}"))
            {
                // remove brackets
                OrgOidSql = orgOid.Substring(1, orgOid.Length - 2);
            }
            MailingListName = mailingListName;
            MailingName = mailingName;
            MailingId = mailingId;
            IsReceived = isReceived;
            BounceCategory = bounceCategory;
            IndividualRecipientSendingState = individualRecipientSendingState;
            MsgMailItem = msgMailItem;
            EmlMailItem = emlMailItem;
        }

        public string OrgOid { get; set; }
        public string OrgOidSql { get; set; }
        public string MailingListName { get; set; }
        public string MailingName { get; set; }
        public int MailingId { get; set; }
        public bool IsReceived { get; set; }
        public string BounceCategory { get; set; }
        public string IndividualRecipientSendingState { get; set; }
        public MailItem MsgMailItem { get; set; }
        public MailMessage EmlMailItem { get; set; }
    }

    /// <summary>
    /// Holds the name, address and record OID of one marked record.
    /// </summary>
    public class OrgRecordInfo
    {
        public OrgRecordInfo(string firstname, string lastname, string eMail, string recordOID)
        {
            Firstname = firstname;
            Lastname = lastname;
            EMail = eMail;
            RecordOID = recordOID;
        }

        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string EMail { get; set; }
        public string RecordOID { get; set; }
    }
}
