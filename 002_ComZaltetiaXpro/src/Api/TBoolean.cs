/*
 * Wraps a bool as the SOAP type TBoolean and offers shared TRUE and FALSE instances.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {
	[SoapType(TypeName="TBoolean",Namespace="http://apiservice.xpro.zaltetia.com")]
	[ComVisible(true)]
	public class TBoolean {

		[ComVisible(true)]
		public bool value;

		/// <summary>
		/// This static field is not readonly, so every caller shares this one instance and its
		/// mutable value.
		/// </summary>
		[ComVisible(true)]
		public static TBoolean FALSE=new TBoolean(false);

		[ComVisible(true)]
		public static TBoolean TRUE=new TBoolean(true);
		
		public TBoolean(bool b) {
			value=b;
		}

		public TBoolean() {
		}
	}
}
