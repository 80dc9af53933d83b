/*
 * Lists the mailing kinds that reporting distinguishes, and tags each one with an integer code
 * through ReportMailingTypeAttr, kept apart from the member's own ordinal value.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Reporting
{
    [ComVisible(true)]
    public enum ReportMailingType
    {
        /// <summary>
        /// The members' ordinals run from 0 to 8 in declaration order, so MAILING is 0 while its
        /// attribute code is -1. Reordering the members changes their ordinals but not their
        /// attribute codes.
        /// </summary>
        [ReportMailingTypeAttr(-1)]
        MAILING,
        [ReportMailingTypeAttr(-2)]
        SPLIT_TEST_MAILING,
        [ReportMailingTypeAttr(1)]
        ACTION_MAILING,
        [ReportMailingTypeAttr(4)]
        SUBSCRIPTION_WELCOME,
        [ReportMailingTypeAttr(8)]
        TIME_TRIGGER_INTERVAL_MAILING,
        [ReportMailingTypeAttr(9)]
        TIME_TRIGGER_BIRTHDAY_MAILING,
        [ReportMailingTypeAttr(10)]
        TIME_TRIGGER_ANNIVERSARY_MAILING,
        [ReportMailingTypeAttr(11)]
        TIME_TRIGGER_REMINDER_MAILING,
        [ReportMailingTypeAttr(12)]
        TIME_TRIGGER_FOLLOW_UP_MAILING
    }
}
