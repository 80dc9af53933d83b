namespace Com.Zaltetia.Xpro.Api.Property
{
	/// <summary>
	/// The value of an approval property, as PropertyFormatter converts it. The program reads no
	/// approval property, so it has no members here.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface ApprovalPropertyValue
	{
	}
}
