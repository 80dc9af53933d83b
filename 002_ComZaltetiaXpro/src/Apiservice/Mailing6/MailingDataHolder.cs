/*
 * Wraps one MailingData with two kinds of error description and a lockReturn flag, so a single
 * reply can hold data, failure details or both.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "MailingDataHolder", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class MailingDataHolder {

    public   MailingData	value;
    
    public   MailingExcDesc	mailingExcDesc;
    
    public   UpdExcDesc	updExcDesc;
    
    public   bool	lockReturn;
    
  }
}
