namespace Com.Zaltetia.Xpro.Api.MailingTemplate
{
  /// <summary> Each mailing template can have its own mime type that can be HTML_TEXT, PLAIN_TEXT or MULTIPART. </summary>
  public enum MimeType
  {
    /// <summary> The HTML-TEXT identifier (0) </summary>
    HTML_TEXT = 0,

    /// <summary> The PLAIN-TEXT identifier (1) </summary>
    PLAIN_TEXT = 1,

    /// <summary> The MULTIPART identifier (2) </summary>
    MULTIPART = 2
  }
}
