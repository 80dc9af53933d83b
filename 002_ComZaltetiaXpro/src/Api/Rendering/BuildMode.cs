using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Rendering
{
    /**
* Modes to select the build mode of the mailing..
*
* The following table shows you which modes are supported by the different mailing and message types.<br>
* Normally, for a mailing you just need the following modes: Preview, Archive, Normal and for messages: Preview, Archive, Normal<br>
* Use simple links if you do not have a valid licence for personalized links.<br>
* <pre>
*            MASS_MAILING SINGLE_MAILING ACTION_MAILING SUBSCRIPTION_WELCOME_MESSAGE PASSWORD_PROVIDER_MESSAGE AUTOREPONDER_MESSAGE
* NORMAL        X            X             X                      X                        X                    X
* ACT.-A-VIEW   X            X                                                           
* INACT.-A-VIEW X                                                                       
* PREVIEW       X            X             X                      X                        X                    X
* ARCHIVE       X            X             X                      X                        X                    X
* ACT.-A-VIEW   X            X
* SIMPLE LINKS
* NL SIMPLE L.  X
* </pre>
*/
    [ComVisible(true)]
    public enum BuildMode
    {
         /**
        * <p>Default build mode of a mailing. This mode is used by default, so you don't usually need to use this build mode.</p>
        *
        * <p><b>Content type:</b> NEWSLETTER, ACTIONMAILING<br>
        * <b>Personalized links:</b> Available with license</p>
        */
        [ComVisible(true)]
        [BuildModeAttr(100)]
        NORMAL,
        /**
        * Build mode that renders the active alternative view of the mailing. The result can be presented as html text.
        *
        * @see GeneralMailingRenderer#parse(long, int)
        * @see GeneralMailingRenderer#build(int, int)
        * @see Content#getContentType()
        * @see ContentType#HTML_TEXT
        * @see Content#getHtmlText()
        *
        * The returned content elements are:
        *   properly personalized
        *   no tracking links
        *   alternative view embedded
        *   newsletter personalized links (if license present, simple links otherwise)
        *   no subscription link, unsubscription link, abo link and no embedded images
        */
        [ComVisible(true)]
        [BuildModeAttr(101)]
        ALTERNATIVEVIEW_ACTIVE,
        /**
        * Build mode that renders the inactive alternative view of the mailing. The result can be presented as html text.
        *
        * @see GeneralMailingRenderer#parse(long, int)
        * @see GeneralMailingRenderer#build(int, int)
        * @see Content#getContentType()
        * @see ContentType#HTML_TEXT
        * @see Content#getHtmlText()
        *
        * The returned content elements are:
        *   properly personalized
        *   no tracking links
        *   alternative view not embedded
        *   no subscription link, unsubscription link, abo link and no embedded images
        */
        [ComVisible(true)]
        [BuildModeAttr(104)]
        ALTERNATIVEVIEW_INACTIVE,
        /**
         * <p>Preview build mode. This mode is used for preview purposes (e. g. by Personal View). There will be no
         * tracking and all personalized links point to a page which informs the recipient that he or she is using a
         * preview.</p>
         *
         * <p><b>Content type:</b> ALL<br>
         * <b>Personalized links:</b> Not available</p>
         */
        [ComVisible(true)]
        [BuildModeAttr(102)]
        PREVIEW,
        /**
         * <p>Archive build mode. This mode is similar to preview build mode but archive-modus personalized links
         * continue to work (for example these links will remain subscribe and unsubscribe links).</p>
         *
         * The result can be presented as html text.
         *  @see GeneralMailingRenderer#parse(long, int)
         *  @see GeneralMailingRenderer#build(int, int)
         *  @see Content#getContentType()
         *  @see ContentType#HTML_TEXT
         *  @see Content#getHtmlText()
         *
         * <p><b>Content type:</b> ALL<br>
         * <b>Personalized links:</b> Not available</p>
        */
        [ComVisible(true)]
        [BuildModeAttr(103)]
        ARCHIVE,
        /**
        * <p>Build mode that renders the active alternative view with simple links.</p>
        *
        * <p><b>Content type:</b> ACTIONMAILING<br>
        * <b>Personalized links:</b> Not available</p>
        */
        [ComVisible(true)]
        [BuildModeAttr(105)]
        ALTERNATIVEVIEW_ACTIVE_SIMPLE_LINKS,
        /**
        * <p>Build mode that renders the newsletter with simple links.</p>
        *
        * <p><b>Content type:</b> NEWSLETTER<br>
        * <b>Personalized links:</b> Not available</p>
        */
        [ComVisible(true)]
        [BuildModeAttr(106)]
        NEWSLETTER_SIMPLE_LINKS,
        /// <summary>
        /// Fallback for build mode codes with no matching member. Its attribute value of -1 lies
        /// outside the 100 to 106 range used by the real modes, so it cannot collide with any of
        /// them.
        /// </summary>
        [ComVisible(true)]
        [BuildModeAttr(-1)]
        UNKNOWN
    }
}
