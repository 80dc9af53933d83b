/*
 * COM-visible exception that pairs a message with an integer error type, which GetErrorType
 * returns unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {
	
	[ComVisible(true)]
	public class FilterStmtException : System.Exception {

		private int type;

		public FilterStmtException(int type,string msg) : base(msg) {
			this.type=type;
		}

		[ComVisible(true)]
		public int GetErrorType() {
			return this.type;
		}
	}
}
