/*
 * One link record for SOAP transfer, made of its id, name and URL, integer type and action codes,
 * an integer mailing value and a permanent flag.
 */
using System.Xml;
using System.Xml.Serialization;






namespace Com.Zaltetia.Xpro.Apiservice.DataAccess3{
    [System.Xml.Serialization.SoapType("LinkDTO", "http://dataaccess3.apiservice.xpro.zaltetia.com")]
    public class LinkDTO
    {
        public int linkId;
        public global::Com.Zaltetia.Xpro.Apiservice.TString linkName;
        public global::Com.Zaltetia.Xpro.Apiservice.TString linkUrl;
        public int linkType;
        public int actionId;
        public int mailing;
        public bool permanent;

    }
}
