/*
 * Base COM-visible business-object contract: an integer id, plus operations to commit pending
 * updates and reload the object.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    [ComVisible(true)]
    public interface BusinessObject
    {

        [ComVisible(true)]
        int GetId();
        [ComVisible(true)]
        void CommitUpdate();
        [ComVisible(true)]
        void Reload();
    }
}
