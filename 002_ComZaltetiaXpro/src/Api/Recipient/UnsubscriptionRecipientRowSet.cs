using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Recipient
{
    /**
* This class provides a static representation of a result set of unsubscribed recipients. You can iterate over its
* content by the help of method <code>next()</code>. This class doesn't contain the meta data of its content. However,
* you can obtain meta data, like the total number of available columns by using method
* {@link Recipient#getMetaData() getMetaData()} of <code>Recipient</code> class.<br>
* This class also allows inserting and updating of unsubscription dates by calls to
* {@link #updateDatetime(Attr, Datetime) updateDatetime},
* {@link #setAttributeValue(Attr, Object, IndexSelection) setAttributeValue} and
* {@link #setResubscribe(Datetime, IndexSelection) setResubscribe}.
*/
    [ComVisible(true)]
    public interface UnsubscriptionRecipientRowSet : ReadOnlyRecipientRowSet, ManipulationRowSet
    {
        /**
         * <p>Inserts the contents of the insert row into this
         * <code>ResultSet</code> object and into the database.
         * This method must be used if you want to insert or update
         * unsubscriptions. In both modes (<code>insertRow()</code> and
         * <code>updateRow()</code>) you need to save a <code>TDatetime</code>
         * object type to attribute <code>Attr.UNSUBSCRIPTION_DATE</code>.
         * The method will log an error message if no change is done. In that case just cancel the method.</p>
         *
         * @throws ClientException
         * @see #updateDatetime(Attr, TDatetime)
         * @see #setAttributeValue(Attr, Object, IndexSelection)
         * @see TDatetime
         */
        [ComVisible(true)]
        new void CommitRowUpdate();

        /**
         * Resubscribes recipients of the selection (or selection row) to the list.
         * @see #setResubscribe(Datetime, IndexSelection)
         *
         * @param subscriptionDate The date of subscription after the resubscription
         * @throws ClientException
         */
        void Resubscribe(TDatetime subscriptionDate);

        /**
         * <p>Changes the unsubscription date. If the new date is older than the date on which the recipients were
         * subscribed for the first time then this method resubscribes the recipients and changes the date. </p>
         *
         * <p>For performance reasons you should rather use unsubscribe() than this method (see below).</p>
         *
         * @param subscriptionDate The new unsubscription date of the recipients.
         * @param selection Determine whether to change the date for the current, all or n rows in the result set.
         * @return True if the date was successfully changed, or if at least one of the unsubscribers was resubscribed
         * @throws ClientException
         * @see #unsubscribe()
         *
         */
        bool SetResubscribe(TDatetime subscriptionDate, IndexSelection selection);

        /**
         * Same as setResubscribe(subscriptionDate, IndexSelection.ALL)
         * @see #setResubscribe(Datetime, IndexSelection)
         */
        bool SetResubscribe(TDatetime subscriptionDate);

        /**
         * <p>Retrieves the recipient ID of the recipient that has been selected by calls to select, single or next (or
         * any other select node function like selectFirst(), selectRelative(), selectAfter(), selectAfterOrLast(),
         * selectBefore() and selectBeforeOrSecond()).</p>
         *
         * @return Recipient ID
         */
        [ComVisible(true)]
        new int GetId();

        /**
         * Retrieves the unsubscription date for the recipient that is selected by calls to select or next (or any
         * other select node function like selectFirst(), selectRelative(), selectAfter(), selectAfterOrLast(), selectBefore()
         * and selectBeforeOrSecond()).
         *
         * @return the date when the recipient unsubscribed from the list
         */
        [ComVisible(true)]
        TDatetime GetUnsubscriptionDate();
    }
}
