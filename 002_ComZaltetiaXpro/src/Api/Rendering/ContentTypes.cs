/*
 * Maps each ContentType member to the numeric id in its ContentTypeAttr and back, finding the
 * attribute by reflection on the enum field named after the value. ById returns the first member
 * whose id matches, else UNKNOWN.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Rendering {
    class ContentTypeAttr : Attribute {

        private int _id;

        internal ContentTypeAttr(int id) {
            Id = id;
        }

        public int Id { get => _id; private set => _id = value; }
    }

    [ComVisible(true)]
    public static class ContentTypes
    {

        [ComVisible(true)]
        public static int GetId(this ContentType value) {
            ContentTypeAttr attribute = GetAttr(value);
            return attribute.Id;
        }

        [ComVisible(true)]
        public static ContentType ById(int id)
        {
            // Ids differ from ordinals here too: ById(-1) returns SYSTEM, ordinal 3. ById(-2) and
            // any unmatched id such as 5 both return UNKNOWN.
            foreach (ContentType value in Enum.GetValues(typeof(ContentType)))
            {
                if (value.GetId() == id) {
                    return value;
                }
            }
            return ContentType.UNKNOWN;
        }

        private static ContentTypeAttr GetAttr(ContentType value) {
            return (ContentTypeAttr)Attribute.GetCustomAttribute(ForValue(value), typeof(ContentTypeAttr));
        }

        private static MemberInfo ForValue(ContentType value) {
            return typeof(ContentType).GetField(Enum.GetName(typeof(ContentType), value));
        }

    }

}
