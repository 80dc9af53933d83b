/*
 * Looks up webpages by id or returns them as result sets, filtered by JSP or form kind, by string
 * subtype, or by both; WebpageType names the same two kinds.
 */
namespace Com.Zaltetia.Xpro.Api.Webpage
{
	using ListContext = Com.Zaltetia.Xpro.Api.List.ListContext;
	
	public interface WebpageManager
	{
		Webpage Get(int id);
		Com.Zaltetia.Xpro.Api.BOResultSet SelectAll();
		Com.Zaltetia.Xpro.Api.BOResultSet SelectBySubType(System.String subType);
		Com.Zaltetia.Xpro.Api.BOResultSet SelectAllJsps();
		Com.Zaltetia.Xpro.Api.BOResultSet SelectAllForms();
		Com.Zaltetia.Xpro.Api.BOResultSet SelectJspsBySubType(System.String subType);
		Com.Zaltetia.Xpro.Api.BOResultSet SelectFormsBySubType(System.String subType);
	}
}
