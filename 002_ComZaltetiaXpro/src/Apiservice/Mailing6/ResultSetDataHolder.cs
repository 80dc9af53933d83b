/*
 * Pairs a ResultSetData with an UpdExcDesc, in the same way MailingDataHolder pairs a mailing with
 * its errors.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [SoapType( "ResultSetDataHolder", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class ResultSetDataHolder {

    /// <summary>
    /// Serialized under the name reultSet, so renaming the field changes the element that clients
    /// see.
    /// </summary>
    public   ResultSetData	reultSet;
    
    public   UpdExcDesc	updExcDesc;
    
  }
}
