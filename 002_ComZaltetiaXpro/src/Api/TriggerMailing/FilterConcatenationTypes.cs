/*
 * Converts FilterConcatenationType values to and from the integer Id held in the
 * FilterConcatenationTypeAttr on each enum member, so COM callers can work with plain integers.
 */
using System;
using System.Reflection;

namespace Com.Zaltetia.Xpro.Api.TriggerMailing {
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class FilterConcatenationTypes {

        [System.Runtime.InteropServices.ComVisible(true)]
        public static int GetId(this FilterConcatenationType type) {
            return GetAttr(type).Id;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public static FilterConcatenationType ById(int id) {
            // ById calls GetId once per member on every lookup, so its cost grows with the member
            // count. Every member needs the attribute, or the Id read fails.
            foreach (FilterConcatenationType t in Enum.GetValues(typeof(FilterConcatenationType))) {
                if (GetId(t) == id) {
                    return t;
                }
            }
            return FilterConcatenationType.UNKNOWN;
        }

        static FilterConcatenationTypeAttr GetAttr(FilterConcatenationType fct) {
            return (FilterConcatenationTypeAttr) ForValue(fct).GetCustomAttribute(typeof(FilterConcatenationTypeAttr));
        }

        static MemberInfo ForValue(FilterConcatenationType f) {
            // A member's attribute is read from the public static field that carries the member's
            // name, which is why an unnamed value cannot be resolved.
            return typeof(FilterConcatenationType).GetField(Enum.GetName(typeof(FilterConcatenationType), f));
        }
    }
}
