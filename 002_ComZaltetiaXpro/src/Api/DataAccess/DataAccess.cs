/*
 * Read access to link data through interfaces exported to COM. LinkData selects link rows by
 * mailing, link, recipient or link name, or builds a LinkDataQuery. Each filter call on the query
 * returns a query, so the calls chain before ExecuteQuery. Every select yields a LinkDataRowSet
 * that is read one row at a time. DataAccess hands out the LinkData and ClickData entry points.
 */
using System;

namespace Com.Zaltetia.Xpro.Api.DataAccess
{

    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RecipientState
    {
        UNKNOWN = 0,
        EXISTENT = 1,
        DELETED = 2
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface LinkData
    {
        LinkDataRowSet SelectByMailing(int mailingId);
        LinkDataRowSet SelectByMailing(int mailingId, bool permanentLinksOnly);
        LinkDataRowSet SelectByLink(int linkId);
        LinkDataRowSet SelectByRecipient(int recipientId);
        LinkDataRowSet SelectByLinkName(String linkName);
        LinkDataRowSet SelectByLinkName(String linkName, bool permanentLinksOnly);
        LinkDataQuery CreateQuery();
    }

    public interface LinkDataQuery
    {
        LinkDataQuery MailingIds(params int[] mailingIds);
        LinkDataQuery LinkIds(params int[] linkIds);
        LinkDataQuery LinkTypes(params Com.Zaltetia.Xpro.Api.Links.LinkType[] linkTypes);
        LinkDataQuery RecipientIds(params int[] recipientIds);
        LinkDataQuery LinkNames(params String[] linkNames);
        LinkDataQuery LinkNameSet(Nullable<bool> linkNameSet);
        LinkDataQuery PermanentLinksOnly();
        LinkDataQuery PermanentAndTemporaryLinks();
        LinkDataRowSet ExecuteQuery();
    }

    /// <summary>
    /// The getters read the current row, so Next must first move the cursor onto a row, as with
    /// every InxRowSet.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface LinkDataRowSet : DataRowSet, InxRowSet
    {
        int GetLinkId();
        String GetLinkName();
        String GetLinkUrl();
        Com.Zaltetia.Xpro.Api.Links.LinkType GetLinkType();
        int GetActionId();
        int GetMailingId();
        bool IsPermanent();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface DataAccess
    {
        /// <summary>
        /// Marked Obsolete, so callers get a compiler warning; getLinkDataWithNewLinkType is the
        /// other way to a LinkData.
        /// </summary>
        [Obsolete]
        LinkData GetLinkData();

        LinkData getLinkDataWithNewLinkType();

        ClickData GetClickData();
    }
}
