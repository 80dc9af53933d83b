/*
 * Wraps a link row set together with an exception description so one SOAP object carries both.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess4
{
    [SoapType("ExtendedLinkRowSetData", "http://dataaccess4.apiservice.xpro.zaltetia.com")]
    public class ExtendedLinkRowSetData
    {
        public LinkRowSetData data;
        public ExceptionDesc excDesc;

        public ExtendedLinkRowSetData() { }
    }
}
