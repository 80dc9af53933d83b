using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Rendering
{
    /**
* <p>An instance of this type provides access to the content built by a
* {@link GeneralMailingRenderer} instance.</p>
*
* @see GeneralMailingRenderer#build(int)
 */
    [ComVisible(true)]
    public interface Content
    {
        /**
        * <p>Returns the content type of the mailing. This method returns the type of the content of the properly built mailing
        * or message. Note that this method always returns the type <code>SYSTEM</code> or the type <code>UNKNOWN</code> when the
        * mailing has been built in the build mode <code>PREVIEW</code>.</p>
        *
        * <p>For further informations about content type refer to {@link ContentType ContentType class description}.</p>
        *
        * @return Returns the content type according to the
        * categories defined in the class {@link ContentType ContentType}.
        *
        * @see ContentType
        * @see BuildMode
        * @see GeneralMailingRenderer#build(int)
        * @see com.zaltetia.xpro.api.Mailing#getType()
        */
        [ComVisible(true)]
        ContentType GetContentType();

        /**
        * Gets the html part of the content.
        *
        * @return the html part of the email
        *
        * @see GeneralMailingRenderer#build(int)
        * @see BuildMode#PREVIEW
        * @see BuildMode#ARCHIVE
        * @see BuildMode#NORMAL
        * @see Content#getContentType()
        */
        [ComVisible(true)]
        string GetHtmlText();

        /**
        * Gets the plain text part of the content.
        *
        * @return the plain text part of the email
        *
        * @see GeneralMailingRenderer#build(int)
        * @see BuildMode#PREVIEW
        * @see BuildMode#ARCHIVE
        * @see BuildMode#NORMAL
        * @see Content#getContentType()
        */
        [ComVisible(true)]
        string GetPlainText();

        /**
        * Gets the email's subject.
        *
        * @return the email's simple subject (parsed).
        */
        [ComVisible(true)]
        string GetSubject();

        /**
        * Gets the recipients e-mail address.
        *
        * @return the recipients e-mail address.
        */
        [ComVisible(true)]
        string GetRecipientAddress();

        /**
        * Gets the senders email address.
        *
        * @return the sender's address
        */
        [ComVisible(true)]
        string GetSenderAddress();

        /**
        * Gets the alternative reply-to address.
        *
        * @return the alternative reply-to address
        */
        [ComVisible(true)]
        string GetReplyToAddress();

        /**
        * Gets the alternative bounce address.
        *
        * @return the alternative bounce address
        */
        [ComVisible(true)]
        string GetBounceAddress();

        /**
        * Gets the attachments of the e-mail. The open streams
        * of account handlers in the attached array should be
        * closed after their usage in order to get back memory space.
        *
        * @return the attachments it the e-mail contains
        * @see Attachment#getContent()
        */
        [ComVisible(true)]
        Attachment[] GetAttachments();

        /**
        * Gets embedded images of the e-mail. The open streams
        * of account handlers in the attached array should be
        * closed after theri usage in order to get back memory space.
        *
        * @return the images embbedded in the e-mail
        * @see Attachment#getContent()
        */
        [ComVisible(true)]
        Attachment[] GetEmbeddedImages();

        /**
        * Gets the header of the e-mail.
        *
        * @return the e-mail's header
        * @deprecated use the method getMultipleHeaders() to fully support multiple header-fields in emails
        * @throws {@link ClientException}
        * @see ErrorCode#SYSTEM_ERROR
        */
        [ComVisible(true)]
        IDictionary<string, string> GetHeader();

        /**
        * Gets the header of the e-mail.
        *
        * @return the e-mail's header
        * @since 1.20
        * @throws {@link ClientException}
        * @see ErrorCode#SYSTEM_ERROR
        */
        [ComVisible(true)]
        IList<HeaderField> GetMultipleHeaders();
    }
}
