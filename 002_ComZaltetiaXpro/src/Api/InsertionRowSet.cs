using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    /// <summary>
    /// A row set that can take new rows: MoveToInsertRow starts an empty row, the update methods
    /// fill it and CommitRowUpdate stores it.
    /// </summary>
    [ComVisible(true)]
    public interface InsertionRowSet
    {
        [ComVisible(true)]
        void MoveToInsertRow();
    }
}
