/*
 * COM-visible exception that holds an error type and an error source beside its message; the
 * getters return both ints unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	[ComVisible(true)]
	public class UpdateException : System.Exception {

		[ComVisible(true)]
		public const int ERROR_TYPE_PERSISTENCE=-1;

		[ComVisible(true)]
		public const int ERROR_TYPE_ILLEGAL_VALUE=-2;

		[ComVisible(true)]
		public const int ERROR_TYPE_DUPLICATE_KEY_VALUE=-3;

		[ComVisible(true)]
		public const int ERROR_TYPE_ILLEGAL_OPERATION=-4;
		
		/// <summary>
		/// Error source value for when no particular source is given.
		/// </summary>
		[ComVisible(true)]
		public const int ERROR_SOURCE_NOT_SPECIFIED=-1000;
		
		private int errorType;

		private int errorSource;

		/// <summary>
		/// Neither argument is checked against the declared constants, so any int is stored as
		/// passed.
		/// </summary>
		public UpdateException(int errorType,int errorSource,string msg) : base(msg) {
			this.errorType=errorType;
			this.errorSource=errorSource;
		}

		[ComVisible(true)]
		public int GetErrorSource() {
			return this.errorSource;
		}

		[ComVisible(true)]
		public int GetErrorType() {
			return this.errorType;
		}
	}
}
