/*
 * Maps each BuildMode member to the numeric id in its BuildModeAttr and back, reading that
 * attribute by reflection from the enum field whose name matches the value. GetId goes through
 * GetAttr and ForValue, and ById scans every member and falls back to UNKNOWN.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Rendering {
    class BuildModeAttr : Attribute {

        private int _id;

        internal BuildModeAttr(int id) {
            Id = id;
        }

        public int Id { get => _id; private set => _id = value; }
    }

    [ComVisible(true)]
    public static class BuildModes
    {

        [ComVisible(true)]
        public static int GetId(this BuildMode value) {
            BuildModeAttr attribute = GetAttr(value);
            return attribute.Id;
        }

        [ComVisible(true)]
        public static BuildMode ById(int id)
        {
            // Ids differ from enum ordinals: ById(104) returns ALTERNATIVEVIEW_INACTIVE, ordinal
            // 2. An unmatched id such as 7 returns UNKNOWN, and so does -1.
            foreach (BuildMode value in Enum.GetValues(typeof(BuildMode)))
            {
                if (value.GetId() == id) {
                    return value;
                }
            }
            return BuildMode.UNKNOWN;
        }

        private static BuildModeAttr GetAttr(BuildMode value) {
            return (BuildModeAttr)Attribute.GetCustomAttribute(ForValue(value), typeof(BuildModeAttr));
        }

        private static MemberInfo ForValue(BuildMode value) {
            return typeof(BuildMode).GetField(Enum.GetName(typeof(BuildMode), value));
        }

    }

}
