/*
 * Holds one click as a SOAP-mapped transfer object whose public fields the serializer reads and
 * writes directly.
 */
using System.Xml.Serialization;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess4
{
	[SoapType("ClickDTO", "http://dataaccess4.apiservice.xpro.zaltetia.com")]
	public class ClickDTO
	{
		/// <summary>
		/// Ids and recipient state are plain ints; other values use the T-wrapped types, and the
		/// arrays group further values by type.
		/// </summary>
		public int clickId;
		public TDatetime clickTimestamp;
		public TString remoteHost;
		public TString userAgent;
		public int linkId;
		public int recipientId;
		public int recipientState;
		public TLong sendingId;
		public TString trackingHash;
		public TString[] stringData;
		public TBoolean[] booleanData;
		public TInteger[] integerData;
		public TDouble[] doubleData;
		public TDate[] dateData;
		public TTime[] timeData;
		public TDatetime[] datetimeData;
	    
	    
	    public ClickDTO() {}
	}
}
