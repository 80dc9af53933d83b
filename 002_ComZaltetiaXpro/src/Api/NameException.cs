/*
 * COM-visible exception with an integer error type; DUPLICATE_NAME (100) and ILLEGAL_NAME (101)
 * are the codes it defines.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	[ComVisible(true)]
	public class NameException : System.Exception {

		public const int DUPLICATE_NAME=100;
		
		public const int ILLEGAL_NAME=101;

		private int type;

		public NameException(int type,string message) : base(message) {
			this.type=type;
		}

		[ComVisible(true)]
		public int GetErrorType() {
			return this.type;
		}
	}
}
