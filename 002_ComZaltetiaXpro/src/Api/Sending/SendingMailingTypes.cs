/*
 * Maps each SendingMailingType value to an integer id, read by reflection from the
 * SendingMailingTypeAttr on its enum field, and maps ids back to values. GetId reads the attribute
 * through GetAttr and ForValue, and ById calls GetId on each value in turn.
 */
namespace Com.Zaltetia.Xpro.Api.Sending {
    using System.Runtime.InteropServices;

    class SendingMailingTypeAttr : System.Attribute {

        internal SendingMailingTypeAttr(int id) {
            Id = id;
        }

        public int Id { get; private set; }
    }

    [ComVisible(true)]
    public static class SendingMailingTypes {

        [ComVisible(true)]
        public static int GetId(this SendingMailingType t) {
            SendingMailingTypeAttr a = GetAttr(t);
            return a.Id;
        }

        [ComVisible(true)]
        public static SendingMailingType ById(int id) {
            // This is a linear scan, so if two values share an id, the one that comes first in
            // Enum.GetValues order is returned; an id that no value carries yields UNKNOWN.
            foreach (SendingMailingType value in System.Enum.GetValues(typeof(SendingMailingType))) {
                if (GetId(value) == id) {
                    return value;
                }
            }
            return SendingMailingType.UNKNOWN;
        }

        static SendingMailingTypeAttr GetAttr(SendingMailingType t) {
            return (SendingMailingTypeAttr)System.Attribute.GetCustomAttribute(ForValue(t), typeof(SendingMailingTypeAttr));
        }

        static System.Reflection.MemberInfo ForValue(SendingMailingType t) {
            // Only named members work, because an undefined numeric value has no field name to
            // look up.
            return typeof(SendingMailingType).GetField(System.Enum.GetName(typeof(SendingMailingType), t));
        }

    }

}
