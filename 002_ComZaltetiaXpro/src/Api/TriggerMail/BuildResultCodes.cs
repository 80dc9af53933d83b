/*
 * Converts BuildResultCode values to and from the integer Id carried by the BuildResultCodeAttr on
 * each enum member, so COM callers can exchange plain integers instead of enum values.
 */
using System;
using System.Reflection;

namespace Com.Zaltetia.Xpro.Api.TriggerMail {


    [Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class BuildResultCodes {

        [System.Runtime.InteropServices.ComVisible(true)]
        public static int GetId(this BuildResultCode code) {
            return GetAttr(code).Id;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public static BuildResultCode ById(int id) {
            // GetId runs on every member, UNKNOWN included, so each member must carry the
            // attribute; one without it makes GetAttr return null and the Id read throws.
            foreach (BuildResultCode c in Enum.GetValues(typeof(BuildResultCode))) {
                if (GetId(c) == id) {
                    return c;
                }
            }
            return BuildResultCode.UNKNOWN;
        }

        static BuildResultCodeAttr GetAttr(BuildResultCode? c) {
            return (BuildResultCodeAttr) ForValue(c).GetCustomAttribute(typeof(BuildResultCodeAttr));
        }

        static MemberInfo ForValue(BuildResultCode? c) {
            // Resolves the public static field named after the value; an integer cast to the enum
            // that matches no named member gives a null name, and the lookup fails.
            return typeof(BuildResultCode).GetField(Enum.GetName(typeof(BuildResultCode), c));
        }
    }
}
