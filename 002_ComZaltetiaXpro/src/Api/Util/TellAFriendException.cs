/*
 * Carries an integer error code alongside the exception message so callers can tell failures apart
 * by code. The class, the code constants and the getter are all marked visible to COM clients.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Util
{

	[ComVisible(true)]
	public class TellAFriendException : Exception
	{
		
		
		
		/// <summary>
		/// Set once by the constructor and read back only through GetError.
		/// </summary>
		private int error;
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public const int TELLAFRIEND_MAILBUILD_ERROR = - 200;
		[System.Runtime.InteropServices.ComVisible(true)]
		public const int TELLAFRIEND_MAILSEND_ERROR = - 201;
		[System.Runtime.InteropServices.ComVisible(true)]
		public const int TELLAFRIEND_ORIGINAL_RECIPIENT_ERROR = - 202;
		[System.Runtime.InteropServices.ComVisible(true)]
		public const int TELLAFRIEND_TARGET_RECIPIENT_ERROR = - 203;
		[System.Runtime.InteropServices.ComVisible(true)]
		public const int TELLAFRIEND_TASK_ERROR = - 204;
		
		public TellAFriendException(int error, System.String msg):base(msg)
		{
			this.error = error;
		}
		
		[System.Runtime.InteropServices.ComVisible(true)]
		public int GetError()
		{
			return error;
		}
	}
}
