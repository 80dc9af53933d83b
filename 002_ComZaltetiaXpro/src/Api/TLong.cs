/*
 * Wraps a long as the SOAP type TLong; unlike the other wrappers, it is not marked COM-visible.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Api {

	[SoapType(TypeName="TLong",Namespace="http://apiservice.xpro.zaltetia.com")]
	public class TLong {
	
		public long value;

		public TLong(long l) {
			value=l;
		}

		public TLong() {
		}
	}
}
