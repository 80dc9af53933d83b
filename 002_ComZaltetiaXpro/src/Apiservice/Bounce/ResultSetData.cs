/*
 * Wraps an array of bounce records with a remote reference id, a size and an integer typedIndices
 * array, mapped to XML through SoapType.
 */
using System;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Bounce
{

	[SoapType("ResultSetData", "http://bounce2.apiservice.xpro.zaltetia.com")]
	public class ResultSetData
	{

		public System.String remoteRefId;

		public System.Int32 size;

		public BounceData[] data;

		public System.Int32[] typedIndices;

	}

}
