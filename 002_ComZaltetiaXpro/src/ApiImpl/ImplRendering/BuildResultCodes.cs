using System;
using System.Reflection;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplRendering
{
	/// <summary>
	/// The code that goes over the wire for a BuildResultCode member.
	/// </summary>
	class BuildResultCodeAttr : Attribute
	{
		internal BuildResultCodeAttr(int id)
		{
			Id = id;
		}

		public int Id { get; private set; }
	}

	internal static class BuildResultCodes
	{
		public static int GetId(this BuildResultCode value)
		{
			return GetAttr(value).Id;
		}

		/// <summary>
		/// Codes that match no member give UNKNOWN.
		/// </summary>
		public static BuildResultCode ById(int id)
		{
			foreach (BuildResultCode value in Enum.GetValues(typeof(BuildResultCode)))
			{
				if (value.GetId() == id)
					return value;
			}
			return BuildResultCode.UNKNOWN;
		}

		private static BuildResultCodeAttr GetAttr(BuildResultCode value)
		{
			return (BuildResultCodeAttr)Attribute.GetCustomAttribute(ForValue(value), typeof(BuildResultCodeAttr));
		}

		private static MemberInfo ForValue(BuildResultCode value)
		{
			return typeof(BuildResultCode).GetField(Enum.GetName(typeof(BuildResultCode), value));
		}
	}
}
