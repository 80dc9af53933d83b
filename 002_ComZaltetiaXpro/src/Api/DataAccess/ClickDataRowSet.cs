namespace Com.Zaltetia.Xpro.Api.DataAccess
{
	/// <summary>
	/// The clicks of a sending, one row per click.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface ClickDataRowSet : InxRowSet
	{
	}
}
