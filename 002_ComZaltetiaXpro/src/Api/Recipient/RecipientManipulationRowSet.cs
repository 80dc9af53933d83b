using System;
using Com.Zaltetia.Xpro.Api.TrackingPermission;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Recipient
{
    /// <summary>
    /// Typed update methods for the current row of a recipient row set. Changes stay local until
    /// CommitRowUpdate is called. Each update method takes the wrapper type that matches the
    /// attribute, such as TBoolean or TDate, so a null can be written where the wrapper allows it.
    /// </summary>
    [ComVisible(true)]
    public interface RecipientManipulationRowSet : ManipulationRowSet, ReadOnlyRecipientRowSet
    {
        /**
         * Update a boolean value in the result set.  The parameter is the attribute to update. This method must be used
         * if you want to update recipient - history data of a SanityResult object.
         *
         * @param attr the attribute to update
         * @param value the value to update to
         * @throws ClientException
         */
        [ComVisible(true)]
        void UpdateBoolean( Attr attr,  TBoolean value);

        /**
         * Update a integer value in the result set.  The parameter is the attribute to update
         *
         * @param attr the attribute to update
         * @param value the value to update to
         * @throws ClientException
         */
        [ComVisible(true)]
        void UpdateInteger( Attr attr,  TInteger value);

        /**
         * Update a double value in the result set.  The parameter is the attribute to update
         *
         * @param attr the attribute to update
         * @throws ClientException
         * @see TDouble
         */
        [ComVisible(true)]
        void UpdateDouble( Attr attr,  TDouble value);

        /**
         * Update a date value in the result set.  The parameter is the attribute to update
         *
         * @param attr the attribute to update
         * @throws ClientException
         * @see TDate
         */
        [ComVisible(true)]
        void UpdateDate( Attr attr,  TDate value);

        /**
         * Update a time value in the result set.  The parameter is the attribute to update
         *
         * @param attr         The attribute to update
         * @throws ClientException
         * @see TTime
         */
        [ComVisible(true)]
        void UpdateTime( Attr attr,  TTime value);

        /**
         * Update a datetime value in the result set.  The parameter is the attribute to update
         *
         * @param attr the attribute to update
         * @throws ClientException
         * @see TDatetime
         */
        [ComVisible(true)]
        void UpdateDatetime( Attr attr,  TDatetime value);

        /**
         * Update a String value in the result set.  The parameter is the attribute to update
         *
         * @param attr the attribute to update
         * @throws ClientException
         */
        [ComVisible(true)]
        void UpdateString( Attr attr,  String value);

        /**
         * Update a value in the result set.  The parameter is the attribute to update
         *
         * @param attr the attribute to update
         * @throws ClientException
         * @see #updateBoolean(Attr, boolean)
         * @see #updateInteger(Attr, int)
         * @see #updateDouble(Attr, double)
         * @see #updateDate(Attr, TDate)
         * @see #updateTime(Attr, TTime)
         * @see #updateDatetime(Attr, TDatetime)
         * @see #updateString(Attr, String)
         */
        [ComVisible(true)]
        void UpdateObject( Attr attr,  Object value);

        /**
         * Inserts the contents of the insert row into this  ResultSetObject - collection and into the database. This
         * complicated method is necessary due to the nature of the coherency between the Zaltetia database and the
         * Zaltetia Profession Java API implementation.
         *
         * This method must be used if you inserted new recipient - history or updated recipient - history data of a
         * SanityResult object.
         */
        void CommitRowUpdate();
    }
}
