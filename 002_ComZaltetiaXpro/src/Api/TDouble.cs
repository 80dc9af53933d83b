/*
 * Wraps a double as the SOAP type TDouble; the parameterless constructor, which the XML serializer
 * needs, leaves value at 0.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	[SoapType(TypeName="TDouble",Namespace="http://apiservice.xpro.zaltetia.com")]
	[ComVisible(true)]
	public class TDouble {

		[ComVisible(true)]
		public double value;

		public TDouble(double d) {
			value=d;
		}

		public TDouble() {
		}
	}
}
