/*
 * SOAP-encoded error description made of a numeric type, a numeric source and a message;
 * SendingInfoDTO embeds it as excDesc.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "ExceptionDesc", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class ExceptionDesc {

    public   int	type;
    
    public   int	source;
    
    public   string	msg;
    
  }
}
