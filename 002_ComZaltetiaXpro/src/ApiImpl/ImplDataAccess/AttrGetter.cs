/*
 * Reads one attribute value out of a click record in its declared type. create picks a getter
 * subclass from the attribute's data type, and the caller then sets typedIndex to select the slot
 * in the matching per-type array of ClickDTO. getObject returns the value through the typed
 * getter. Calling a typed getter that does not match the subclass throws an APIException.
 */
using Com.Zaltetia.Xpro.Api;
using ClickDTO = Com.Zaltetia.Xpro.Apiservice.DataAccess.ClickDTO;
using DataType = Com.Zaltetia.Xpro.Api.Recipient.DataType;
using Attr = Com.Zaltetia.Xpro.Api.Recipient.Attr;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplDataAccess
{
abstract class AttrGetter
{
    /// <summary>
    /// Index into the click's per-type array for this attribute; for example, typedIndex 2 on an
    /// IntegerGetter reads integerData[2]. create leaves it at 0, so it must be assigned before the
    /// first read.
    /// </summary>
    public int typedIndex;
    public abstract object getObject(ClickDTO data);
    /// <summary>
    /// Maps each handled data type to its getter; any other data type falls through the switch and
    /// yields null, so callers must cope with a null getter.
    /// </summary>
    public static AttrGetter create(Attr attr)
    {
        AttrGetter retval = null;
        switch (attr.GetDataType())
        {
            case DataType.BOOLEAN:
                retval = new BooleanGetter();
                break;
            case DataType.DATE:
                retval = new DateGetter();
                break;
            case DataType.DATETIME:
                retval = new DateTimeGetter();
                break;
            case DataType.DOUBLE:
                retval = new DoubleGetter();
                break;
            case DataType.INTEGER:
                retval = new IntegerGetter();
                break;
            case DataType.STRING:
                retval = new StringGetter();
                break;
            case Com.Zaltetia.Xpro.Api.Recipient.DataType.TIME:
                retval = new TimeGetter();
                break;
        }
        return retval;
    }

    /// <summary>
    /// Every typed getter throws here by default. Each subclass overrides only the one that matches
    /// its type, so asking a StringGetter for getInteger raises the mismatch exception.
    /// </summary>
    public virtual TDatetime getDateTime(ClickDTO currentClick)
    {
        throw new APIException("attribute type mismatch");
    }
    public virtual TTime getTime(ClickDTO currentClick)
    {
        throw new APIException("attribute type mismatch");
    }
    public virtual string getString(ClickDTO currentClick)
    {
        throw new APIException("attribute type mismatch");
    }
    public virtual TDouble getDouble(ClickDTO currentClick)
    {
        throw new APIException("attribute type mismatch");
    }
    public virtual TDate getDate(ClickDTO currentClick)
    {
        throw new APIException("attribute type mismatch");
    }
    public virtual TInteger getInteger(ClickDTO data)
    {
        throw new APIException("attribute type mismatch");
    }
    public virtual TBoolean getBoolean(ClickDTO data)
    {
        throw new APIException("attribute type mismatch");
    }
}

class DateTimeGetter : AttrGetter
{
    /// <summary>
    /// Routing getObject through the typed getter means the untyped and typed paths always read the
    /// same slot.
    /// </summary>
    public override object getObject(ClickDTO data) {
        return getDateTime(data);
    }
    public override TDatetime getDateTime(ClickDTO data)
    {
      return data.datetimeData[typedIndex];
    }
}

class IntegerGetter : AttrGetter
{
    public override object getObject(ClickDTO data) {
        return getInteger(data);
    }
    public override TInteger getInteger(ClickDTO data)
    {
      return data.integerData[typedIndex];
    }
}

class TimeGetter : AttrGetter
{
    public override object getObject(ClickDTO data) {
        return getTime(data);
    }
    public override TTime getTime(ClickDTO data)
    {
      return data.timeData[typedIndex];
    }
}

class StringGetter : AttrGetter
{
    public override object getObject(ClickDTO data) {
        return getString(data);
    }
    public override string getString(ClickDTO data)
    {
      // Unlike the other getters, the stored string entry is passed through TConvert.convert
      // instead of being returned as it is.
      return TConvert.convert(data.stringData[typedIndex]);
    }
}

class DoubleGetter : AttrGetter
{
    public override object getObject(ClickDTO data) {
        return getDouble(data);
    }
    public override TDouble getDouble(ClickDTO data)
    {
      return data.doubleData[typedIndex];
    }
}

class DateGetter : AttrGetter
{
    public override object getObject(ClickDTO data) {
        return getDate(data);
    }
    public override TDate getDate(ClickDTO data)
    {
      return data.dateData[typedIndex];
    }
}

class BooleanGetter : AttrGetter
{
    public override object getObject(ClickDTO data) {
        return getBoolean(data);
    }
    public override TBoolean getBoolean(ClickDTO data)
    {
      return data.booleanData[typedIndex];
    }
}
}
