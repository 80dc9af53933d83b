/*
 * Builds a command that transfers tracking permission to a target list, taking the source either
 * from the event or from an explicit source list id. Both constructors that build data fill the
 * same three keys in the same order.
 */
using System;
using com.zaltetia.xpro.apiservice.action2;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Action;
using Com.Zaltetia.Xpro.Apiimpl.ImplModel;
using CommandData = Com.Zaltetia.Xpro.Apiservice.Action2.CommandData;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplAction {
    internal class TransferTrackingPermissionCmd : CommandImpl, TransferTrackingPermissionCommand {
        public TransferTrackingPermissionCmd(CommandData data) 
                : base(data) {
        }

        public TransferTrackingPermissionCmd(int targetListId) 
                : base(new CommandData()) {
            data.type = CommandType.TRANSFER_TRACKING_PERMISSION;
            data.keys = TConvert.convert(new int[] {CommandKey.TARGET_LIST_CONTEXT_ID, CommandKey.USE_EVENT_SOURCE, CommandKey.SOURCE_LIST_CONTEXT_ID});
            // The flag "1" marks the event as the source, and the source id slot stays null so the
            // values still line up with the three keys.
            data.values = TConvert.convert(new String[] {""+targetListId, "1", null});
        }

        public TransferTrackingPermissionCmd(int targetListId, int sourceListId) 
                : base(new CommandData()) {
            data.type = CommandType.TRANSFER_TRACKING_PERMISSION;
            data.keys = TConvert.convert(new int[] {CommandKey.TARGET_LIST_CONTEXT_ID, CommandKey.USE_EVENT_SOURCE, CommandKey.SOURCE_LIST_CONTEXT_ID});
            // The flag is "0" here, so the source comes from the stored id; for example, 7 is
            // stored as "7".
            data.values = TConvert.convert(new String[] {""+targetListId, "0", ""+sourceListId});
        }

        public Com.Zaltetia.Xpro.Api.TInteger GetSourceListId() {
            return getInteger(CommandKey.SOURCE_LIST_CONTEXT_ID);
        }

        public Com.Zaltetia.Xpro.Api.TInteger GetTargetListId() {
            return getInteger(CommandKey.TARGET_LIST_CONTEXT_ID);
        }

        public bool IsUseEventSource() {
            Com.Zaltetia.Xpro.Api.TInteger result = getInteger(CommandKey.USE_EVENT_SOURCE);
            // A missing flag reads as false, and only a stored value of exactly 1 counts as true.
            if (result == null) return false;
            else return result.value == 1;
        }
    }
}
