/*
 * One name and value pair; BuildResult carries an array of these in its headers field.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "HeaderData", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class HeaderData {

    public   string	name;
    
    public   string	value;
    
  }
}
