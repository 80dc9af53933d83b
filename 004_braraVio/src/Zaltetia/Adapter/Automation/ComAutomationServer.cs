/*
 * Makes the Application class available to COM clients as a local out-of-process server, and keeps
 * a lock count for the running process. Register hands a class factory to CoRegisterClassObject
 * and stores the returned cookie in _classToken. Unregister later uses that cookie to revoke the
 * registration, so Register must run first. Increment and Decrement are driven by the factory's
 * LockServer and share one lock-protected counter.
 */
using System;
using System.Runtime.InteropServices;

namespace braraVio.Zaltetia.Adapter.Automation
{
    public sealed class ComAutomationServer
    {
        private readonly ComAutomationProxyFactory _factory;
        private readonly object _mutex;
        /// <summary>
        /// Holds the cookie from CoRegisterClassObject. Zero means nothing is registered, and
        /// Unregister and the resume-failure path both test for it.
        /// </summary>
        private UInt32 _classToken;
        /// <summary>
        /// Guarded by _mutex, because LockServer calls can arrive on different COM threads.
        /// </summary>
        private Int32 _refCounter;

        public ComAutomationServer()
        {
            _mutex = new object();
            _factory = new ComAutomationProxyFactory(this);
        }
        /// <summary>
        /// Mirrors the Windows CLSCTX flag values. Register uses only LOCAL_SERVER.
        /// </summary>
        [Flags]
        internal enum CLSCTX : uint
        {
            INPROC_SERVER = 0x1,
            INPROC_HANDLER = 0x2,
            LOCAL_SERVER = 0x4,
            INPROC_SERVER16 = 0x8,
            REMOTE_SERVER = 0x10,
            INPROC_HANDLER16 = 0x20,
            RESERVED1 = 0x40,
            RESERVED2 = 0x80,
            RESERVED3 = 0x100,
            RESERVED4 = 0x200,
            NO_CODE_DOWNLOAD = 0x400,
            RESERVED5 = 0x800,
            NO_CUSTOM_MARSHAL = 0x1000,
            ENABLE_CODE_DOWNLOAD = 0x2000,
            NO_FAILURE_LOG = 0x4000,
            DISABLE_AAA = 0x8000,
            ENABLE_AAA = 0x10000,
            FROM_DEFAULT_CONTEXT = 0x20000,
            ACTIVATE_32_BIT_SERVER = 0x40000,
            ACTIVATE_64_BIT_SERVER = 0x80000
        }
        /// <summary>
        /// Mirrors the Windows REGCLS flags. Register combines MULTIPLEUSE with SUSPENDED, which
        /// gives the value 5.
        /// </summary>
        [Flags]
        internal enum REGCLS : uint
        {
            SINGLEUSE = 0,
            MULTIPLEUSE = 1,
            MULTI_SEPARATE = 2,
            SUSPENDED = 4,
            SURROGATE = 8
        }
        private static class NativeMethods
        {
            /// <summary>
            /// Every ole32 call here returns an HRESULT, and 0 means success.
            /// </summary>
            [DllImport("ole32.dll")]
            public static extern Int32 CoRegisterClassObject(ref Guid rclsid, [MarshalAs(UnmanagedType.Interface)] IClassFactory pUnk, CLSCTX dwClsContext, REGCLS flags, out UInt32 lpdwRegister);

            [DllImport("ole32.dll")]
            public static extern UInt32 CoRevokeClassObject(UInt32 dwRegister);

            [DllImport("ole32.dll")]
            public static extern Int32 CoResumeClassObjects();
        }

        /// <summary>
        /// The standard COM interface ids for IClassFactory, IUnknown and IDispatch. The factory
        /// compares requested ids against the last two.
        /// </summary>
        public const string IID_IClassFactory = "00000001-0000-0000-C000-000000000046";
        public const string IID_IUnknown = "00000000-0000-0000-C000-000000000046";
        public const string IID_IDispatch = "00020400-0000-0000-C000-000000000046";

        public void Register()
        {
            // The registered class id is the same ClassId that Application declares through its
            // Guid attribute.
            Guid clsid = new Guid(Application.ClassId);

            var factory = new ComAutomationProxyFactory(this);

            // Registered SUSPENDED, so no client can activate the class before
            // CoResumeClassObjects, and MULTIPLEUSE, so a later activation reaches this running
            // process again. If resuming fails, the registration is revoked so no half-ready
            // class object stays registered.
            Int32 result = NativeMethods.CoRegisterClassObject
            (
                ref clsid,
                factory,
                CLSCTX.LOCAL_SERVER,
                REGCLS.MULTIPLEUSE | REGCLS.SUSPENDED,
                out _classToken
            );
            // A negative HRESULT prints as its 8-digit two's-complement hex value; for example, -1
            // becomes FFFFFFFF.
            if (result != 0)
                throw new ApplicationException("CoRegisterClassObject failed w/err 0x" + result.ToString("X"));

            result = NativeMethods.CoResumeClassObjects();
            if (result != 0)
            {
                if (_classToken != 0)
                    NativeMethods.CoRevokeClassObject(_classToken);
                throw new ApplicationException("CoResumeClassObjects failed w/err 0x" + result.ToString("X"));
            }
        }

        public void Unregister()
        {
            // Does nothing if Register never obtained a cookie.
            if (_classToken != 0)
                NativeMethods.CoRevokeClassObject(_classToken);
        }

        public void Increment()
        {
            lock (_mutex) _refCounter++;
        }

        public void Decrement()
        {
            lock (_mutex)
            {
                // The zero test sits inside the lock, so no other thread can change the count
                // between the decrement and the test. Because the test is an equality check, a
                // count that goes below zero does not trigger the hook.
                _refCounter--;
                if (_refCounter == 0) OnRefCountReachedZero();
            }
        }

        private void OnRefCountReachedZero()
        {
        }
    }
}
