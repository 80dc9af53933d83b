/*
 * Builds typed accessors that read one recipient attribute value out of a SendingRecipientData.
 * The factory picks a subclass by the attribute's data type and hands it a typedIndex, which is
 * the position inside the array for that type (stringData, integerData and so on). Each subclass
 * overrides only the getter for its own type, and getObject routes to that getter. Calling any
 * other typed getter falls through to the base class and throws APIException, so callers must ask
 * for the type the attribute was created with.
 */
using System;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Apiservice.Sending;
using Com.Zaltetia.Xpro.ApiImpl.Recipient;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplSending
{
    /// <summary>
    /// Holds the per-type index and the default typed getters, which all reject the call as a type
    /// mismatch.
    /// </summary>
    abstract class SendingRecipientAttributeGetter : AttributeGetter<SendingRecipientData>
    {

        public class SendingRecipientAttributeGetterFactory : AttributeGetterFactory<SendingRecipientData>
        {
            /// <summary>
            /// Returns a fresh getter for each call; the same attr and typedIndex give equal but
            /// separate instances.
            /// </summary>
            public AttributeGetter<SendingRecipientData> CreateAttributeGetter(Attr attr, int typedIndex)
            {
                SendingRecipientAttributeGetter getter = null;
                // Any data type not listed here leaves getter null, and that null is what the
                // caller receives.
                switch (attr.GetDataType())
                {
                    case DataType.BOOLEAN :
                        getter = new BooleanGetter(typedIndex);
                        break;
                    case DataType.DATE :
                        getter = new DateGetter(typedIndex);
                        break;
                    case DataType.DATETIME :
                        getter = new DateTimeGetter(typedIndex);
                        break;
                    case DataType.DOUBLE :
                        getter = new DoubleGetter(typedIndex);
                        break;
                    case DataType.INTEGER :
                        getter = new IntegerGetter(typedIndex);
                        break;
                    case DataType.STRING :
                        getter = new StringGetter(typedIndex);
                        break;
                    case DataType.TIME :
                        getter = new TimeGetter(typedIndex);
                        break;
                }

                return getter;
            }
        }

        /// <summary>
        /// One shared factory instance is created with the class and returned by GetFactory.
        /// </summary>
        private static readonly AttributeGetterFactory<SendingRecipientData> factory = new SendingRecipientAttributeGetterFactory();

        /// <summary>
        /// Index within the array of the attribute's own type, not within all attributes; for
        /// example an INTEGER attribute with typedIndex 2 reads data.integerData[2].
        /// </summary>
        protected readonly int typedIndex;

        protected SendingRecipientAttributeGetter(int typedIndex)
        {
            this.typedIndex = typedIndex;
        }

        /// <summary>
        /// Returns the value as object by delegating to the subclass's typed getter, so value types
        /// such as TInteger come back boxed.
        /// </summary>
        abstract public object getObject(SendingRecipientData data);

        public static AttributeGetterFactory<SendingRecipientData> GetFactory()
        {
            return factory;
        }

        /// <summary>
        /// Every typed getter here throws by default; only the subclass matching the attribute's
        /// type overrides one, so an IntegerGetter asked for getDatetime throws this exception.
        /// </summary>
        public virtual TDatetime getDatetime(SendingRecipientData data)
        {
            throw new APIException("attribute type mismatch");
        }

        public virtual TTime getTime(SendingRecipientData data)
        {
            throw new APIException("attribute type mismatch");
        }

        public virtual String getString(SendingRecipientData data)
        {
            throw new APIException("attribute type mismatch");
        }

        public virtual TDouble getDouble(SendingRecipientData data)
        {
            throw new APIException("attribute type mismatch");
        }

        public virtual TDate getDate(SendingRecipientData data)
        {
            throw new APIException("attribute type mismatch");
        }

        public virtual TInteger getInteger(SendingRecipientData data)
        {
            throw new APIException("attribute type mismatch");
        }

        public virtual TBoolean getBoolean(SendingRecipientData data)
        {
            throw new APIException("attribute type mismatch");
        }
    }

    /// <summary>
    /// Reads DATETIME attributes from datetimeData.
    /// </summary>
    class DateTimeGetter : SendingRecipientAttributeGetter
    {

        public DateTimeGetter(int typedIndex) : base(typedIndex)
        {
        }

        public override object getObject(SendingRecipientData data)
        {
            return getDatetime(data);
        }

        public override TDatetime getDatetime(SendingRecipientData data)
        {
            return data.datetimeData[typedIndex];
        }
    }

    /// <summary>
    /// Reads INTEGER attributes from integerData.
    /// </summary>
    class IntegerGetter : SendingRecipientAttributeGetter
    {

        public IntegerGetter(int typedIndex) : base(typedIndex)
        {
        }

        public override object getObject(SendingRecipientData data)
        {
            return getInteger(data);
        }

        public override TInteger getInteger(SendingRecipientData data)
        {
            return data.integerData[typedIndex];
        }
    }

    /// <summary>
    /// Reads TIME attributes from timeData.
    /// </summary>
    class TimeGetter : SendingRecipientAttributeGetter
    {

        public TimeGetter(int typedIndex) : base(typedIndex)
        {
        }

        public override object getObject(SendingRecipientData data)
        {
            return getTime(data);
        }

        public override TTime getTime(SendingRecipientData data)
        {
            return data.timeData[typedIndex];
        }
    }

    /// <summary>
    /// Reads STRING attributes from stringData.
    /// </summary>
    class StringGetter : SendingRecipientAttributeGetter
    {

        public StringGetter(int typedIndex) : base(typedIndex)
        {
        }

        public override object getObject(SendingRecipientData data)
        {
            return getString(data);
        }

        /// <summary>
        /// Unlike the other getters, the stored entry is passed through TConvert.convert before it
        /// is returned, so getObject also yields the converted String.
        /// </summary>
        public override String getString(SendingRecipientData data)
        {
            return TConvert.convert(data.stringData[typedIndex]);
        }
    }

    /// <summary>
    /// Reads DOUBLE attributes from doubleData.
    /// </summary>
    class DoubleGetter : SendingRecipientAttributeGetter
    {

        public DoubleGetter(int typedIndex) : base(typedIndex)
        {
        }

        public override object getObject(SendingRecipientData data)
        {
            return getDouble(data);
        }

        public override TDouble getDouble(SendingRecipientData data)
        {
            return data.doubleData[typedIndex];
        }
    }

    /// <summary>
    /// Reads DATE attributes from dateData.
    /// </summary>
    class DateGetter : SendingRecipientAttributeGetter
    {

        public DateGetter(int typedIndex) : base(typedIndex)
        {
        }

        public override object getObject(SendingRecipientData data)
        {
            return getDate(data);
        }

        public override TDate getDate(SendingRecipientData data)
        {
            return data.dateData[typedIndex];
        }
    }

    /// <summary>
    /// Reads BOOLEAN attributes from booleanData.
    /// </summary>
    class BooleanGetter : SendingRecipientAttributeGetter
    {

        public BooleanGetter(int typedIndex) : base(typedIndex)
        {
        }

        public override object getObject(SendingRecipientData data)
        {
            return getBoolean(data);
        }

        public override TBoolean getBoolean(SendingRecipientData data)
        {
            return data.booleanData[typedIndex];
        }
    }
}
