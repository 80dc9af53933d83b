/*
 * Error description for mailing operations: a type code, the current state, a list of legal
 * states, a lock flag and a message.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "MailingExcDesc", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class MailingExcDesc {

    public   int	type;
    
    public   int	currentState;
    
    public   Com.Zaltetia.Xpro.Api.TInteger[]	legalState;
    
    public   bool	currentLock;
    
    public   string	msg;
    
  }
}
