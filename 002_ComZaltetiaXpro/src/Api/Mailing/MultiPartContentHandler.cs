/*
 * A content handler that keeps plain-text and HTML bodies side by side, each with its own getter
 * and updater.
 */
namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface MultiPartContentHandler : ContentHandler
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetPlainTextContent();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdatePlainTextContent(string plainTextContent);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetHtmlTextContent();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateHtmlTextContent(string htmlTextContent);
	}
}
