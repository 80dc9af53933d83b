/*
 * Maps IndividualSendingState members to and from the numeric ids in their
 * IndividualSendingStateAttr, reading the attribute by reflection. ForValue finds the enum field
 * by the member's name, GetAttr reads the attribute from that field, GetId returns its Id, and
 * ById scans all members for a match.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Sending {
    /// <summary>
    /// Internal, so only this assembly can attach it. It carries the id that goes over the wire.
    /// </summary>
    class IndividualSendingStateAttr : Attribute {

        private int _id;

        internal IndividualSendingStateAttr(int id) {
            Id = id;
        }

        public int Id { get => _id; private set => _id = value; }
    }

    [ComVisible(true)]
    public static class IndividualSendingStates
    {

        /// <summary>
        /// An extension method, so it is called as state.GetId(); every member needs the attribute,
        /// because its Id is read without a null check.
        /// </summary>
        [ComVisible(true)]
        public static int GetId(this IndividualSendingState value) {
            IndividualSendingStateAttr attribute = GetAttr(value);
            return attribute.Id;
        }

        [ComVisible(true)]
        public static IndividualSendingState ById(int id)
        {
            // The first member with that id wins; unmatched ids give UNKNOWN.
            foreach (IndividualSendingState value in Enum.GetValues(typeof(IndividualSendingState)))
            {
                if (value.GetId() == id) {
                    return value;
                }
            }
            return IndividualSendingState.UNKNOWN;
        }

        private static IndividualSendingStateAttr GetAttr(IndividualSendingState value) {
            return (IndividualSendingStateAttr)Attribute.GetCustomAttribute(ForValue(value), typeof(IndividualSendingStateAttr));
        }

        /// <summary>
        /// Goes through the member's name because attributes sit on the enum field, not on the
        /// value.
        /// </summary>
        private static MemberInfo ForValue(IndividualSendingState value) {
            return typeof(IndividualSendingState).GetField(Enum.GetName(typeof(IndividualSendingState), value));
        }

    }

}
