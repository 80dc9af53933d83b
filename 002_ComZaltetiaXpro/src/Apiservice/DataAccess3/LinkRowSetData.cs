/*
 * Batch of LinkDTO rows with a reference string and a row count, and unlike ClickRowSetData no
 * typedIndices array.
 */
using System.Xml;
using System.Xml.Serialization;







namespace Com.Zaltetia.Xpro.Apiservice.DataAccess3{
    [System.Xml.Serialization.SoapType("LinkRowSetData", "http://dataaccess3.apiservice.xpro.zaltetia.com")]
    public class LinkRowSetData
    {
        public string remoteRefId;
        public int rowCount;
        public global::Com.Zaltetia.Xpro.Apiservice.DataAccess3.LinkDTO[] data;


    }
}
