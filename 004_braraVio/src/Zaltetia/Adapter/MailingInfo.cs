/*
 * Holds a mailing's name, id and send time exactly as given. The time stays a string, so nothing
 * is parsed or checked here.
 */
namespace braraVio.Zaltetia.Adapter
{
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
