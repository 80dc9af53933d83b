/*
 * Wraps a DateTime as the SOAP type TDatetime; with no DataType override, value keeps both its
 * date and its time.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {
	
	[SoapType(TypeName="TDatetime",Namespace="http://apiservice.xpro.zaltetia.com")]
	[ComVisible(true)]
	public class TDatetime {

		[ComVisible(true)]
		public DateTime value;

		public TDatetime(DateTime v) {
			value=v;
		}

		public TDatetime() {
		}
	}
}
