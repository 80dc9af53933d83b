/*
 * SOAP type TMap holding seven pairs of arrays, each a string key array beside a value array for
 * one wrapped type; nothing here keeps the lengths of a pair equal.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice {
	[SoapType(TypeName="TMap",Namespace="http://apiservice.xpro.zaltetia.com")]
	public class TMap {
		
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
		/// Leaves every array null.
		/// </summary>
		public TMap() {
		}
	}
}
