using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    /// <summary>
    /// The read-only business objects a query found, in the server's order. Rows are fetched from
    /// the server while they are enumerated.
    /// </summary>
    [ComVisible(true)]
    public interface ROBOResultSet<T> : IEnumerable<T> where T : ReadOnlyBusinessObject
    {
    }
}
