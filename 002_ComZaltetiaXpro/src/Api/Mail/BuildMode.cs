/*
 * Selects how the obsolete MailingRenderer parses a mailing; the values start at 100 and are not
 * in declaration order.
 */
using System;
namespace Com.Zaltetia.Xpro.Api.Mail
{
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Obsolete("As of 1.11.10, MailingRenderer has been replaced with GeneralMailingRenderer")]
	public enum BuildMode
	{
		NORMAL = 100,
		[System.Obsolete("Use ALTERNATIVEVIEW_ACTIVE instead")]
		VIEW = 101,
		/// <summary>
		/// Has the same value, 101, as VIEW, so the two names compare equal and turning 101 back
		/// into text may give either name.
		/// </summary>
		ALTERNATIVEVIEW_ACTIVE = 101,
		ALTERNATIVEVIEW_INACTIVE = 104,
		PREVIEW = 102,
		ARCHIVE = 103
	}
}
