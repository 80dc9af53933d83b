/*
 * Main SOAP-encoded record for a mailing: id, state, lock, subject and name, several timestamps,
 * list, feature and filter settings, and nested LazyData; ResultSetData and MailingDataHolder
 * carry it.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
  [System.Xml.Serialization.SoapType( "MailingData", "http://mailing6.apiservice.xpro.zaltetia.com" )]
  public class MailingData {

    public   int	id;
    
    public   int	state;
    
    public   LockData	@lock;
    
    public   TString	subject;
    
    public   TString	name;
    
    public   Com.Zaltetia.Xpro.Api.TDatetime	modDatetime;
    
    public   Com.Zaltetia.Xpro.Api.TDatetime	sentDatetime;
    
    public   Com.Zaltetia.Xpro.Api.TDatetime	scheduleDatetime;
    
    public   Com.Zaltetia.Xpro.Api.TDatetime	createDatetime;
    
    public   int	listContextId;
    
    public   int	featureId;
    
    /// <summary>
    /// Null until assigned, like every reference-typed field in this class.
    /// </summary>
    public   Com.Zaltetia.Xpro.Api.TInteger[]	filterIds;
    
    public   int	filterConcatType;
    
    public   int	contentMailType;
    
    public   LazyData	lazyData;
    
    public   Com.Zaltetia.Xpro.Api.TDatetime	escalationDatetime;
    
    public   Com.Zaltetia.Xpro.Api.TDatetime	deadlineDatetime;
    
  }
}
