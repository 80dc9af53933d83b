using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Recipient
{
	/// <summary>
	/// The recipient meta data has no attribute of the name or list asked for.
	/// </summary>
	[ComVisible(true)]
	public class AttributeNotFoundException : System.Exception
	{
		public AttributeNotFoundException(string msg) : base(msg)
		{
		}
	}
}
