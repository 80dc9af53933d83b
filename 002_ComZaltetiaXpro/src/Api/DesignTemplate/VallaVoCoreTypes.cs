using Com.Zaltetia.Xpro.Api.List;
using System;

//-------------------------------------------
namespace Com.Zaltetia.Xpro.Api.DesignTemplate
{

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface Template
    {
        string GetName();
        int GetId();
        Com.Zaltetia.Xpro.Api.DesignTemplate.Style[] GetTextStyles();
        Com.Zaltetia.Xpro.Api.DesignTemplate.Style[] GetHTMLStyles();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface Style
    {
        int GetTemplateId();
        string GetStyleName();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface DesignCollection : BusinessObject
    {
        string GetName();
        string GetDisplayName();
        string GetVendor();
        string GetVendorURL();
        string GetVersion();
        TDatetime GetLastModificationDate();
        Template[] GetTemplates();
    }

    /// <summary>
    /// Import error codes are negative and not contiguous (-3 and -4 are unused), so they cannot be
    /// treated as an index or a dense range.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ErrorType
    {
        NO_ITC_FILE = -1,
        IMPORT_ERROR = -2,
        SYSTEM_ERROR = -5,
        XML_ERROR = -6
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface DesignCollectionManager : Com.Zaltetia.Xpro.Api.BOManager
    {
        /// <summary>
        /// The imported collection is returned as a DesignCollection for the given list context.
        /// </summary>
        Com.Zaltetia.Xpro.Api.DesignTemplate.DesignCollection ImportDesignCollection(System.IO.Stream itcFile, ListContext cxt);
        BOResultSet Select(ListContext listContext);
        /// <summary>
        /// Returns a stream for the preview image of a single style; the caller owns the stream and
        /// must dispose it.
        /// </summary>
        System.IO.Stream CreatePreviewImageStream(Com.Zaltetia.Xpro.Api.DesignTemplate.Style style);
    }

}

//-------------------------------------------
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
        /// <summary>
        /// permanentLinksOnly narrows the result to permanent links; the one-argument overload has
        /// no such flag.
        /// </summary>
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
        /// <summary>
        /// Nullable so the link-name condition can be left unset as well as set to true or false.
        /// </summary>
        LinkDataQuery LinkNameSet(Nullable<bool> linkNameSet);
        /// <summary>
        /// PermanentLinksOnly and PermanentAndTemporaryLinks select between the two link scopes;
        /// they take no arguments.
        /// </summary>
        LinkDataQuery PermanentLinksOnly();
        LinkDataQuery PermanentAndTemporaryLinks();
        LinkDataRowSet ExecuteQuery();
    }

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
        /// Marked Obsolete; getLinkDataWithNewLinkType returns link data by the newer link-type
        /// scheme.
        /// </summary>
        [Obsolete]
        LinkData GetLinkData();

        LinkData getLinkDataWithNewLinkType();

        ClickData GetClickData();
    }
}

//-------------------------------------------
namespace Com.Zaltetia.Xpro.Api.Inbox
{

    /// <summary>
    /// Categories for inbox replies; CATEGORY_UNCATEGORIZED and CATEGORY_UNKNOWN are separate
    /// values.
    /// </summary>
    public enum InBoxCategory
    {
        CATEGORY_AUTO_RESPONDER = 0,
        CATEGORY_FLAME = 1,
        CATEGORY_SPAM = 2,
        CATEGORY_UNCATEGORIZED = 3,
        CATEGORY_UNKNOWN = 4
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface InboxManager : Com.Zaltetia.Xpro.Api.BOManager
    {
        /// <summary>
        /// Each Select variant takes the recipient context and the recipient attributes to load;
        /// SelectAll applies no date bound.
        /// </summary>
        BOResultSet SelectBefore(TDatetime searchDate, Com.Zaltetia.Xpro.Api.Recipient.RecipientContext rc, Com.Zaltetia.Xpro.Api.Recipient.Attr[] attrs);
        BOResultSet SelectAfter(TDatetime searchDate, Com.Zaltetia.Xpro.Api.Recipient.RecipientContext rc, Com.Zaltetia.Xpro.Api.Recipient.Attr[] attrs);
        BOResultSet SelectBetween(TDatetime startDate, TDatetime stopDate, Com.Zaltetia.Xpro.Api.Recipient.RecipientContext rc, Com.Zaltetia.Xpro.Api.Recipient.Attr[] attrs);
        BOResultSet SelectAll(Com.Zaltetia.Xpro.Api.Recipient.RecipientContext rc, Com.Zaltetia.Xpro.Api.Recipient.Attr[] attrs);
    }
}
