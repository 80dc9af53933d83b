namespace Com.Zaltetia.Xpro.Api.Bounce
{
	/// <summary>
	/// One bounce mail received for a recipient of a mailing.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface Bounce : BusinessObject
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetRecipientId();

		[System.Runtime.InteropServices.ComVisible(true)]
		BounceCategory GetCategory();
	}
}
