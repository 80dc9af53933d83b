/*
 * A named piece of content bound to a list context id, holding an HTML body and a plain-text body
 * that are read and replaced independently. Its MimeType is chosen in
 * TextmoduleManager.CreateTextmodule and is only read here.
 */
namespace Com.Zaltetia.Xpro.Api.Textmodule
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public interface Textmodule
		: BusinessObject
	{
	
		[ComVisible(true)]
		String GetName();


		[ComVisible(true)]
		void UpdateName(String name);


		[ComVisible(true)]
		int GetListContextId();


		[ComVisible(true)]
		MimeType GetMimeType();


		[ComVisible(true)]
		String GetHtmlTextContent();


		[ComVisible(true)]
		void UpdateHtmlTextContent(String htmlTextContent);


		[ComVisible(true)]
		String GetPlainTextContent();


		[ComVisible(true)]
		void UpdatePlainTextContent(String plainTextContent);
	}
}
