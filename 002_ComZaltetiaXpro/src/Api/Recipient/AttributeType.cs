/*
 * Recipient attribute kinds numbered 1 to 9, with 6 left out.
 */
namespace Com.Zaltetia.Xpro.Api.Recipient
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum AttributeType {
		FEATURE=1,
		SUBSCRIPTION=2,
		EMAIL=3,
		ID=4,
		USER=5,
		LAST_MODIFICATION=7,
		HARDBOUNCE=8,
		TRACKING_PERMISSION=9
	} 
}
