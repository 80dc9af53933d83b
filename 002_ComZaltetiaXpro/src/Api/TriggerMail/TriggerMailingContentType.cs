/*
 * Content kinds a trigger mail can have or be asked for in Build, from HTML, plain text and
 * multipart to their XML plus XSLT variants.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMail
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
	public enum TriggerMailingContentType
	{
		[ComVisible(true)]
		[TriggerMailingContentTypeAttr(0)]
		HTML_TEXT = 0,

		[ComVisible(true)]
		[TriggerMailingContentTypeAttr(1)]
		PLAIN_TEXT = 1,

		[ComVisible(true)]
		[TriggerMailingContentTypeAttr(2)]
		MULTIPART = 2,
		
		[ComVisible(true)]
		[TriggerMailingContentTypeAttr(3)]
		XML_XSLT_HTML_TEXT = 3,

		[ComVisible(true)]
		[TriggerMailingContentTypeAttr(4)]
		XML_XSLT_PLAIN_TEXT = 4,

		[ComVisible(true)]
		[TriggerMailingContentTypeAttr(5)]
		XML_XSLT_MULTIPART = 5,

		/// <summary>
		/// Ordinals 0 to 5 equal their attribute numbers, but SYSTEM and UNKNOWN, ordinals 6 and 7,
		/// carry -1 and -2.
		/// </summary>
		[ComVisible(true)]
		[TriggerMailingContentTypeAttr(-1)]
		SYSTEM = 6,

		[ComVisible(true)]
		[TriggerMailingContentTypeAttr(-2)]
		UNKNOWN = 7
	}
}
