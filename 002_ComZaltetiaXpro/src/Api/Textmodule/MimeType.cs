/*
 * Content kind passed to CreateTextmodule and returned by Textmodule.GetMimeType.
 */
namespace Com.Zaltetia.Xpro.Api.Textmodule
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public enum MimeType
	{
		HTML_TEXT = 0,
		PLAIN_TEXT = 1,
		MULTIPART = 2
	}
}
