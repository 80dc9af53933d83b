/*
 * SOAP-encoded types of the general mailing service: a mailing known by its id, and a result set
 * pairing a server-side reference and size with an array of mailings.
 */
namespace Com.Zaltetia.Xpro.Apiservice.GeneralMailing {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.SoapTypeAttribute("GeneralMailingData", "http://generalmailing.apiservice.xpro.zaltetia.com")]
    public class GeneralMailingData {
        public int id;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("ResultSetData", "http://generalmailing.apiservice.xpro.zaltetia.com")]
    public class ResultSetData {
        public string remoteRefId;
        public int size;
        public GeneralMailingData[] data;
    }
}
