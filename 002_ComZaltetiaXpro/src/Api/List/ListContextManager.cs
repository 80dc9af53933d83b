/*
 * Looks up a list context by name and returns it as the base ListContext type, or creates a
 * standard or filter list. The create methods return the specific interface, so its UpdateName can
 * be reached.
 */
namespace Com.Zaltetia.Xpro.Api.List
{
	using Com.Zaltetia.Xpro.Api.Recipient;
	
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface ListContextManager : BOManager
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.List.ListContext FindByName(string listName);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.List.StandardListContext CreateStandardList();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.List.FilterListContext CreateFilterList();
	}
}
