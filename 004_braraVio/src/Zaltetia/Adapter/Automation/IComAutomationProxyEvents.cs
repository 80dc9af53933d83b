using System.Runtime.InteropServices;

namespace braraVio.Zaltetia.Adapter.Automation
{
    /// <summary>
    /// Source (event) interface of Application for COM clients; it declares no events. Its Guid is
    /// Application.EventsId.
    /// </summary>
    [ComVisible(true)]
    [Guid("3050D948-4488-41C9-A5C7-DED796985BD4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComAutomationProxyEvents
    {
    }
}
