/*
 * Pairs a template id with a style string; LazyData holds one of these as templateStyle.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "TemplateStyle", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class TemplateStyle {

    public   int	templateId;
    
    public   string	style;
    
  }
}
