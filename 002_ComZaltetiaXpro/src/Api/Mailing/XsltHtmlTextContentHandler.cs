/*
 * Adds one HTML XSLT string to the XML content and Style inherited from XsltContentHandler.
 */
namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface XsltHtmlTextContentHandler : XsltContentHandler, ContentHandler
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetHtmlTextXslt();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateHtmlTextXslt(string htmlTextXslt);
	}
}
