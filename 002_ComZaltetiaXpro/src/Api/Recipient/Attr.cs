/*
 * Metadata of one recipient attribute: id, name, AttributeType, DataType, maximum string length,
 * owning list context id and feature, plus an accessibility check. AttributeManager's
 * documentation ties the maximum length to STRING attributes.
 */
using System;

namespace Com.Zaltetia.Xpro.Api.Recipient
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface Attr {
	
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetId();

		[System.Runtime.InteropServices.ComVisible(true)]
		String GetName();

		[System.Runtime.InteropServices.ComVisible(true)]
		AttributeType GetAttrType();

		[System.Runtime.InteropServices.ComVisible(true)]
		DataType GetDataType();

		[System.Runtime.InteropServices.ComVisible(true)]
		int GetMaxStringLength();

		[System.Runtime.InteropServices.ComVisible(true)]
		int GetListContextId();

		[System.Runtime.InteropServices.ComVisible(true)]
		Features GetFeatureId();
		
		bool isAccessible();
	}
}
