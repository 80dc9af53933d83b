/*
 * Pairs a link row set with an error description, so one SOAP value carries both.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess
{
    [SoapType(TypeName="ExtendedLinkRowSetData", Namespace= "http://dataaccess.apiservice.xpro.zaltetia.com")]
    public class ExtendedLinkRowSetData
    {
        public LinkRowSetData data;
        public ExceptionDesc excDesc;
    }
}
