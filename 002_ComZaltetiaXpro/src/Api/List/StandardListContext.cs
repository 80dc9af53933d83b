/*
 * A plain list context whose only addition to ListContext is renaming.
 */
namespace Com.Zaltetia.Xpro.Api.List
{
	using Com.Zaltetia.Xpro.Api.Recipient;
	
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface StandardListContext : ListContext, BusinessObject
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateName(string name);
	}
}
