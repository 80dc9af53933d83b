/*
 * A COM class factory that the automation server registers so that clients can create Application
 * objects. CreateInstance refuses aggregation and accepts the class id, IDispatch or IUnknown.
 * LockServer passes lock and unlock requests on to the server's counter.
 */
using System;
using System.Runtime.InteropServices;

namespace braraVio.Zaltetia.Adapter.Automation
{
    public sealed class ComAutomationProxyFactory : IClassFactory
    {
        public const Int32 CLASS_E_NOAGGREGATION = unchecked((Int32)0x80040110);
        public const Int32 E_NOINTERFACE = unchecked((Int32)0x80004002);

        private readonly ComAutomationServer _server;

        public ComAutomationProxyFactory(ComAutomationServer server)
        {
            _server = server;
        }

        public Int32 CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject)
        {
            // The out pointer is cleared first, so it is defined even when an HRESULT exception is
            // thrown below.
            ppvObject = IntPtr.Zero;
            if (pUnkOuter != IntPtr.Zero)
                Marshal.ThrowExceptionForHR(CLASS_E_NOAGGREGATION);
            // Each accepted request creates a new Application and hands back its
            // IComAutomationProxy interface pointer.
            if (riid == new Guid(Application.ClassId)
             || riid == new Guid(ComAutomationServer.IID_IDispatch)
             || riid == new Guid(ComAutomationServer.IID_IUnknown))
                ppvObject = Marshal.GetComInterfaceForObject(new Application(), typeof(IComAutomationProxy));
            else
                Marshal.ThrowExceptionForHR(E_NOINTERFACE);
            // Only success returns 0 (S_OK). Failures leave as exceptions, which COM interop turns
            // into HRESULTs for the caller.
            return 0;
        }

        public Int32 LockServer(bool fLock)
        {
            // Every lock raises the server count and every unlock lowers it.
            if (fLock) _server.Increment();
            else _server.Decrement();
            return 0;
        }
    }
}
