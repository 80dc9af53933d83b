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
namespace Com.Zaltetia.Xpro.Api.Filter
{

    /// <summary>
    /// Values name the attribute a filter result set is ordered by in the three-argument Select.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum FilterAttribute
    {
        NAME = 0,
        STATEMENT = 1,
        CREATION_DATETIME = 2,
        LIST_CONTEXT_ID = 3
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface Filter : BusinessObject
    {
        string GetName();
        void UpdateName(String name);
        string GetStatement();
        void UpdateStatement(String stmt);
        int GetListContextId();
        TDatetime GetCreationDatetime();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface FilterManager : BOManager
    {
        Filter CreateFilter(ListContext listContext);
        BOResultSet Select(ListContext listContext);
        /// <summary>
        /// Ordered variant of Select; the two-argument overload takes no ordering attribute.
        /// </summary>
        BOResultSet Select(ListContext listContext, FilterAttribute orderAttribute, Com.Zaltetia.Xpro.Api.List.Order orderType);
    }
}

//-------------------------------------------
namespace Com.Zaltetia.Xpro.Api.GeneralMailing
{

    [System.Runtime.InteropServices.ComVisible(true)]
    public enum MailingType
    {
        /// <summary>
        /// Each member carries a MailingTypeAttr code; for every member except UNKNOWN it equals
        /// the enum value, so reordering or renumbering members must keep the two in step.
        /// </summary>
        [Com.Zaltetia.Xpro.Api.GeneralMailing.MailingTypeAttr(0)]
        [System.Runtime.InteropServices.ComVisible(true)]
        REGULAR_MAILING = 0,
        [Com.Zaltetia.Xpro.Api.GeneralMailing.MailingTypeAttr(1)]
        [System.Runtime.InteropServices.ComVisible(true)]
        ACTION_MAILING = 1,
        [Com.Zaltetia.Xpro.Api.GeneralMailing.MailingTypeAttr(2)]
        [System.Runtime.InteropServices.ComVisible(true)]
        TIME_TRIGGER_MAILING = 2,
        [Com.Zaltetia.Xpro.Api.GeneralMailing.MailingTypeAttr(3)]
        [System.Runtime.InteropServices.ComVisible(true)]
        SUBSCRIPTION_TRIGGER_MAILING = 3,
        [Com.Zaltetia.Xpro.Api.GeneralMailing.MailingTypeAttr(4)]
        [System.Runtime.InteropServices.ComVisible(true)]
        SPLIT_TEST_MAILING = 4,
        [Com.Zaltetia.Xpro.Api.GeneralMailing.MailingTypeAttr(5)]
        [System.Runtime.InteropServices.ComVisible(true)]
        SEQUENCE_MAILING = 5,
        /// <summary>
        /// UNKNOWN's enum value is 6 but its MailingTypeAttr code is -1, so the enum value and the
        /// attribute code differ here; read the attribute, not the enum number, when mapping to or
        /// from the service's type codes.
        /// </summary>
        [Com.Zaltetia.Xpro.Api.GeneralMailing.MailingTypeAttr(-1)]
        [System.Runtime.InteropServices.ComVisible(true)]
        UNKNOWN = 6
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface GeneralMailing : ReadOnlyBusinessObject
    {
        string GetName();
        string GetSubject();
        int GetListContextId();
        MailingType GetMailingType();
        /// <summary>
        /// Creation time is nullable while modification time is not, so callers must handle a
        /// mailing with no recorded creation time.
        /// </summary>
        DateTime? GetCreationDatetime();
        DateTime GetModificationDatetime();
        ROBOResultSet<Com.Zaltetia.Xpro.Api.Sending.Sending> FindSendings();
        /// <summary>
        /// Returns a single sending rather than a result set.
        /// </summary>
        Com.Zaltetia.Xpro.Api.Sending.Sending FindLastSending();
    }

    /// <summary>
    /// Each filter method returns a GeneralMailingQuery, so calls can be chained before
    /// ExecuteQuery; the params arrays accept any number of values, including none.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface GeneralMailingQuery
    {
        GeneralMailingQuery MailingTypes(params MailingType[] types);
        GeneralMailingQuery ListIds(params int[] listIds);
        GeneralMailingQuery MailingIds(params long[] mailingIds);
        GeneralMailingQuery Names(params String[] names);
        GeneralMailingQuery Subjects(params String[] subjects);
        GeneralMailingQuery CreatedAfter(DateTime since);
        GeneralMailingQuery CreatedBefore(DateTime until);
        /// <summary>
        /// Between takes a start and an end.
        /// </summary>
        GeneralMailingQuery CreatedBetween(DateTime start, DateTime end);
        GeneralMailingQuery ModifiedAfter(DateTime since);
        GeneralMailingQuery ModifiedBefore(DateTime until);
        GeneralMailingQuery ModifiedBetween(DateTime start, DateTime end);
        GeneralMailingQuery Sort(GeneralMailingAttribute attribute, Com.Zaltetia.Xpro.Api.List.Order orderType);
        ROBOResultSet<GeneralMailing> ExecuteQuery();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface GeneralMailingManager : ROBOManager<GeneralMailing>
    {
        GeneralMailingQuery CreateQuery();
        Com.Zaltetia.Xpro.Api.Rendering.GeneralMailingRenderer CreateRenderer();
        /// <summary>
        /// Separate factory for rendering against a test recipient rather than a real one.
        /// </summary>
        Com.Zaltetia.Xpro.Api.Rendering.GeneralMailingRenderer CreateRendererForTestRecipient();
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
