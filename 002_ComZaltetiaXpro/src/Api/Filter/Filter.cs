namespace Com.Zaltetia.Xpro.Api.Filter
{
	/// <summary>
	/// A stored recipient filter, as RecipientContext.Select and SelectUnsubscriber take it. The
	/// program selects with filter statements only, so it has no members here.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface Filter
	{
	}
}
