/*
 * Base for XSLT-driven content: an XML document plus a design-template Style. Subinterfaces add
 * the XSLT strings for plain text, HTML, or both.
 */
namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface XsltContentHandler : ContentHandler
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetXmlContent();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateXmlContent(string content);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.DesignTemplate.Style GetStyle();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateStyle(Com.Zaltetia.Xpro.Api.DesignTemplate.Style style);
	}
}
