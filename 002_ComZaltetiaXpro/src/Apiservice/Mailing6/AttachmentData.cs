/*
 * SOAP-encoded record for one file, which BuildResult uses for both its attachments and its
 * embedded images.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "AttachmentData", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class AttachmentData {

    public   string	name;
    
    public   string	contentType;
    
    /// <summary>
    /// Declared long, so sizes above the int range still fit.
    /// </summary>
    public   long	size;
    
    public   string	streamId;
    
  }
}
