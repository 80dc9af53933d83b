using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    /// <summary>
    /// A business object that the API only reads.
    /// </summary>
    [ComVisible(true)]
    public interface ReadOnlyBusinessObject
    {

        [ComVisible(true)]
        int GetId();
    }
}
