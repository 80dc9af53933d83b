using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    /// <summary>
    /// The features of a list (ListContext.IsFeatureEnabled, Attr.GetFeatureId). The program
    /// switches none, so no feature is named here.
    /// </summary>
    [ComVisible(true)]
    public enum Features
    {
    }
}
