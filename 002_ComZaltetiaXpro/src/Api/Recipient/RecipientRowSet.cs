using Com.Zaltetia.Xpro.Api.List;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Recipient
{
    /// <summary>
    /// Combines read, update and insert access to recipients. It redeclares CommitRowUpdate and
    /// GetId with new so that both inherited paths resolve to a single member, for COM clients as
    /// well as .NET callers.
    /// </summary>
    [ComVisible(true)]
    public interface RecipientRowSet : RecipientManipulationRowSet, ReadOnlyRecipientRowSet, InsertionRowSet
    {
        /// <summary>
        /// Must be called after each inserted or updated row. Without it the server-side object is
        /// not invalidated, and later reads through this row set return stale recipient data.
        /// </summary>
        [ComVisible(true)]
        new void CommitRowUpdate();

        /**
         * <p>Sets the value of the given attribute for the recipient (or the recipients) in the selection.</p>
         * <p>For performance reasons you should rather not use the methods named <code>setXYValue()</code> (where
         * X is the primitive attribute type and Y is either the word <code>attribute</code> or <code>value</code>)
         * in the base class <code>ManipulationRowSet</code>.</p>
         *
         * @param attr Attribute to be set
         * @param newValue New value of the attribute
         * @param selection the rows the value is set for
         * @return <code>true</code>, if the execution of the set could be made, false otherwise
         */
        [ComVisible(true)]
        bool SetAttributeValue( Attr attr,  object newValue,  IndexSelection selection);

        /**
         * Same as setAttributeValue(attr, newValue, IndexSelection.ALL)
         *
         * @see #setAttributeValue(Attr, Object, IndexSelection)
         */
        [ComVisible(true)]
        bool SetAttributeValue(Attr attr, object newValue);

        /**
         * <p>Retrieves the recipient ID of the recipient that has been selected by calls to select, single or next (or any other
         * select node function like selectFirst(), selectRelative(), selectAfter(), selectAfterOrLast(),
         * selectBefore() and selectBeforeOrSecond()).</p>
         *
         * @return Recipient ID
         */
        [ComVisible(true)]
        new int  GetId();

        /**
         * Returns the recipients tracking permission according to the passed list opt in/out configuration.
         *
         * @param listContext
         *
         * @return the configured tracking permission
         */
        [ComVisible(true)]
        TrackingPermission.TrackingPermissionState GetTrackingPermission(ListContext listContext);

        /**
         * Sets the recipients tracking permission in the passed list's opt in/out configuration. Throws
         * IllegalArgumentException if no such configuration exists in the current environment:
         *
         *
         * @param listContext
         * @param trackingPermission
         */
        [ComVisible(true)]
        void UpdateTrackingPermission(ListContext listContext, TrackingPermission.TrackingPermissionState? trackingPermission);
    }
}
