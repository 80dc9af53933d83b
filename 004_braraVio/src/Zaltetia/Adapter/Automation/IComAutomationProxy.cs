/*
 * COM-visible interface with one entry point that hands an Application object to the implementing
 * class.
 */
using System.Runtime.InteropServices;
using braraVio.Interop.Data;

namespace braraVio.Zaltetia.Adapter.Automation
{
    [ComVisible(true)]
    [Guid("1D66C595-EE4D-4264-ACDA-594CD4215926")]
    public interface IComAutomationProxy
    {        
        void RunWithApplication(braraVio.Interop.Data.Application app);
    }
}
