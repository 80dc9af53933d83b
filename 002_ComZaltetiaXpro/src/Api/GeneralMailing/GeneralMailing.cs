namespace Com.Zaltetia.Xpro.Api.GeneralMailing
{
    /// <summary>
    /// A mailing of any type, as the general mailing queries find it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface GeneralMailing : ReadOnlyBusinessObject
    {
    }
}
