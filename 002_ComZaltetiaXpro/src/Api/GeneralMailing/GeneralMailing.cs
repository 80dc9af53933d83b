/*
 * Read-only view of mailings of all types. A GeneralMailingManager builds a GeneralMailingQuery;
 * its filter and sort calls each return a query, so they chain, and ExecuteQuery returns the
 * matching mailings as a result set fetched from the server while it is enumerated. Each
 * GeneralMailing reports its type, list and dates and reaches its sendings. The manager also
 * creates renderers, one of them for the test recipient.
 */
using System;

namespace Com.Zaltetia.Xpro.Api.GeneralMailing
{

    /// <summary>
    /// Each member's MailingTypeAttr id equals its enum value except for UNKNOWN, whose value is 6
    /// but whose attribute id is -1, so converting through the attribute and casting the number
    /// give different results for that member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum MailingType
    {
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
        /// The creation date may be null; the modification date is a plain DateTime and so always
        /// has a value.
        /// </summary>
        DateTime? GetCreationDatetime();
        DateTime GetModificationDatetime();
        /// <summary>
        /// The sendings come as an ROBOResultSet, whose rows are fetched from the server while it
        /// is enumerated.
        /// </summary>
        ROBOResultSet<Com.Zaltetia.Xpro.Api.Sending.Sending> FindSendings();
        Com.Zaltetia.Xpro.Api.Sending.Sending FindLastSending();
    }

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
        GeneralMailingQuery CreatedBetween(DateTime start, DateTime end);
        GeneralMailingQuery ModifiedAfter(DateTime since);
        GeneralMailingQuery ModifiedBefore(DateTime until);
        GeneralMailingQuery ModifiedBetween(DateTime start, DateTime end);
        GeneralMailingQuery Sort(GeneralMailingAttribute attribute, Com.Zaltetia.Xpro.Api.Order orderType);
        ROBOResultSet<GeneralMailing> ExecuteQuery();
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public interface GeneralMailingManager : ROBOManager<GeneralMailing>
    {
        GeneralMailingQuery CreateQuery();
        Com.Zaltetia.Xpro.Api.Rendering.GeneralMailingRenderer CreateRenderer();
        Com.Zaltetia.Xpro.Api.Rendering.GeneralMailingRenderer CreateRendererForTestRecipient();
    }
}
