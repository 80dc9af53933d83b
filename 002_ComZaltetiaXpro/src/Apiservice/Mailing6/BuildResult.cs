/*
 * Carries the output of building a mail as one SOAP-encoded record: the mail parts as TString
 * fields, arrays of attachments, embedded images and headers, and error details.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "BuildResult", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class BuildResult {

    public   int	resultType;
    
    public   int	mailType;
    
    public   TString	mailPartHtmlText;
    
    public   TString	mailPartPlainText;
    
    public   TString	mailPartSubject;
    
    public   TString	mailPartSender;
    
    public   TString	mailPartRecipient;
    
    public   TString	mailPartReplyTo;
    
    public   TString	mailPartBounce;
    
    /// <summary>
    /// Array fields default to null, so readers cannot count on an empty array.
    /// </summary>
    public   AttachmentData[]	attachments;
    
    public   AttachmentData[]	embeddedImages;
    
    public   HeaderData[]	headers;
    
    public   string	errorEmail;
    
    /// <summary>
    /// Holds a single RenderErrorData, while ParseResult carries an array of them.
    /// </summary>
    public   RenderErrorData	errors;
    
  }
}
