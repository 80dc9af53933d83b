/*
 * A single attribute, the XSLT text, with ordinal 0.
 */
namespace Com.Zaltetia.Xpro.Api.Transformation
{
	public enum TransformationAttribute
	{
		XSLT = 0
	}
}
