/*
 * COM-visible command that reports a list context id, a subscription command type and whether
 * processing is enabled; its own members are only getters.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Action
{
    [ComVisible(true)]
    public interface SubscriptionCommand : Command
    {

        [ComVisible(true)]
        TInteger GetListContextId();
        [ComVisible(true)]
        SubscriptionCmdType GetCmdType();
        [ComVisible(true)]
        bool IsProcessingEnabled();
    }
}
