/*
 * COM-visible command that reports a list context id, an unsubscription command type and whether
 * processing is enabled, in the same shape as the subscription command.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Action
{
    [ComVisible(true)]
    public interface UnsubscriptionCommand : Command
    {

        [ComVisible(true)]
        TInteger GetListContextId();
        [ComVisible(true)]
        UnsubscriptionCmdType GetCmdType();
        [ComVisible(true)]
        bool IsProcessingEnabled();
    }
}
