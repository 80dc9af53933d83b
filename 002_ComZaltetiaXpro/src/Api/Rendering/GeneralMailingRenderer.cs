using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Rendering
{
    /// <summary>
    /// Usage order is Parse first, then Build once for each recipient, then Close. Parse fixes the
    /// mailing and build mode for all later Build calls. Close must always be called, or the
    /// renderer's memory is not freed.
    /// </summary>
    [ComVisible(true)]
    public interface GeneralMailingRenderer
    {
        /**
        * Parses the mail render with the mail with the passed id. Checks whether the mail type is supported. The
        * supported types are the same as in the render method. Throws a SystemException if the mail type is not
        * supported.
        *
        * @param mailingId the id of the mail to parse
        * @param buildMode the build mode
        *
        * @throws ClientException
        * @see Mailing#getId()
        * @see IllegalArgumentException
        * @see BuildMode
        */
        [ComVisible(true)]
        void Parse(long mailingId, BuildMode buildMode);

        /**
        * Parses the mail render with the mail with the passed id. Checks whether the mail type is supported. The
        * supported types are the same as in the render method. Throws a SystemException if the mail type is not
        * supported.
        *
        * @param mailingId the id of the mail to parse
        * @param sendingId the id of the sending
        * @param buildMode the build mode
        *
        * @throws ClientException
        * @see Mailing#getId()
        * @see IllegalArgumentException
        * @see BuildMode
        */
        [ComVisible(true)]
        void Parse(long mailingId, long sendingId, BuildMode buildMode);

        /**
        * Returns the content of the mailing for a particular recipient.
        *
        * @param recipientId the id of the recipient
        * @return the rendered content
        *
        * @throws ClientException
        *
        * @see Recipient#getId()
        */
        [ComVisible(true)]
        Content Build(int recipientId);

        /**
        * Returns the content of the mailing for a particular recipient.
        *
        * @param recipientId the id of the recipient
        * @param preferredContentType the content which should be preferred
        * @return the rendered content
        *
        * @throws ClientException
        *
        * @see Recipient#getId()
        */
        [ComVisible(true)]
        Content Build(int recipientId, ContentType preferredContentType);

        /**
        * Closes this mailing render. Otherwise the memory will not be freed.
        *
        * @throws ClientException
        */
        [ComVisible(true)]
        void Close();
    }
}
