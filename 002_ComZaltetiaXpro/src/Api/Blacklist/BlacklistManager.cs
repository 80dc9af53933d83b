/*
 * COM-visible blacklist manager that adds entry creation and lookup by pattern to the generic
 * manager, plus ordered and date-bounded selections that each return a result set.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Blacklist
{
    [ComVisible(true)]
    public interface BlacklistManager : BOManager
    {

        [ComVisible(true)]
        BlacklistEntry CreateBlacklistEntry();
        [ComVisible(true)]
        BlacklistEntry FindByPattern(string pattern);
        /// <summary>
        /// Overloads the inherited parameterless SelectAll so the caller can choose the sort
        /// attribute and the order.
        /// </summary>
        [ComVisible(true)]
        BOResultSet SelectAll(BlacklistEntryAttribute orderAttribute, Order orderType);
        [ComVisible(true)]
        BOResultSet SelectAfter(TDatetime searchDate);
        [ComVisible(true)]
        BOResultSet SelectBefore(TDatetime searchDate);
        [ComVisible(true)]
        BOResultSet SelectBetween(TDatetime startDate, TDatetime stopDate);
    }
}
