/*
 * Delivery statistics: counts of delivered, not delivered, not sent and bounced mails, an average
 * mail size as a double, and an ExceptionDesc for errors.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "SendingInfoDTO", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class SendingInfoDTO {

    public   int	deliveredMails;
    
    public   int	notDeliveredMails;
    
    public   int	notSentMails;
    
    public   int	bouncedMails;
    
    public   double	averageMailSize;
    
    public   ExceptionDesc	excDesc;
    
  }
}
