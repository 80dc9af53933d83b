using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Recipient {
    /// <summary>
    /// Internal, so only this assembly can attach it. It carries the id that goes over the wire.
    /// </summary>
    class RecipientStateAttr : Attribute {

        internal RecipientStateAttr(int id) {
            Id = id;
        }

        public int Id { get; private set; }
    }

    [ComVisible(true)]
    public static class RecipientStates
    {

        [ComVisible(true)]
        public static int GetId(this RecipientState value) {
            return ((RecipientStateAttr)Attribute.GetCustomAttribute(ForValue(value), typeof(RecipientStateAttr))).Id;
        }

        /// <summary>
        /// The first member with that id wins; unmatched ids give UNKNOWN.
        /// </summary>
        [ComVisible(true)]
        public static RecipientState ById(int id)
        {
            foreach (RecipientState value in Enum.GetValues(typeof(RecipientState)))
            {
                if (value.GetId() == id) {
                    return value;
                }
            }
            return RecipientState.UNKNOWN;
        }

        private static MemberInfo ForValue(RecipientState value) {
            return typeof(RecipientState).GetField(Enum.GetName(typeof(RecipientState), value));
        }

    }

}
