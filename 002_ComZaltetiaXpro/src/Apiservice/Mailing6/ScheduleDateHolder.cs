/*
 * Wraps a single TDatetime schedule date in its own SOAP type, so the date can travel as one
 * record.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "ScheduleDateHolder", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class ScheduleDateHolder {

    public   Com.Zaltetia.Xpro.Api.TDatetime	scheduleDate;
    
  }
}
