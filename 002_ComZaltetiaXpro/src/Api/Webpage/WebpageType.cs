/*
 * Webpage kinds JSP and FORM, plus UNKNOWN.
 */
namespace Com.Zaltetia.Xpro.Api.Webpage
{
	public enum WebpageType
	{
		JSP = 0, 
		FORM = 1, 
		UNKNOWN = 2
	}
}
