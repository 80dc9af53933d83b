/*
 * Maps each BuildMode value to and from the integer Id declared by the BuildModeAttr on its enum
 * member, reading that attribute through reflection on every call rather than caching it.
 */
using System;
using System.Reflection;

namespace Com.Zaltetia.Xpro.Api.TriggerMail {

    [Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class BuildModes {

        [System.Runtime.InteropServices.ComVisible(true)]
        public static int GetId(this BuildMode mode) {
            return GetAttr(mode).Id;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public static BuildMode ById(int id) {
            // A linear scan over all members: if two share an Id, the first one Enum.GetValues
            // yields wins, and an id with no match gives UNKNOWN.
            foreach (BuildMode m in Enum.GetValues(typeof(BuildMode))) {
                if (GetId(m) == id) {
                    return m;
                }
            }
            return BuildMode.UNKNOWN;
        }

        static BuildModeAttr GetAttr(BuildMode? m) {
            return (BuildModeAttr) ForValue(m).GetCustomAttribute(typeof(BuildModeAttr));
        }

        static MemberInfo ForValue(BuildMode? m) {
            return typeof(BuildMode).GetField(Enum.GetName(typeof(BuildMode), m));
        }
    }
}
