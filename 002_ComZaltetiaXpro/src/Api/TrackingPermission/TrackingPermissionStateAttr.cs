using System;

namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	/// <summary>
	/// The id of a TrackingPermissionState as the server knows it. Nothing reads it yet, so there
	/// is no GetId/ById helper.
	/// </summary>
	class TrackingPermissionStateAttr : Attribute
	{
		private int _id;

		internal TrackingPermissionStateAttr(int id)
		{
			Id = id;
		}

		public int Id { get => _id; private set => _id = value; }
	}
}
