using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	/// <summary>
	/// Raised when a session cannot be opened. The server sends the reason as the numeric type of
	/// its exception description, so the enum values are the wire codes.
	/// </summary>
	[ComVisible(true)]
	public class LoginException : System.Exception {

		[ComVisible(true)]
		public enum Reason {
			SYSTEM_EXCEPTION = 0,
			UNKNOWN_USER = 1,
			WRONG_PASSWORD = 2
		}

		private readonly Reason reason;

		public LoginException(Reason reason, String message) : base(message) {
			this.reason = reason;
		}

		[ComVisible(true)]
		public Reason GetReason() {
			return reason;
		}
	}
}
