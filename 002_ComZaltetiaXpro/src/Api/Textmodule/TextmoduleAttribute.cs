/*
 * Fields by which a TextmoduleManager selection can be ordered.
 */
namespace Com.Zaltetia.Xpro.Api.Textmodule
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public enum TextmoduleAttribute
	{
		NAME = 0,
		PLAIN_TEXT = 1,
		HTML_TEXT = 2,
		LIST_CONTEXT_ID = 3,
		MIME_TYPE = 4
	}
}
