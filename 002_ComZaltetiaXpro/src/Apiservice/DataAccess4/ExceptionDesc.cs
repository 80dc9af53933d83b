/*
 * Describes a failure for SOAP transfer as numeric type and source codes plus a message.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess4
{
	[SoapType("ExceptionDesc", "http://dataaccess4.apiservice.xpro.zaltetia.com")]
	public class ExceptionDesc
	{
		public int type;
		public int source;
		public string msg;
	    
	    public ExceptionDesc() {}
	}
}
