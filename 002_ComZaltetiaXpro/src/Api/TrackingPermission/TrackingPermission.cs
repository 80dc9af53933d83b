/*
 * A tracking permission identified by a 64-bit id, tying one recipient id to one list id.
 */
namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public interface TrackingPermission : LongBusinessObject
	{
		[ComVisible(true)]
		Int64 GetId();

		
		[ComVisible(true)]
		int GetRecipientId();

		
		[ComVisible(true)]
		int GetListId();
	}
}
