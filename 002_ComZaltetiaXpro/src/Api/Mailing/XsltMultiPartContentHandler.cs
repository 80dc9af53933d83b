/*
 * Carries both XSLT strings, plain text and HTML, over the shared XML content and Style, with the
 * same members as the two single-format XSLT handlers.
 */
namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface XsltMultiPartContentHandler : XsltContentHandler, ContentHandler
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetPlainTextXslt();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdatePlainTextXslt(string plainTextXslt);
		

		[System.Runtime.InteropServices.ComVisible(true)]
		string GetHtmlTextXslt();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateHtmlTextXslt(string htmlTextXslt);
	}
}
