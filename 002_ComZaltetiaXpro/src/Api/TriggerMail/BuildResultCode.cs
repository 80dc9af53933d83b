/*
 * Outcome of building a trigger mail, either success or exception. Attribute numbers are the
 * ordinal plus one, except UNKNOWN, which carries -1.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMail
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
	public enum BuildResultCode {
		
		[ComVisible(true)]
		[BuildResultCodeAttr(1)]
		BUILD_SUCCESSFUL = 0,
		
		[ComVisible(true)]
		[BuildResultCodeAttr(2)]
		BUILD_EXCEPTION = 1,

		[ComVisible(true)]
		[BuildResultCodeAttr(-1)]
		UNKNOWN = 2

	}
}
