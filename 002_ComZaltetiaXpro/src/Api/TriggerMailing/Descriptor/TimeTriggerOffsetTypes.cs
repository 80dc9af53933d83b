/*
 * Maps TimeTriggerOffsetType values to and from the integer Id declared by the
 * TimeTriggerOffsetTypeAttr on each enum member, looking the attribute up through reflection each
 * time it is needed.
 */
using System;
using System.Reflection;

namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor {
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class TimeTriggerOffsetTypes {

        [System.Runtime.InteropServices.ComVisible(true)]
        public static int GetId(this TimeTriggerOffsetType type) {
            return GetAttr(type).Id;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public static TimeTriggerOffsetType ById(int id) {
            // For example, ById(3) returns the first member whose attribute Id is 3 in
            // Enum.GetValues order, or UNKNOWN when no member has that Id.
            foreach (TimeTriggerOffsetType p in Enum.GetValues(typeof(TimeTriggerOffsetType))) {
                if (GetId(p) == id) {
                    return p;
                }
            }
            return TimeTriggerOffsetType.UNKNOWN;
        }

        static TimeTriggerOffsetTypeAttr GetAttr(TimeTriggerOffsetType type) {
            return (TimeTriggerOffsetTypeAttr) ForValue(type).GetCustomAttribute(typeof(TimeTriggerOffsetTypeAttr));
        }

        static MemberInfo ForValue(TimeTriggerOffsetType type) {
            // The value must be a named member; otherwise GetName yields null and GetField cannot
            // resolve a field.
            return typeof(TimeTriggerOffsetType).GetField(Enum.GetName(typeof(TimeTriggerOffsetType), type));
        }
    }
}
