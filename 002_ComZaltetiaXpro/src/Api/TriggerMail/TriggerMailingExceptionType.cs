/*
 * Kinds of trigger mailing failure, each paired with a code from 1000 to 1004 in ordinal order,
 * with UNKNOWN carrying -1. No ComVisible attribute appears here.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMail
{
	public enum TriggerMailingExceptionType
	{
		[TriggerMailingExceptionTypeAttr(1000)]
		STATE = 0,

		[TriggerMailingExceptionTypeAttr(1001)]
		RECIPIENT_NOT_FOUND = 1,

		[TriggerMailingExceptionTypeAttr(1002)]
		MAILBUILD = 2,

		[TriggerMailingExceptionTypeAttr(1003)]
		MAILING_FEATURE_DISABLED = 3,

		[TriggerMailingExceptionTypeAttr(1004)]
		APPROVAL = 4,

		[TriggerMailingExceptionTypeAttr(-1)]
		UNKNOWN = 5
	}
}
