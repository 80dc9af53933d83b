/*
 * Extends a list context with a filter statement that can be read and replaced, and adds renaming,
 * which ListContext itself does not offer.
 */
namespace Com.Zaltetia.Xpro.Api.List
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface FilterListContext : Com.Zaltetia.Xpro.Api.List.ListContext, Com.Zaltetia.Xpro.Api.BusinessObject
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateName(string name);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetFilterStmt();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateFilterStmt(string filterStmt);
	}
}
