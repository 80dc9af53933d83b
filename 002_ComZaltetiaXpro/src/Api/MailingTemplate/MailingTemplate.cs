namespace Com.Zaltetia.Xpro.Api.MailingTemplate
{
  using System;

  /// <summary> This interface provides access methods to a mailing template instance describing a template that is
  /// managed by the mailing template manager. </summary>
  ///
  /// <seealso cref="MailingTemplateManager" />
  public interface MailingTemplate : BusinessObject
  {
    /// <summary>
    /// Returns the name of this mailing template
    /// </summary>
    /// <returns>the name of this mailing template</returns>
    string GetName();

    /// <summary>
    /// Updates the name of a mailing template.
    /// </summary>
    /// <param name="name">a new name for this mailing template</param>
    /// <exception cref="IllegalArgumentException">if name is null or an empty string</exception>
    void UpdateName ( String name );

    /// <summary>
    /// Returns the id of the list context
    /// </summary>
    /// <returns>the id of the list context</returns>
    int GetListContextId();

    /// <summary>
    /// Returns the mime type of this mailing template.
    /// </summary>
    /// <returns>the mime type of this mailing template</returns>
    MimeType GetMimeType();

    /// <summary>
    /// Returns the html text content of this mailing template.
    /// </summary>
    /// <returns>the html text content of this mailing template</returns>
    /// <exception cref="IllegalMimeType">the mime type is not html text</exception>
    string GetHtmlTextContent();

    /// <summary>
    /// Updates the html text content of this mailing template.
    /// </summary>
    /// <param name="htmlTextContent">the new html text content of this mailing</param>
    /// <exception cref="IllegalMimeType">the mime type is not html text</exception>
    void UpdateHtmlTextContent ( String htmlTextContent );

    /// <summary>
    /// Returns the plain text content of this mailing template.
    /// </summary>
    /// <returns>the plain text content of this mailing template</returns>
    /// <exception cref="IllegalMimeType">the mime type is not plain text</exception>
    string GetPlainTextContent();

    /// <summary>
    /// Updates the plain text content of this mailing template.
    /// </summary>
    /// <param name="plainTextContent">the new plain text content of this mailing</param>
    /// <exception cref="IllegalMimeType">the mime type is not plain text</exception>
    void UpdatePlainTextContent ( String plainTextContent );
  }
}
