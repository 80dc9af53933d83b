/*
 * A content handler that holds one body string, read with GetContent and replaced with
 * UpdateContent.
 */
namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface SinglePartContentHandler : ContentHandler
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetContent();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateContent(string content);
	}
}
