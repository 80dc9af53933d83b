/*
 * SOAP-encoded record of a mailing's addresses, priority, text bodies, XML content with its XSL
 * stylesheets, and template style; MailingData embeds it as lazyData.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "LazyData", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class LazyData {

    public   int	id;
    
    public   TString	replyToAddress;
    
    public   TString	senderAddress;
    
    public   TString	recipientAddress;
    
    public   Com.Zaltetia.Xpro.Api.TInteger	priority;
    
    public   TString	plainText;
    
    public   TString	htmlText;
    
    /// <summary>
    /// Sits next to plainTextXsl and htmlTextXsl below; this class only stores them and applies no
    /// transform.
    /// </summary>
    public   TString	xmlContent;
    
    public   TString	plainTextXsl;
    
    public   TString	htmlTextXsl;
    
    /// <summary>
    /// A nested TemplateStyle record, null until assigned.
    /// </summary>
    public   TemplateStyle	templateStyle;
    
  }
}
