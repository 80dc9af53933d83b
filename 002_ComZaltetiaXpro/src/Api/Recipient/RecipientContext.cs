using Com.Zaltetia.Xpro.Api.Filter;
using Com.Zaltetia.Xpro.Api.List;
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Recipient
{
    /// <summary>
    /// Entry point for reading and changing the recipients of one list's recipient database. The
    /// row sets it returns depend on this context, and the Select overloads exclude recipients who
    /// are unsubscribed from the list.
    /// </summary>
    [ComVisible(true)]
    public interface RecipientContext
    {
        /// <summary>
        /// Returns the attribute descriptions used to address columns in every row set from this
        /// context, including the key, e-mail and per-list subscription attributes.
        /// </summary>
        [ComVisible(true)]
        RecipientMetaData GetMetaData();

        /**
        * Called in order to create a RecipientRowSet that contains no additional information. The result set allows to
        * perform manipulations, so that recipients are inserted into the list database.
        *
        * @return
        */
        [ComVisible(true)]
        RecipientRowSet CreateRowSet();

        /**
         * <p>Called in order to select (a subset of) all recipients. The resulting recipients are further limited to be
         * part of the recipient data base of the list. The principle is to select all entries, which are extracted from
         * any list of the same recipient data base, excluding those, which are unsubscribed from the list.</p>
         *
         * @return the include recipients
         */
        [ComVisible(true)]
        RecipientRowSet Select();

        /**
        * <p>Called in order to select (a subset of) all recipients, sorted by the given attribute. The resulting
        * recipients are further limited to be part of the recipient data base of the list. The principle is to select
        * all entries, which are extracted from any list of the same recipient data base, excluding those, which are
        * unsubscribed from the list.</p>
        *
        * @param orderAttribute The attribute which should be used to sort the result set
        * @return the include recipients
        */
        [ComVisible(true)]
        RecipientRowSet Select(Attr orderAttribute, Order orderType);

        /**
         * <p>Called in order to select (a subset of) all recipients who additionally satisfy the given condition. For
         * syntax please refer to the Zaltetia Professional API documentation. The resulting recipients are further
         * limited to be part of the recipient data base of the list. The principle is to select all entries, which
         * are extracted from any list of the same recipient data base, excluding those, which are unsubscribed
         * from the list.</p>
         *
         * @param filter the filter
         * @return the include recipients this list's recipient database.
         */
        [ComVisible(true)]
        RecipientRowSet Select(string filter);

        /**
         * <p>Called in order to select (a subset of) all recipients who additionally satisfy the given condition. For
         * syntax please refer to the Zaltetia Professional API documentation. The resulting recipients are further
         * limited to be part of the recipient data base of the list. The principle is to select all entries, which
         * are extracted from any list of the same recipient data base, excluding those, which are unsubscribed
         * from the list. The recipients are ordered by the given attribute.
         *
         * @param filter the filter
         * @return the include recipients
         */
        [ComVisible(true)]
        RecipientRowSet Select(string filter, Attr orderAttribute, Order orderType);

        /**
         * <p>Called in order to select (a subset of) all recipients of the given list and additionally satisfy the
         * condition given belowe. For syntax please refer to the Zaltetia Professional API documentation.
         *
         * @param list the list to select from.
         * @return the included recipients.
         */
        [ComVisible(true)]
        RecipientRowSet Select(ListContext list);

        /**
         * <p>Called in order to select (a subset of) all recipients of the given list and additionally satisfy the
         * condition given belowe. For syntax please refer to the Zaltetia Professional API documentation. The resulting
         * recipients are ordered.
         *
         * @param list          the list to select from.
         * @param orderAttribute The attribute which should be used to sort the result set
         * @return the included recipients.
         */
        [ComVisible(true)]
        RecipientRowSet Select(ListContext list, Attr orderAttribute, Order orderType);

        /// <summary>
        /// Same as Select(list, orderAttribute, Order.NONE).
        /// </summary>
        [ComVisible(true)]
        RecipientRowSet Select(ListContext list, Attr orderAttribute);

        /**
         * <p>Called in order to select (a subset of) all recipients of the given list and additionally satisfy the
         * condition given belowe. For syntax please refer to the Zaltetia Professional API documentation.</p>
         *
         * @param list the list to select from.
         * @param additionalFilter an optional filter to further limit the result set, see the Zaltetia Professional API
         *                         documentation for allowed syntax
         * @return the included recipients.
         */
        [ComVisible(true)]
        RecipientRowSet Select(ListContext list, string additionalFilter);

        /**
         * <p>Called in order to select (a subset of) all recipients of the given list and additionally satisfy the
         * condition given belowe. For syntax please refer to the Zaltetia Professional API documentation. The resulting
         * recipients are ordered.</p>
         *
         * @param list the list to select from.
         * @param additionalFilter an optional filter to further limit the result set, see the Zaltetia Professional API
         *                         documentation for allowed syntax
         * @param orderAttribute The attribute which should be used to sort the result set
         * @return the included recipients.
         */
        [ComVisible(true)]
        RecipientRowSet Select(ListContext list, string additionalFilter, Attr orderAttribute, Order orderType);

        /**
         * <p>Called in order to select (a subset of) all recipients of the given list and additionally satisfy the
         * condition given belowe. For syntax please refer to the Zaltetia Professional API documentation.</p>
         *
         * @param list the list to select from.
         * @param filter an optional filter to further limit the result set
         * @return the included recipients.
         */
        [ComVisible(true)]
        RecipientRowSet Select(ListContext list, Filter.Filter filter);

        /**
         * <p>Called in order to select (a subset of) all recipients of the given list and additionally satisfy the
         * condition given belowe. For syntax please refer to the Zaltetia Professional API documentation. The resulting
         * recipients are ordered.</p>
         *
         * @param list the list to select from.
         * @param filter an optional filter to further limit the result set
         * @param orderAttribute The attribute which should be used to sort the result set
         * @return the included recipients.
         */
        [ComVisible(true)]
        RecipientRowSet Select(ListContext list, Filter.Filter filter, Attr orderAttribute, Order orderType);

        /**
         * <p>Called in order to select (a subset of) all recipients of the given list and additionally satisfy the
         * condition given belowe. For syntax please refer to the Zaltetia Professional API documentation.</p>
         *
         * @param list the list to select from.
         * @param filter the filter
         * @param additionalFilter an optional filter to further limit the result set, see the Zaltetia Professional API
         *                         documentation for allowed syntax
         * @return the included recipients.
         */
        [ComVisible(true)]
        RecipientRowSet Select(ListContext list, Filter.Filter filter, string additionalFilter);

        /**
         * <p>Called in order to select (a subset of) all recipients of the given list and additionally satisfy the
         * condition given belowe. For syntax please refer to the Zaltetia Professional API documentation. The resulting
         * recipients are ordered.</p>
         *
         * @param list the list to select from.
         * @param filter the filter
         * @param additionalFilter an optional filter to further limit the result set, see the Zaltetia Professional API
         *                         documentation for allowed syntax
         * @param orderAttribute The attribute by which the result set should be sorted, null is allowed
         * @return the included recipients.
         */
        [ComVisible(true)]
        RecipientRowSet Select(ListContext list, Filter.Filter filter, string additionalFilter, Attr orderAttribute, Order orderType);


        /**
         * <p>Selects the recipients with key <i>key</i>. If no such subscriber is found this method returns a row set
         * that's recipient count is zero.</p>
         * <b>Warning</b> A client must check whether the key is unique using the method isKeyUnique() when the method
         * getKeyAttribute in RecipientMetaData class returns a non null value.
         *
         * @param key - key
         * @return the recipients with key <i>key</i>.
         */
        RecipientRowSet FindByKey(string key);

        /**
         * <p>Selects all recipients having key <i>key</i>.  If no such subscriber is found this method returns a row set
         * that's recipient count is zero.</p>
         *
         * @param key - key
         * @return the recipients with key <i>key</i>.
         */
        RecipientRowSet FindAllByKey(string key);

        /**
         * <p>Selects the recipients having the primary keys assigned in <i>keys</i>. If no such recipient exists this
         * method returns a row set that's recipient count is zero.
         * <b>Warning</b> A client must check whether the key is unique using the method isKeyUnique() when the method
         * getKeyAttribute in RecipientMetaData class returns a non null value. </p>
         *
         * @param keys the primary keys
         * @return the recipients with having one of the given primary keys.
         */
        RecipientRowSet FindByKeys(string[] keys);

        /**
         * <p>Selects all recipients having any key in <i>keys</i>. If no such recipient exists this method returns a
         * row set that's recipient count is zero.</p>
         *
         * @param keys the keys to search for.
         * @return the wanted recipients.
         */
        RecipientRowSet FindAllByKeys(string[] keys);

        /**
         * <p>Selects the recipients having the given database internal primary key. If no such recipient exists this
         * method returns a row set that's recipient count is zero.</p>
         *
         * @param recipientIds the recipient database ids to search for.
         * @return the wanted recipients.
         */
        RecipientRowSet FindByIds(int[] recipientIds);

        /**
         * Selects all recipients being part of the given sending.
         *
         * @param sendingId
         * @return the recipients.
         */
        RecipientRowSet FindBySending(long sendingId);

        /**
         * <p>Sets the value of the given attribute for all recipients within the result set.</p>
         *
         * @param attr Attribute to be set
         * @param newValue New value of the attribute
         * @return <code>true</code>, when the attribute value for all recipients could be set, <code>false</code> otherwise
         */
        [ComVisible(true)]
        bool SetAttributeValue(Attr attr, object newValue);

        /**
         * <p>Creates an uninitialized batch channel which can be used to do a special preselection, in order to operate
         * on a big number of recipients.</p>
         *
         * @return the batch channel
         */
        [ComVisible(true)]
        BatchChannel CreateBatchChannel();

        /**
         * <p>Creates an uninitialized batch channel which can be used to do a special preselection, in order to operate
         * on a big number of recipients.</p>
         *
         * @param selectAttribute Attribute to be reloaded during Batch Processing
         * @return the batch channel
         */
        [ComVisible(true)]
        BatchChannel CreateBatchChannel(Attr selectAttribute);

        /**
         * <p>Test whether a result set is used on a current version of the recipient table. Whenever you use the
         * commitUpdate method the rowSet is invalidated. If you don't call commitUpdate on every single inserted or
         * updated row the data changes are not properly reflected, because the appropriate server object must be
         * invalidated through the commitUpdate method. They will then no longer return correct recipient data for the
         * wrong used changed rowSet. This problem isn't true for the setAttributeValue method, because the affected
         * recipients are read again denpendent on the cursor. This method uses different criterions to figure out if a
         * rowSet is still up to date. <br />
         * <b>Warning</b> The method is only dependent on the last commit and could not test whether e.g. a select within
         * the space of a commit (the effect would be valid in and overtaken to the object) has manipulated the list.<br />
         * In that case the isUpToDate call would be based on false assumptions.</p>
         *
         * @return <code>true</code> when this rowset works on current data, <code>false</code> otherwise.
         */
        [ComVisible(true)]
        bool IsUpToDate();

        /**
         * <p>This method is used to determine the validity of the key column of the recipient context. If the unique
         * constraints of your scenario are proper defined then the keyColumn is a valid candiate for the recipient
         * key. You must test this through this method in order to rehook this result into your notion of valid key
         * definitions. The basic facility for selecting recipients by key is built around this keyColumm assumption. So
         * in order to make use of this feature to the fullest extend you must ask this method first and only go into
         * the key selection technique in case this method wil return <code>true</code></p>
         *
         * @return <code>true</code> when this key is unique otherwise <code>false</code>.
         */
        [ComVisible(true)]
        bool IsKeyUnique();

        /**
         * <p>Closes this recipient context.</p>
         */
        [ComVisible(true)]
        void Close();

        /**
         * Called in order to select (a subset of) all recipients who are unsubscribers of the passed list. The
         * principle is to select all entries, which are definitly unsubscribed from the list.
         */
        [ComVisible(true)]
        UnsubscriptionRecipientRowSet SelectUnsubscriber( ListContext list);

        /**
         * Called in order to select (a subset of) all recipients who are unsubscribers of the passed list. The
         * principle is to select all entries, which are definitly unsubscribed from the list.
         */
        [ComVisible(true)]
        UnsubscriptionRecipientRowSet SelectUnsubscriber( ListContext list, Attr orderAttribute, Order orderType);

        /**
         * Called in order to select (a subset of) all recipients who are unsubscribers of the passed list and
         * additionally satisfy the given condition.
         */
        [ComVisible(true)]
        UnsubscriptionRecipientRowSet SelectUnsubscriber( ListContext list,  string additionalFilter);
        /**
         * Called in order to select (a subset of) all recipients who are unsubscribers of the passed list and
         * additionally satisfy the given condition.
         */
        [ComVisible(true)]
        UnsubscriptionRecipientRowSet SelectUnsubscriber( ListContext list,  string additionalFilter, Attr orderAttribute, Order orderType );

        /**
         * Called in order to select (a subset of) all recipients who are unsubscribers of the passed list and
         * additionally satisfy the given condition.
         */
        [ComVisible(true)]
        UnsubscriptionRecipientRowSet SelectUnsubscriber( ListContext list,  Com.Zaltetia.Xpro.Api.Filter.Filter filter);

        /**
         * Called in order to select (a subset of) all recipients who are unsubscribers of the passed list and
         * additionally satisfy the given condition.
         */
        [ComVisible(true)]
        UnsubscriptionRecipientRowSet SelectUnsubscriber( ListContext list,  Com.Zaltetia.Xpro.Api.Filter.Filter filter,
                                                Attr orderAttribute, Order orderType);

        /**
         * Called in order to select (a subset of) all recipients who are unsubscribers of the passed list and
         * additionally satisfy the given condition.
         */
        [ComVisible(true)]
        UnsubscriptionRecipientRowSet SelectUnsubscriber(ListContext list,
                                               Com.Zaltetia.Xpro.Api.Filter.Filter filter, string additionalFilter);

        /**
         * Called in order to select (a subset of) all recipients who are unsubscribers of the passed list and
         * additionally satisfy the given condition.
         */
        [ComVisible(true)]
        UnsubscriptionRecipientRowSet SelectUnsubscriber( ListContext list, Com.Zaltetia.Xpro.Api.Filter.Filter filter,
                                                string additionalFilter, Attr orderAttribute, Order orderType );

        /**
         * Tests whether tracking permissions are included in any recipient row set retrieved using this RecipientContext
         * @return  'true' only if there are list context order entries for tracking permissions in the client.recipient_order table for this client
         */
        [ComVisible(true)]
        bool IncludesTrackingPermissions();


    }
}
