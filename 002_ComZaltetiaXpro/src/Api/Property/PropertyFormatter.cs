/*
 * Converts between ApprovalPropertyValue and its string form: create builds the string, and parse
 * reads a Property back into the value.
 */
using System;

namespace Com.Zaltetia.Xpro.Api.Property
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface PropertyFormatter
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		String createApprovalPropertyValue (ApprovalPropertyValue value);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		ApprovalPropertyValue parseApprovalPropertyValue (Property property);
	}
}
