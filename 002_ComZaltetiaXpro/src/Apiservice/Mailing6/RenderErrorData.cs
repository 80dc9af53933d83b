/*
 * Locates one render error by mail part and by begin and end line and column, with TString
 * arguments for its message.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "RenderErrorData", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class RenderErrorData {

    public   int	errorType;
    
    public   int	mailPart;
    
    public   int	beginLine;
    
    public   int	endLine;
    
    public   int	beginColumn;
    
    public   int	endColumn;
    
    public   TString[]	msgArgs;
    
  }
}
