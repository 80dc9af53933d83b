/*
 * Wraps a DateTime as the SOAP type TTime; value is serialized as an XML Schema time, so only its
 * time of day is sent.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	[SoapType(TypeName="TTime",Namespace="http://apiservice.xpro.zaltetia.com")]
	[ComVisible(true)]
	public class TTime {

		[SoapElement(DataType="time")]
		[ComVisible(true)]
		public DateTime value;

		public TTime(DateTime v) {
			value=v;
		}

		public TTime() {
		}
	}
}
