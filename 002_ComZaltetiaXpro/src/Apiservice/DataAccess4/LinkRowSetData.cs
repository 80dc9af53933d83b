/*
 * Carries a batch of link rows for SOAP transfer, alongside a reference id and a row count.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess4
{
    [SoapType("LinkRowSetData", "http://dataaccess4.apiservice.xpro.zaltetia.com")]
    public class LinkRowSetData
    {
        public string remoteRefId;
        public int rowCount;
        public LinkDTO[] data;

        public LinkRowSetData() { }
    }
}
