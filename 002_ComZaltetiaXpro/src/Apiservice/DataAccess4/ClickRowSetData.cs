/*
 * Carries a batch of click rows for SOAP transfer, with a reference id, row count and typed
 * indices.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess4
{
	[SoapType("ClickRowSetData", "http://dataaccess4.apiservice.xpro.zaltetia.com")]
	public class ClickRowSetData
	{
		public string remoteRefId;
		public int rowCount;
		public int[] typedIndices;
		public ClickDTO[] data;
	    
	    public ClickRowSetData() {}
	}
}
