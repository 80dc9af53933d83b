namespace Com.Zaltetia.Xpro.Api.GeneralMailing
{
    /// <summary>
    /// The attribute that GeneralMailingQuery.Sort orders by. Nothing in the build sorts, so it
    /// has no members here.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum GeneralMailingAttribute
    {
    }
}
