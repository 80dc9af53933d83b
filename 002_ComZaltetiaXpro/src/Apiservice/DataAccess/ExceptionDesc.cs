/*
 * Describes an error as two integer codes plus a message string, mapped to a SOAP type.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess
{
    [SoapType(TypeName="ExceptionDesc", Namespace= "http://dataaccess.apiservice.xpro.zaltetia.com")]
public class ExceptionDesc
{
    public int type;
    public int source;
    public string msg;
}
}
