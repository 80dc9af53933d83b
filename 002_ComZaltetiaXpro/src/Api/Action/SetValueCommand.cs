/*
 * COM-visible command that reports an attribute id, a set-value command type and an expression
 * string; its own members are only getters.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Action
{
    [ComVisible(true)]
    public interface SetValueCommand : Command
    {

        [ComVisible(true)]
        TInteger GetAttributeId();
        [ComVisible(true)]
        SetValueCmdType GetCmdType();
        [ComVisible(true)]
        string GetExpression();
    }
}
