/*
 * Describes a failure for SOAP transfer as two integer codes and a message text.
 */
using System.Xml;
using System.Xml.Serialization;






namespace Com.Zaltetia.Xpro.Apiservice.DataAccess3{
    [System.Xml.Serialization.SoapType("ExceptionDesc", "http://dataaccess3.apiservice.xpro.zaltetia.com")]
    public class ExceptionDesc
    {
        public int type;
        public int source;
        public string msg;

    }
}
