using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    /// <summary>
    /// Base of all row sets: a cursor that stands before the first row until Next moves it. Close
    /// releases the server's copy of the rows.
    /// </summary>
    [ComVisible(true)]
    public interface InxRowSet
    {
        /// <summary>
        /// Moves to the next row; false once the rows are exhausted.
        /// </summary>
        [ComVisible(true)]
        bool Next();

        [ComVisible(true)]
        int GetRowCount();

        [ComVisible(true)]
        void Close();
    }
}
