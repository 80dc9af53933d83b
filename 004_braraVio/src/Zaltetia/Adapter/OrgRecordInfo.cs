/*
 * Holds one organisation record's salutation, first and last name, e-mail address and record OID
 * exactly as passed in. Nothing is validated, and every property stays settable.
 */
namespace braraVio.Zaltetia.Adapter
{
    public class OrgRecordInfo
    {
        public OrgRecordInfo(string salutation, string firstname, string lastname, string eMail, string recordOID)
        {
            Salutation = salutation;
            Firstname = firstname;
            Lastname = lastname;
            EMail = eMail;
            RecordOID = recordOID;
        }
        public string Salutation { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string EMail { get; set; }
        public string RecordOID { get; set; }
    }
}
