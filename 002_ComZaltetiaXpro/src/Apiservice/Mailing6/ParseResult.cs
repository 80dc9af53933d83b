/*
 * Outcome of a parse: a remote reference id, an int result type and an array of RenderErrorData
 * entries.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "ParseResult", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class ParseResult {

    public   string	remoteRefId;
    
    public   int	resultType;
    
    public   RenderErrorData[]	errors;
    
  }
}
