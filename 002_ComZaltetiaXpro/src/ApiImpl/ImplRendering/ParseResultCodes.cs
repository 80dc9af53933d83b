using System;
using System.Reflection;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplRendering
{
	/// <summary>
	/// The code that goes over the wire for a ParseResultCode member.
	/// </summary>
	class ParseResultCodeAttr : Attribute
	{
		internal ParseResultCodeAttr(int id)
		{
			Id = id;
		}

		public int Id { get; private set; }
	}

	internal static class ParseResultCodes
	{
		public static int GetId(this ParseResultCode value)
		{
			return GetAttr(value).Id;
		}

		/// <summary>
		/// Codes that match no member give UNKNOWN.
		/// </summary>
		public static ParseResultCode ById(int id)
		{
			foreach (ParseResultCode value in Enum.GetValues(typeof(ParseResultCode)))
			{
				if (value.GetId() == id)
					return value;
			}
			return ParseResultCode.UNKNOWN;
		}

		private static ParseResultCodeAttr GetAttr(ParseResultCode value)
		{
			return (ParseResultCodeAttr)Attribute.GetCustomAttribute(ForValue(value), typeof(ParseResultCodeAttr));
		}

		private static MemberInfo ForValue(ParseResultCode value)
		{
			return typeof(ParseResultCode).GetField(Enum.GetName(typeof(ParseResultCode), value));
		}
	}
}
