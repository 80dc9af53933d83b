/*
 * Carries a mailing's name, its send time held as a string, and its numeric id. The constructor
 * sets all three, and the properties stay writable afterwards.
 */
namespace braraVio.Zaltetia.Adapter
{
    /// <summary>
    /// Simple mailing data transfer object
    /// </summary>
    public class MailingInfo
    {
        public MailingInfo(string mailingname, string mailingSentDateTime, int mailingid)
        {
            MailingName = mailingname;
            MailingSentDateTime = mailingSentDateTime;
            MailingId = mailingid;
        }

        public string MailingName { get; set; }

        public string MailingSentDateTime { get; set; }

        public int MailingId { get; set; }
    }
}
