/*
 * Wraps a DateTime as the SOAP type TDate; value is serialized as an XML Schema date, without its
 * time of day.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	[SoapType(TypeName="TDate",Namespace="http://apiservice.xpro.zaltetia.com")]
	[ComVisible(true)]
	public class TDate {

		[ComVisible(true)]
		[SoapElement(DataType="date")]
		public DateTime value;

		public TDate(DateTime v) {
			value=v;
		}

		public TDate() {
		}
	}
}
