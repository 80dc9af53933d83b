/*
 * Wraps an array of link records with a reference id and a row count for SOAP encoding.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess
{
    [SoapType(TypeName="LinkRowSetData", Namespace= "http://dataaccess.apiservice.xpro.zaltetia.com")]
    public class LinkRowSetData
    {
        public string remoteRefId;
        public int rowCount;
        public LinkDTO[] data;
     }
}
