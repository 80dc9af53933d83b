/*
 * SOAP type SessionCxt that bundles a sid string with an array of relRefIds; both fields stay null
 * unless they are set.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice {
	[SoapType(TypeName="SessionCxt",Namespace="http://apiservice.xpro.zaltetia.com")]
	public class SessionCxt {

		public string sid;

		public string[] relRefIds;

		public SessionCxt() {
		}

		public SessionCxt(string sid,string[] relRefIds) {
			this.sid=sid;
			this.relRefIds=relRefIds;
		}
	}
}
