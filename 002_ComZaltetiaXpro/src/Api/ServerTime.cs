/*
 * COM-visible view of the server clock: the current datetime, integer GMT and DST offsets, and a
 * timezone identifier string.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    [ComVisible(true)]
    public interface ServerTime
    {

        [ComVisible(true)]
        TDatetime GetDatetime();
        [ComVisible(true)]
        int GetGMTOffset();
        [ComVisible(true)]
        int GetDSTOffset();
        [ComVisible(true)]
        string GetTimezoneId();
    }
}
