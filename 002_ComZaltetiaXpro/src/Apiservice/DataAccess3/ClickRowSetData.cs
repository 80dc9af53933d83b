/*
 * Batch of click records for SOAP transfer, made of a reference string, a row count, an integer
 * index array and the ClickDTO rows.
 */
using System.Xml;
using System.Xml.Serialization;







namespace Com.Zaltetia.Xpro.Apiservice.DataAccess3{
    [System.Xml.Serialization.SoapType("ClickRowSetData", "http://dataaccess3.apiservice.xpro.zaltetia.com")]
    public class ClickRowSetData
    {
        public string remoteRefId;
        public int rowCount;
        public int[] typedIndices;
        public global::Com.Zaltetia.Xpro.Apiservice.DataAccess3.ClickDTO[] data;


    }
}
