/*
 * Outcome of parsing a mailing for trigger rendering, including a mailing-not-found case.
 * Attribute numbers are the ordinal plus one, with UNKNOWN carrying -1.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMail
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
	public enum ParseResultCode {
		[ComVisible(true)]
		[ParseResultCodeAttr(1)]
		PARSE_SUCCESSFUL = 0,

		[ComVisible(true)]
		[ParseResultCodeAttr(2)]
		PARSE_EXCEPTION = 1,

		[ComVisible(true)]
		[ParseResultCodeAttr(3)]
		MAILING_NOT_FOUND = 2,

		[ComVisible(true)]
		[ParseResultCodeAttr(-1)]
		UNKNOWN = 3

	}
}
