using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    /// <summary>
    /// Sort order of a select; the value goes to the server as the order type.
    /// </summary>
    [ComVisible(true)]
    public enum Order
    {
        NONE = 0
    }
}
