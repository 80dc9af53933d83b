/*
 * Creates an AttributeWriter<T> for an Attr and its typed index, mirroring AttributeGetterFactory.
 */
using Com.Zaltetia.Xpro.Api.Recipient;

namespace Com.Zaltetia.Xpro.ApiImpl.Recipient
{
	internal interface AttributeWriterFactory<T>
	{
		AttributeWriter<T> CreateAttributeWriter(Attr attr, int typedIndex);
	}
}
