namespace Com.Zaltetia.Xpro.Api.Bounce
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface BounceManager
	{
		/// <summary>
		/// The bounces of all sendings of the mailing, as Bounce objects.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		BOResultSet SelectByMailingId(int mailingId);
	}
}
