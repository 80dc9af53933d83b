namespace Com.Zaltetia.Xpro.Api.GeneralMailing
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface GeneralMailingManager : ROBOManager<GeneralMailing>
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        GeneralMailingQuery CreateQuery();

        /// <summary>
        /// A new renderer; Parse, then Build per recipient, then Close it.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        Com.Zaltetia.Xpro.Api.Rendering.GeneralMailingRenderer CreateRenderer();
    }
}
