/*
 * Creates text modules for a list context with a given MimeType, and selects a list's modules into
 * a BOResultSet, optionally ordered by a TextmoduleAttribute in an Order direction.
 */
namespace Com.Zaltetia.Xpro.Api.Textmodule
{
	using System.Runtime.InteropServices;

	using Com.Zaltetia.Xpro.Api.List;

	[ComVisible(true)]
	public interface TextmoduleManager :
		BOManager
	{
		[ComVisible(true)]
		Textmodule CreateTextmodule(
			ListContext listContext,
			MimeType mimeType
		);


		[ComVisible(true)]
		BOResultSet Select(
			ListContext listContext
		);


		[ComVisible(true)]
		BOResultSet Select(
			ListContext listContext,
			TextmoduleAttribute orderAttribute,
			Order orderType
		);
	}
}
