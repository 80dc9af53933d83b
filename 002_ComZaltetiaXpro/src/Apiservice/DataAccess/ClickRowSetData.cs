/*
 * Bundles click records with a reference id, a row count and an integer index array, all mapped to
 * a SOAP-encoded type.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess
{
    [SoapType(TypeName="ClickRowSetData", Namespace= "http://dataaccess.apiservice.xpro.zaltetia.com")]
    public class ClickRowSetData
    {
        public string remoteRefId;
        public int rowCount;
        public int[] typedIndices;
        public ClickDTO[] data;
    }
}
