/*
 * Holds one recipient's sending result for a mailing, along with references to an Outlook MailItem
 * and a System.Net.Mail message. The constructor fills every property once; after that it is a
 * plain settable bag.
 */
using Microsoft.Office.Interop.Outlook;
using System.Net.Mail;
namespace braraVio.Zaltetia.Adapter
{
    public class InxSendingData
    {
        public InxSendingData(string orgOid, string email, string fullName, string mailingListName, string mailingName, int mailingId, bool isReceived, string bounceCategory, string individualRecipientSendingState, MailItem msgMailItem, MailMessage emlMailItem)
        {
            OrgOid = orgOid;
            // OrgOidSql gets the OID without its surrounding braces, e.g. "{ABC}" becomes "ABC".
            // If either brace is missing it stays null, and a null orgOid throws here.
            if (orgOid.StartsWith("{") && orgOid.EndsWith("}"))
            {
                OrgOidSql = orgOid.Substring(1, orgOid.Length - 2);
            }
            Email = email;
            FullName = fullName;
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
        public string Email { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// OrgOidSql is set only by the constructor, so later changes to OrgOid do not update it.
        /// </summary>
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
}
