namespace Com.Zaltetia.Xpro.Api.MailingTemplate
{
  using ListContext = Com.Zaltetia.Xpro.Api.List.ListContext;

  /// <summary> This interface provides factory methods for loading, removing and creating mailing templates. </summary>
  ///
  /// <seealso cref="MailingTemplate" />
  public interface MailingTemplateManager : BOManager
  {
    /// <summary> Creates a new mailing template. </summary>
    /// <param name="listContext">The associated list context.</param>
    /// <param name="mimeType">The mime type of the mailing template.</param>
    /// <returns>the created mailing template</returns>
    MailingTemplate CreateTemplate ( ListContext listContext, MimeType mimeType );

    /// <summary>
    /// Selects all mailing templates that belong to a list.
    /// Mailing templates are ordered by name.
    /// </summary>
    /// <param name="listContext">The associated list context.</param>
    /// <returns>Mailing templates are ordered by name</returns>
    BOResultSet Select ( ListContext listContext );

    /// <summary>
    /// Selects all mailing templates that belong to a list ordered by the specified order attribute and type.
    /// </summary>
    /// <param name="listContext">The associated list context.</param>
    /// <param name="orderAttribute">the order attribute (
    /// <see cref="MailingTemplateAttribute.NAME">NAME</see>,
    /// <see cref="MailingTemplateAttribute.LIST_CONTEXT_ID">LIST_CONTEXT_ID</see>,
    /// <see cref="MailingTemplateAttribute.MIME_TYPE">MIME_TYPE</see>)</param>
    /// <param name="orderType">ascending or descending order type, possible values are ASC and DESC</param>
    /// <returns>the result set</returns>
    /// <exception cref="IllegalArgumentException">if one of the arguments is a illegal value</exception>
    BOResultSet Select ( ListContext listContext, MailingTemplateAttribute orderAttribute, Order orderType );
  }
}
