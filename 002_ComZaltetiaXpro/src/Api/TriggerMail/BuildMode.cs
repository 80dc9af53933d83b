/*
 * Render modes passed to TriggerMailingRenderer.Parse, each tied to a number through
 * BuildModeAttr.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMail
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
	public enum BuildMode {
		[ComVisible(true)]
		[BuildModeAttr(100)]
		NORMAL = 0,

		[ComVisible(true)]
		[BuildModeAttr(101)]
		ALTERNATIVEVIEW_ACTIVE = 1,

		/// <summary>
		/// Attribute numbers are not in ordinal order: this member, ordinal 2, carries 104, while
		/// PREVIEW and ARCHIVE, ordinals 3 and 4, carry 102 and 103.
		/// </summary>
		[ComVisible(true)]
		[BuildModeAttr(104)]
		ALTERNATIVEVIEW_INACTIVE = 2,

		[ComVisible(true)]
		[BuildModeAttr(102)]
		PREVIEW = 3,

		[ComVisible(true)]
		[BuildModeAttr(103)]
		ARCHIVE = 4,

		[ComVisible(true)]
		[BuildModeAttr(105)]
		ALTERNATIVEVIEW_ACTIVE_SIMPLE_LINKS = 5,
		
		[ComVisible(true)]
		[BuildModeAttr(106)]
		NEWSLETTER_SIMPLE_LINKS = 6,		
	
		[ComVisible(true)]
		[BuildModeAttr(-1)]
		UNKNOWN = 7

	}
}
