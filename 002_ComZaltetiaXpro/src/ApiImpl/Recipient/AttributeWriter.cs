/*
 * Declares how values are written onto a target of type T: one method per value kind, each taking
 * the target, a bool array and the value.
 */
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.ApiImpl.Util;
using System;

namespace Com.Zaltetia.Xpro.ApiImpl.Recipient
{
    internal interface AttributeWriter<T>
    {
        void updateString(T target, bool[] changedAttrs, String value);
        void updateBoolean(T target, bool[] changedAttrs, TBoolean value);
        void updateInteger(T target, bool[] changedAttrs, TInteger value);
        void updateDouble(T target, bool[] changedAttrs, TDouble value);
        void updateDate(T target, bool[] changedAttrs, TDate value);
        void updateTime(T target, bool[] changedAttrs, TTime value);
        void updateDatetime(T target, bool[] changedAttrs, TDatetime value);
        /// <summary>
        /// Unlike the others, the value here is an untyped Object.
        /// </summary>
        void updateObject(T target, bool[] changedAttrs, Object value);
    }
}
