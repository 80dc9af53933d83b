/*
 * Pairs a list's int size with a TDatetime creation date.
 */
namespace Com.Zaltetia.Xpro.Api.List
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface ListSize
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetSize();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TDatetime GetCreationDate();
	}
}
