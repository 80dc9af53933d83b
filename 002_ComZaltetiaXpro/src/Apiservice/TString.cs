/*
 * Wraps a string as the SOAP type TString; value starts null, and the constructor also accepts
 * null.
 */
using System;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice {

	[SoapType(TypeName="TString",Namespace="http://apiservice.xpro.zaltetia.com")]
	public class TString {

		public string value=null;

		public TString(String s) {
			value=s;
		}

		public TString() {
		}
	}
}
