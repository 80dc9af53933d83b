/*
 * Renderer status: not initialized, parse failed, or parsed.
 */
namespace Com.Zaltetia.Xpro.ApiImpl.ImplRendering
{
	internal enum RendererState
	{
		NOT_INITIALIZED = 0, 
		PARSE_FAILED = 1, 
		PARSED = 2
	}
}
