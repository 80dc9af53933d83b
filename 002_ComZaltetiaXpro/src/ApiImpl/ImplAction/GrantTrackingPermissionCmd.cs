/*
 * Builds a command that grants tracking permission, either by wrapping existing command data or
 * from one list context id that is stored as text under a single key.
 */
using System;
using com.zaltetia.xpro.apiservice.action2;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Action;
using Com.Zaltetia.Xpro.Apiimpl.ImplModel;
using CommandData = Com.Zaltetia.Xpro.Apiservice.Action2.CommandData;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplAction {
    internal class GrantTrackingPermissionCmd : CommandImpl, GrantTrackingPermissionCommand {
        public GrantTrackingPermissionCmd(CommandData data) 
                : base(data) {
        }

        public GrantTrackingPermissionCmd(int listContextId) 
                : base(new CommandData()) {
            data.type = CommandType.GRANT_TRACKING_PERMISSION;
            // Keys and values are parallel arrays, so the id must sit at the same index as its
            // key.
            data.keys = TConvert.convert(new int[] {CommandKey.LISTCONTEXT_ID});
            data.values = TConvert.convert(new String[] {""+listContextId});
        }

        public Com.Zaltetia.Xpro.Api.TInteger GetListContextId() {
            return getInteger(CommandKey.LISTCONTEXT_ID);
        }
    }
}
