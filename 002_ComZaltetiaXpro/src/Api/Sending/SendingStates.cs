/*
 * Gives the SendingState enum the same two-way mapping between values and integer ids, taken from
 * SendingStateAttr on each enum field by reflection, with ById falling back to UNKNOWN.
 */
namespace Com.Zaltetia.Xpro.Api.Sending {
	using System.Runtime.InteropServices;

	class SendingStateAttr : System.Attribute {

		internal SendingStateAttr(int id) {
			Id = id;
		}

		public int Id { get; private set; }
	}

	[ComVisible(true)]
	public static class SendingStates {

		[ComVisible(true)]
		public static int GetId(this SendingState s) {
			// GetAttr returns null when the field has no SendingStateAttr, so every state passed
			// here needs one.
			SendingStateAttr a = GetAttr(s);
			return a.Id;
		}

		[ComVisible(true)]
		public static SendingState ById(int id) {
			foreach (SendingState value in System.Enum.GetValues(typeof(SendingState))) {
				if (GetId(value) == id) {
					return value;
				}
			}
			return SendingState.UNKNOWN;
		}

		static SendingStateAttr GetAttr(SendingState s) {
			return (SendingStateAttr)System.Attribute.GetCustomAttribute(ForValue(s), typeof(SendingStateAttr));
		}

		static System.Reflection.MemberInfo ForValue(SendingState s) {
			return typeof(SendingState).GetField(System.Enum.GetName(typeof(SendingState), s));
		}

	}

}
