/*
 * Describes one mail attachment for COM and .NET callers: its name, content type, size as a long,
 * and content as a stream. MailContent returns it for both attachments and embedded images in the
 * obsolete mail API.
 */
using System;

namespace Com.Zaltetia.Xpro.Api.Mail {
    [System.Obsolete("As of 1.11.10, MailingRenderer has been replaced with GeneralMailingRenderer")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface Attachment {
        [System.Runtime.InteropServices.ComVisible(true)]
        string GetName();
        [System.Runtime.InteropServices.ComVisible(true)]
        string GetContentType();
        [System.Runtime.InteropServices.ComVisible(true)]
        long GetSize();
        [System.Runtime.InteropServices.ComVisible(true)]
        System.IO.Stream GetContent();
    }
}
