/*
 * Reads one typed value from a source of type T, using Api wrapper types, a string or an object.
 */
using System;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.ApiImpl.Recipient
{
	internal interface AttributeGetter<T>
	{
		TTime getTime(T source);
		String getString(T source);
		TDouble getDouble(T source);
		TDate getDate(T source);
		Object getObject(T source);
		TInteger getInteger(T source);
		TBoolean getBoolean(T source);
		TDatetime getDatetime(T source);
	}
}
