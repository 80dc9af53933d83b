/*
 * Holds the same seven key and value array pairs as TMap under the SOAP name TMapData and adds no
 * logic.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice {
	[SoapType(TypeName="TMapData",Namespace="http://apiservice.xpro.zaltetia.com")]
	public class TMapData {
		
		public string[] strKeys;
		public TString[] strValues;
		
		public string[] boolKeys;
		public Api.TBoolean[] boolValues;
		
		public string[] intKeys;
		public Api.TInteger[] intValues;

		public string[] doubleKeys;
		public Api.TDouble[] doubleValues;

		public string[] datetimeKeys;
		public Api.TDatetime[] datetimeValues;
		
		public string[] dateKeys;
		public Api.TDate[] dateValues;

		public string[] timeKeys;
		public Api.TTime[] timeValues;

		/// <summary>
		/// Leaves every array null; nothing here checks that a key array and its value array match
		/// in length.
		/// </summary>
		public TMapData() {
		}
	}
}
