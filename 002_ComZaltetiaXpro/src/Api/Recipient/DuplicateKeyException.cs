using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Recipient
{
	/// <summary>
	/// A recipient row was not stored because another recipient has its key (the e-mail address).
	/// </summary>
	[ComVisible(true)]
	public class DuplicateKeyException : UpdateException
	{
		public DuplicateKeyException(int errorSource, string msg) : base(ERROR_TYPE_DUPLICATE_KEY_VALUE, errorSource, msg)
		{
		}
	}
}
