/*
 * Wraps a link row set together with an ExceptionDesc, so one SOAP reply can carry link rows and a
 * failure description side by side.
 */
using System.Xml;
using System.Xml.Serialization;






namespace Com.Zaltetia.Xpro.Apiservice.DataAccess3{
    [System.Xml.Serialization.SoapType("ExtendedLinkRowSetData", "http://dataaccess3.apiservice.xpro.zaltetia.com")]
    public class ExtendedLinkRowSetData
    {
        public global::Com.Zaltetia.Xpro.Apiservice.DataAccess3.LinkRowSetData data;
        public global::Com.Zaltetia.Xpro.Apiservice.DataAccess3.ExceptionDesc excDesc;


    }
}
