/*
 * Source of a tracking-permission log entry, with its type, identity, message and remote
 * addresses.
 */
namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	using System;
	using System.Runtime.InteropServices;

	public interface Originator
	{
		/// <summary>
		/// Through an Originator reference, this returns an OriginatorType, not a System.Type.
		/// </summary>
		OriginatorType GetType();
	
		String GetIdentity();

		[ComVisible(true)]
		String GetMessage();

		[ComVisible(true)]
		String GetDeterminedRemoteAddress();

		[ComVisible(true)]
		String GetSuppliedRemoteAddress();
	}
}
