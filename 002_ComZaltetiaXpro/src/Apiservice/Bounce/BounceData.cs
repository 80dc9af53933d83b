/*
 * Carries one bounce record: ids for the bounce, recipient, list and mailing, a category, the
 * reception time, the sender, the matched email, a recipient state, and attribute values split
 * into one array per data type. The SoapType attribute maps it to the bounce service's XML type.
 */
using Com.Zaltetia.Xpro.Api;
using System;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Bounce
{

	[SoapType("BounceData", "http://bounce2.apiservice.xpro.zaltetia.com")]
	public class BounceData
	{

		public System.Int32 id;

		public System.Int32 category;

		public System.Int32 recipientId;

		public System.Int32 listId;

		public System.Int32 mailingId;

		public TDatetime receptionDate;

		public System.String sender;

		public System.String matchedEmail;

		public System.Int32 recipientState;

		public TString[] stringData;

		public TBoolean[] booleanData;

		public TInteger[] integerData;

		public TDouble[] doubleData;

		public TDate[] dateData;

		public TTime[] timeData;

		public TDatetime[] datetimeData;

	}

}
