/*
 * COM-visible command that reports a list context id, a sub/unsubscription command type and
 * whether processing is enabled, matching the subscription and unsubscription commands.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Action
{
    [ComVisible(true)]
    public interface SubUnsubscriptionCommand : Command
    {

        [ComVisible(true)]
        TInteger GetListContextId();
        [ComVisible(true)]
        SubUnsubscriptionCmdType GetCmdType();
        [ComVisible(true)]
        bool IsProcessingEnabled();
    }
}
