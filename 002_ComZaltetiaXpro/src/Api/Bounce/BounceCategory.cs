namespace Com.Zaltetia.Xpro.Api.Bounce
{
	/// <summary>
	/// What kind of bounce came back. The values are the ones exchanged with the server.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum BounceCategory
	{
		HARDBOUNCE = 0,
		SOFTBOUNCE = 1,
		UNKNOWNBOUNCE = 2,
		SPAMBOUNCE = 3
	}
}
