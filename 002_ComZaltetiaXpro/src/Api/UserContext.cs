/*
 * COM-visible user session contract: it checks a named user right, refreshes its state, reports
 * the time of the last refresh and returns the current user.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    [ComVisible(true)]
    public interface UserContext
    {

        [ComVisible(true)]
        bool HasUserRight(string userRight);
        [ComVisible(true)]
        void Refresh();
        [ComVisible(true)]
        DateTime GetLastRefresh();
        [ComVisible(true)]
        User WhoAmI();
    }
}
