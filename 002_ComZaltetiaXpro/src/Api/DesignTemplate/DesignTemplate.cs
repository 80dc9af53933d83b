/*
 * Design collections and their templates. A DesignCollectionManager imports a collection from a
 * stream, selects collections for a list context and creates a preview image stream for one style.
 * Each collection lists its templates, and each template lists its text and HTML styles.
 */
using Com.Zaltetia.Xpro.Api.List;
using System;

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
    /// The error codes are negative numbers, and -3 and -4 are not used.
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
        Com.Zaltetia.Xpro.Api.DesignTemplate.DesignCollection ImportDesignCollection(System.IO.Stream itcFile, ListContext cxt);
        BOResultSet Select(ListContext listContext);
        System.IO.Stream CreatePreviewImageStream(Com.Zaltetia.Xpro.Api.DesignTemplate.Style style);
    }

}
