/*
 * Translates TriggerMailingContentType values to and from the integer Id stored in the
 * TriggerMailingContentTypeAttr on each enum member. GetId reads the attribute through ForValue
 * and GetAttr, and ById reverses it by trying GetId on each member in turn.
 */
using System;
using System.Reflection;

namespace Com.Zaltetia.Xpro.Api.TriggerMail {

    [Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class TriggerMailingContentTypes {

        [System.Runtime.InteropServices.ComVisible(true)]
        public static int GetId(this TriggerMailingContentType type) {
            return GetAttr(type).Id;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public static TriggerMailingContentType ById(int id) {
            // Every member, UNKNOWN included, is passed to GetId, so each must declare the
            // attribute. An id matched by no member, for example any value outside the declared
            // Ids, falls through to UNKNOWN.
            foreach (TriggerMailingContentType t in Enum.GetValues(typeof(TriggerMailingContentType))) {
                if (GetId(t) == id) {
                    return t;
                }
            }
            return TriggerMailingContentType.UNKNOWN;
        }

        static TriggerMailingContentTypeAttr GetAttr(TriggerMailingContentType? t) {
            return (TriggerMailingContentTypeAttr) ForValue(t).GetCustomAttribute(typeof(TriggerMailingContentTypeAttr));
        }

        static MemberInfo ForValue(TriggerMailingContentType? t) {
            // Enum.GetName gives null for an unnamed value such as a cast integer, and the field
            // lookup then fails instead of returning a member.
            return typeof(TriggerMailingContentType).GetField(Enum.GetName(typeof(TriggerMailingContentType), t));
        }
    }
}
