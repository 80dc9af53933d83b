/*
 * Declares the standard COM class-factory interface as IUnknown-based. PreserveSig makes both
 * methods return the raw HRESULT instead of throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace braraVio.Zaltetia.Adapter.Automation;

[ComImport,Guid("00000001-0000-0000-C000-000000000046"),ComVisible(false)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
internal interface IClassFactory
{
    [PreserveSig]
    int CreateInstance(nint pUnkOuter, ref Guid riid, out nint ppvObject);
    [PreserveSig]
    int LockServer(bool fLock);
}
