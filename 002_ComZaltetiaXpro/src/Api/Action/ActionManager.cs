/*
 * COM-visible action manager that extends the generic business-object manager with creating and
 * selecting actions for a list context, plus access to a command factory.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Action
{
    [ComVisible(true)]
    public interface ActionManager : BOManager
    {

        [ComVisible(true)]
        Action CreateAction(List.ListContext listContext);
        [ComVisible(true)]
        BOResultSet Select(List.ListContext listContext);
        [ComVisible(true)]
        CommandFactory GetCommandFactory();
    }
}
