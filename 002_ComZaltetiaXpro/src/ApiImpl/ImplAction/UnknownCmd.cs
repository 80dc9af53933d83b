/*
 * Wraps command data in a command that adds no constructors or typed accessors beyond its base
 * class.
 */
using com.zaltetia.xpro.apiservice.action2;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Action;
using Com.Zaltetia.Xpro.Apiimpl.ImplModel;
using CommandData = Com.Zaltetia.Xpro.Apiservice.Action2.CommandData;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplAction {
    internal class UnknownCmd : CommandImpl {
        public UnknownCmd(CommandData data) 
                : base(data) {
        }
    }
}
