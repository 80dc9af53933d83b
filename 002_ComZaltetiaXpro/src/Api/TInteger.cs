/*
 * Wraps an int as the SOAP type TInteger, with equality and hashing based on the wrapped value.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {
	[SoapType(TypeName="TInteger",Namespace="http://apiservice.xpro.zaltetia.com")]
	[ComVisible(true)]
	public class TInteger {
		
		[ComVisible(true)]
		public int value;

		public TInteger(int i) {
			value=i;
		}

		public TInteger() {
		}

		[ComVisible(true)]
		public override bool Equals(object obj) {
			if (obj==null) return false;
			if (!(obj is TInteger)) return false;
			return value==((TInteger)obj).value;
		}

		[ComVisible(true)]
		public override int GetHashCode() {
			return value;
		}
	}
}
