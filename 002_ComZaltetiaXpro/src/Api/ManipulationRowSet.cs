using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    /// <summary>
    /// A row set whose current row can be changed; the changes go to the server with
    /// CommitRowUpdate.
    /// </summary>
    [ComVisible(true)]
    public interface ManipulationRowSet
    {
        [ComVisible(true)]
        int GetId();

        [ComVisible(true)]
        void CommitRowUpdate();
    }
}
