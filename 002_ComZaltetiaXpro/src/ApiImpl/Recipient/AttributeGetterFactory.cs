/*
 * Creates an AttributeGetter<T> for an Attr and its typed index.
 */
using Com.Zaltetia.Xpro.Api.Recipient;

namespace Com.Zaltetia.Xpro.ApiImpl.Recipient
{
	internal interface AttributeGetterFactory<T>
	{
		AttributeGetter<T> CreateAttributeGetter(Attr attr, int typedIndex);
	}
}
