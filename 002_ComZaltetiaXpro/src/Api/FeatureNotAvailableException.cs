/*
 * COM-visible exception that carries only a message passed by the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	[ComVisible(true)]
	public class FeatureNotAvailableException : System.Exception {

		public FeatureNotAvailableException(string msg) : base(msg) {
		}
	}
}
