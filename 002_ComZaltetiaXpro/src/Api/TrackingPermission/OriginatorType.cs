/*
 * Lists the kinds of source that can originate a tracking-permission change, each member paired
 * through OriginatorTypeAttr with a separate number.
 */
namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Every attribute number differs from its member's ordinal; for example, ACTION is 0 but
	/// carries 1. Converting by cast therefore gives the wrong number, so map through the attribute
	/// instead.
	/// </summary>
	public enum OriginatorType {
		
		[OriginatorTypeAttr( 1)]
		[ComVisible(true)]
		ACTION  = 0, 
		
		[OriginatorTypeAttr( 2)]
		[ComVisible(true)]
		FORCED_SUBSCRIPTION = 1, 

		[OriginatorTypeAttr( 3)]
		[ComVisible(true)]
		API_IMPORT = 2, 

		[OriginatorTypeAttr( 4)]
		[ComVisible(true)]
		MANUAL_IMPORT = 3, 

		[OriginatorTypeAttr( 5)]
		[ComVisible(true)]
		AUTOMATED_IMPORT = 4, 

		[OriginatorTypeAttr( 6)]
		[ComVisible(true)]
		REMOVED_FROM_LIST = 5, 

		[OriginatorTypeAttr( 7)]
		[ComVisible(true)]
		RPC_API = 6, 
		
		[OriginatorTypeAttr( 8)]
		[ComVisible(true)]
		CLICK = 7, 

		[OriginatorTypeAttr( 9)]
		[ComVisible(true)]
		EMAIL_SUBSCRIPTION = 8, 

		[OriginatorTypeAttr(10)]
		[ComVisible(true)]
		EMAIL_UNSUBSCRIPTION = 9, 

		[OriginatorTypeAttr(11)]
		[ComVisible(true)]
		FORCED_UNSUBSCRIPTION = 10, 

		[OriginatorTypeAttr(12)]
		[ComVisible(true)]
		SUBSCRIPTION_SERVLET = 11, 
		
		[OriginatorTypeAttr(13)]
		[ComVisible(true)]
		SYNC_AGENT = 12, 

		[OriginatorTypeAttr(14)]
		[ComVisible(true)]
		REST_API = 13, 
		
		/// <summary>
		/// The attribute numbers skip 15 here: REST_API carries 14 and USER_UNSUBSCRIPTION, ordinal
		/// 14, carries 16. From this member on, each number is its ordinal plus two rather than
		/// plus one.
		/// </summary>
		[OriginatorTypeAttr(16)]
		[ComVisible(true)]
		USER_UNSUBSCRIPTION = 14, 

		[OriginatorTypeAttr(17)]
		[ComVisible(true)]
		REMOVED_FROM_SYSTEM = 15, 

		[OriginatorTypeAttr(18)]
		[ComVisible(true)]
		LIST_REMOVED = 16, 

		[OriginatorTypeAttr(19)]
		[ComVisible(true)]
		TRACKING_PERMISSION_LINK = 17, 

		[OriginatorTypeAttr(20)]
		[ComVisible(true)]
		USER_MANUAL_CHANGE = 18, 

		[OriginatorTypeAttr(21)]
		[ComVisible(true)]
		RPC_API_SUBSCRIPTION = 19, 

		[OriginatorTypeAttr(22)]
		[ComVisible(true)]
		RPC_API_TRACKING_PERMISSION_MANAGER = 20, 

		[OriginatorTypeAttr(23)]
		[ComVisible(true)]
		REMOVED_ORPHANED = 21, 

		[OriginatorTypeAttr(24)]
		[ComVisible(true)]
		SUBSCRIPTION_JSP = 22, 

		/// <summary>
		/// The catch-all member, last by ordinal, carries -1 rather than continuing the sequence.
		/// </summary>
		[OriginatorTypeAttr(-1)]
		[ComVisible(true)]
		UNKNOWN = 23
	}
}
