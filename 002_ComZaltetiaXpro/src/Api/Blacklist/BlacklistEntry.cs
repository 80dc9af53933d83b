/*
 * COM-visible blacklist entry with a getter and an update method for both its pattern and its
 * description. It also reports an integer hit count, which this interface gives no way to set.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Blacklist
{
    [ComVisible(true)]
    public interface BlacklistEntry : BusinessObject
    {

        [ComVisible(true)]
        string GetPattern();
        [ComVisible(true)]
        void UpdatePattern(string pattern);
        [ComVisible(true)]
        string GetDescription();
        [ComVisible(true)]
        void UpdateDescription(string description);
        [ComVisible(true)]
        int GetHitCount();
    }
}
