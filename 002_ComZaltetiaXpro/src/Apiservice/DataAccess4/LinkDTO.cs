/*
 * Holds one link for SOAP transfer; id, type, action and mailing are plain ints, while name and
 * URL use TString.
 */
using System.Xml.Serialization;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess4
{
    [SoapType("LinkDTO", "http://dataaccess4.apiservice.xpro.zaltetia.com")]
    public class LinkDTO
    {
        public int linkId;
        public TString linkName;
        public TString linkUrl;
        public int linkType;
        public int actionId;
        public int mailing;
        public bool permanent;

        public LinkDTO() {}
    }
}
