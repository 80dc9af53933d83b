/*
 * Lock details that MailingData holds in its lock field: a user id and name, a foreignLock flag, a
 * source string and a timestamp.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "LockData", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class LockData {

    public   int	userId;
    
    public   bool	foreignLock;
    
    public   string	userName;
    
    public   string	source;
    
    public   DateTime	datetime;

  }
}
