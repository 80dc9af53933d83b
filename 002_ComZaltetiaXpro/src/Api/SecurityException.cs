/*
 * COM-visible exception that carries only a message supplied by the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	[ComVisible(true)]
	public class SecurityException : System.Exception {

		public SecurityException(string msg) : base(msg) {
		}
	}
}
