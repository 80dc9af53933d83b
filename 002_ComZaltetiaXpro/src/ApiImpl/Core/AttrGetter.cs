/*
 * Reads one attribute's value out of a subscription entry that keeps its values in a separate
 * array per data type. create picks a subclass from the attribute's data type. The caller then
 * sets typedIndex, the attribute's position inside that type's array. Each subclass overrides
 * getObject and the one typed getter that matches its type. Every other typed getter falls back to
 * the base version, which throws APIException.
 */
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Apiservice.Core;
using System;

namespace Com.Zaltetia.Xpro.ApiImpl.Core
{

	internal abstract class AttrGetter
	{

		/// <summary>
		/// Index into the array for this attribute's own type, not into a list of all attributes.
		/// create leaves it at its default of 0, so it must be assigned before any read, or every
		/// getter reads element 0.
		/// </summary>
		public int typedIndex;

		/// <summary>
		/// Returns the value boxed as an object by calling the subclass's own typed getter, for
		/// callers that don't know the attribute's type.
		/// </summary>
		public abstract System.Object getObject(SubscriptionEntryDTO data);

		public static AttrGetter create(Attr attr)
		{
			// Stays null when the data type matches none of the seven cases, so callers must check
			// the result before using it.
			AttrGetter getter = null;
			switch (attr.GetDataType())
			{
				case DataType.BOOLEAN:
					getter = new BooleanGetter();
					break;
				case DataType.DATE:
					getter = new DateGetter();
					break;
				case DataType.DATETIME:
					getter = new DateTimeGetter();
					break;
				case DataType.DOUBLE:
					getter = new DoubleGetter();
					break;
				case DataType.INTEGER:
					getter = new IntegerGetter();
					break;
				case DataType.STRING:
					getter = new StringGetter();
					break;
				case DataType.TIME:
					getter = new TimeGetter();
					break;
			}
			return getter;
		}

		/// <summary>
		/// The base typed getters always throw, so asking for any type other than the attribute's
		/// own fails. For example, calling getString on an IntegerGetter throws APIException.
		/// </summary>
		public virtual TDatetime getDateTime(SubscriptionEntryDTO currentEntry)
		{
			throw new APIException("attribute type mismatch");
		}

		public virtual TTime getTime(SubscriptionEntryDTO currentEntry)
		{
			throw new APIException("attribute type mismatch");
		}

		public virtual System.String getString(SubscriptionEntryDTO currentEntry)
		{
			throw new APIException("attribute type mismatch");
		}

		public virtual TDouble getDouble(SubscriptionEntryDTO currentEntry)
		{
			throw new APIException("attribute type mismatch");
		}

		public virtual TDate getDate(SubscriptionEntryDTO currentEntry)
		{
			throw new APIException("attribute type mismatch");
		}

		public virtual TInteger getInteger(SubscriptionEntryDTO data)
		{
			throw new APIException("attribute type mismatch");
		}

		public virtual TBoolean getBoolean(SubscriptionEntryDTO data)
		{
			throw new APIException("attribute type mismatch");
		}
	}

	internal class DateTimeGetter : AttrGetter
	{

		public override System.Object getObject(SubscriptionEntryDTO data)
		{
			return getDateTime(data);
		}

		public override TDatetime getDateTime(SubscriptionEntryDTO data)
		{
			// A typedIndex past the end of the array, or a null array, raises the runtime's index
			// or null-reference exception, not APIException.
			return data.datetimeData[typedIndex];
		}
	}

	internal class IntegerGetter : AttrGetter
	{

		public override System.Object getObject(SubscriptionEntryDTO data)
		{
			return getInteger(data);
		}

		public override TInteger getInteger(SubscriptionEntryDTO data)
		{
			// For example, with typedIndex 2 this returns data.integerData[2].
			return data.integerData[typedIndex];
		}
	}

	internal class TimeGetter : AttrGetter
	{

		public override System.Object getObject(SubscriptionEntryDTO data)
		{
			return getTime(data);
		}

		public override TTime getTime(SubscriptionEntryDTO data)
		{
			return data.timeData[typedIndex];
		}
	}

	internal class StringGetter : AttrGetter
	{

		public override System.Object getObject(SubscriptionEntryDTO data)
		{
			return getString(data);
		}

		public override System.String getString(SubscriptionEntryDTO data)
		{
			// The stored element is passed through TConvert.convert to give a System.String, while
			// the other getters return their stored element as is.
			return TConvert.convert(data.stringData[typedIndex]);
		}
	}

	internal class DoubleGetter : AttrGetter
	{

		public override System.Object getObject(SubscriptionEntryDTO data)
		{
			return getDouble(data);
		}

		public override TDouble getDouble(SubscriptionEntryDTO data)
		{
			return data.doubleData[typedIndex];
		}
	}

	internal class DateGetter : AttrGetter
	{

		public override System.Object getObject(SubscriptionEntryDTO data)
		{
			return getDate(data);
		}

		public override TDate getDate(SubscriptionEntryDTO data)
		{
			return data.dateData[typedIndex];
		}
	}

	internal class BooleanGetter : AttrGetter
	{

		public override System.Object getObject(SubscriptionEntryDTO data)
		{
			return getBoolean(data);
		}

		public override TBoolean getBoolean(SubscriptionEntryDTO data)
		{
			return data.booleanData[typedIndex];
		}
	}
}
