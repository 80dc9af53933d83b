namespace Com.Zaltetia.Xpro.Api.Mailing
{
	/// <summary>
	/// Base of the handlers that give access to a mailing's content.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface ContentHandler
	{
	}
}
