/*
 * Saved filters of a list. A Filter holds a name and a statement, which UpdateName and
 * UpdateStatement change. A FilterManager creates filters in a list context and selects them,
 * optionally ordered by one FilterAttribute.
 */
using Com.Zaltetia.Xpro.Api.List;
using System;

namespace Com.Zaltetia.Xpro.Api.Filter
{

    /// <summary>
    /// The attributes that a select can be ordered by.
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
        BOResultSet Select(ListContext listContext, FilterAttribute orderAttribute, Com.Zaltetia.Xpro.Api.Order orderType);
    }
}
