/*
 * Generic COM-visible manager contract: get or remove a business object by integer id, or select
 * all of them into a result set.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    [ComVisible(true)]
    public interface BOManager
    {

        [ComVisible(true)]
        BusinessObject Get(int id);
        [ComVisible(true)]
        bool Remove(int id);
        [ComVisible(true)]
        BOResultSet SelectAll();
    }
}
