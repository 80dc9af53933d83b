/*
 * Selects inbox mails by date: before a date, after a date, between two dates, or all of them.
 * Every select also takes a recipient context and an array of recipient attributes. Each returns a
 * BOResultSet that is fetched page by page.
 */
namespace Com.Zaltetia.Xpro.Api.Inbox
{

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
        BOResultSet SelectBefore(TDatetime searchDate, Com.Zaltetia.Xpro.Api.Recipient.RecipientContext rc, Com.Zaltetia.Xpro.Api.Recipient.Attr[] attrs);
        BOResultSet SelectAfter(TDatetime searchDate, Com.Zaltetia.Xpro.Api.Recipient.RecipientContext rc, Com.Zaltetia.Xpro.Api.Recipient.Attr[] attrs);
        BOResultSet SelectBetween(TDatetime startDate, TDatetime stopDate, Com.Zaltetia.Xpro.Api.Recipient.RecipientContext rc, Com.Zaltetia.Xpro.Api.Recipient.Attr[] attrs);
        BOResultSet SelectAll(Com.Zaltetia.Xpro.Api.Recipient.RecipientContext rc, Com.Zaltetia.Xpro.Api.Recipient.Attr[] attrs);
    }
}
