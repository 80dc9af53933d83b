using Com.Zaltetia.Xpro.Api.List;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Recipient
{
    /// <summary>
    /// Lists the attributes of recipient rows, and can be enumerated over them. The key attribute
    /// is null when the key column is not unique, so callers must check for null before using key
    /// lookups such as FindByKey.
    /// </summary>
    [ComVisible(true)]
    public interface RecipientMetaData : System.Collections.IEnumerable
    {
        /**
        * <p>Retrieves attribute information for recipient ID.</p>
        *
        * @return Meta data information.
        */
        [ComVisible(true)]
        Attr GetIdAttribute();

        /**
        * <p>Retrieves attribute information for recipient key. This attribute returns <code>null</code> when the key is
        * not unique.</p>
        *
        * @return Meta data information.
        */
        [ComVisible(true)]
        Attr GetKeyAttribute();

        /**
        * <p>Retrieves attribute information for recipient e-mail adaress.</p>
        *
        * @return Meta data information.
        */
        [ComVisible(true)]
        Attr GetEmailAttribute();

        /**
        * <p>Retrieves attribute information for recipient last modification date.</p>
        *
        * @return Last modification date attribute information.
        */
        [ComVisible(true)]
        Attr GetLastModificationAttribute();

        /**
        * <p>Retrieves attribute information for recipient hard bounce flag.</p>
        *
        * @return Meta data information.
        */
        [ComVisible(true)]
        Attr GetHardbounceAttribute();

        /**
        * <p>Retrieves attribute information for user defined attributes.</p>
        *
        * @param attributeName Name of the user defined attribute.
        * @return Meta data information.
        */
        [ComVisible(true)]
        Attr GetUserAttribute(string attributeName);

        /**
        * Retrieves the tracking permission attribute for opt in/out tracking retrieval in a RecipientContext
        * @param listContext   The list context whose tracking permission should be retrieved
        * @return              The attribute containing the tracking permission
        */
        [ComVisible(true)]
        Attr GetTrackingPermissionAttribute(ListContext listContext);


        /**
        * <p>Retrieves attribute information for the the recipients subscription into the given list.</p>
        * There is no big difference in getting the attribute of a ListContext from the meta data object instead of a
        * RecipientRowSet object. In both cases it will eliminate the two switch statements which are normally applied
        * in retrieving the attribute belonging to the internal Zaltetia Professional api list context. Besides you will
        * save two function calls. If you consider that this call is used during the mailing process several thousand
        * times we think that this reduction in the number of function calls will result in a serious performance boost.
        * <p>This metadata can also be used to retrieve the same information from unsubscribers.</p>
        *
        * @param list List the recipient is unsubscribed from.
        * @return Meta data information.
        */
        [ComVisible(true)]
        Attr GetSubscriptionAttribute(ListContext list);

        /**
        * <p>Retrieves attribute information for a specific attribute id.</p>
        *
        * @param attributeId Id of the attribute.
        * @return Meta data information.
        */
        [ComVisible(true)]
        Attr GetAttribute(int attributeId);

        /**
        * <p>Retrieves the number of attributes included in this row set.</p>
        *
        * @return Number of included recipient attributes.
        */
        [ComVisible(true)]
        int GetAttributeCount();

        /**
        * <p>Retrieves an enumerator for all attributes in this row set.</p>
        *
        * @return Attribute enumerator.
        */
        [ComVisible(true)]
        System.Collections.IEnumerator GetAttributeEnumerator();
    }
}
