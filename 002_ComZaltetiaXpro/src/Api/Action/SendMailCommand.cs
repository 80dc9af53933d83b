/*
 * COM-visible command that reports its send-mail command type and the ids of the list context and
 * the mailing it refers to.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Action
{
    [ComVisible(true)]
    public interface SendMailCommand : Command
    {

        [ComVisible(true)]
        SendMailCmdType GetCmdType();
        [ComVisible(true)]
        TInteger GetListContextId();
        [ComVisible(true)]
        TInteger GetMailingId();
    }
}
