/*
 * Adds one plain-text XSLT string to the XML content and Style from XsltContentHandler.
 */
namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface XsltPlainTextContentHandler : XsltContentHandler, ContentHandler
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetPlainTextXslt();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdatePlainTextXslt(string plainTextXslt);
	}
}
