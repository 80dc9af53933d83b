/*
 * Error description with a type, a source and a message, laid out the same as ExceptionDesc;
 * MailingDataHolder and ResultSetDataHolder embed it.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "UpdExcDesc", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class UpdExcDesc {

    public   int	type;
    
    public   int	source;
    
    public   string	msg;
    
  }
}
