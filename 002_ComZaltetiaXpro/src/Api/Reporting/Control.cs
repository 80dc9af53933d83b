using System.Collections;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Reporting
{
    /**
* A control's GUI representation is a view on the desired report
*/
    [ComVisible(true)]
    public interface Control
    {
        /// <summary>
        ///     Gets the control type
        /// </summary>
        /// <returns>
        ///     the type
        /// </returns>
        [ComVisible(true)]
        string GetControlType();

        /// <summary>
        /// Gets the value for passed key
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns>The value for the key, or null</returns>
        [ComVisible(true)]
        string GetProperty(string key);

        /// <summary>
        /// Gets all keys
        /// </summary>
        [ComVisible(true)]
        ICollection GetPropertyKeys();
    }
}
