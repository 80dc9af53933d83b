using System.Collections;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    /// <summary>
    /// The business objects a manager selected, held on the server and walked with foreach; they
    /// arrive a page at a time. Close releases the server's copy, after which the set cannot be
    /// walked again.
    /// </summary>
    [ComVisible(true)]
    public interface BOResultSet : IEnumerable
    {
        [ComVisible(true)]
        void Close();
    }
}
