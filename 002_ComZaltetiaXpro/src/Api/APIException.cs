/*
 * COM-visible exception carrying a message and, optionally, the underlying exception that caused
 * the failure.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	[ComVisible(true)]
	public class APIException : System.Exception {

		public APIException(String message) : base(message) {
		}
		
		public APIException(String message,Exception cause) : base(message,cause) {
		}
	}
}
