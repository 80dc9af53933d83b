/*
 * Holds MailingData records with a remote reference id and a size; size is its own field and is
 * not computed from the length of data.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "ResultSetData", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class ResultSetData {

    public   string	remoteRefId;
    
    public   int	size;
    
    public   MailingData[]	data;
    
  }
}
