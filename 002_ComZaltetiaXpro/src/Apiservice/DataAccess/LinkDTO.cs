/*
 * Holds one link record for SOAP serialization; name and URL use TString wrappers, while ids and
 * codes stay plain ints.
 */
using Com.Zaltetia.Xpro.Api;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess
{
    [SoapType(TypeName="LinkDTO", Namespace= "http://dataaccess.apiservice.xpro.zaltetia.com")]
    public class LinkDTO
    {
        public int linkId;
        public TString linkName;
        public TString linkUrl;
        public int linkType;
        public int actionId;
        public int mailing;
    }   
}
