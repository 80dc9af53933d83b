/*
 * Outcome of a render build, with attribute codes 1 and 2 and UNKNOWN at -1.
 */
namespace Com.Zaltetia.Xpro.ApiImpl.ImplRendering
{
	internal enum BuildResultCode
	{
		[BuildResultCodeAttr(1)]
		BUILD_SUCCESSFUL = 0, 
		[BuildResultCodeAttr(2)]
		BUILD_EXCEPTION = 1, 
		[BuildResultCodeAttr(- 1)]
		UNKNOWN = 2
	}
}
