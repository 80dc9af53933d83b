/*
 * Template fields with implicit values 0 to 4, so reordering the members changes their numbers.
 */
namespace Com.Zaltetia.Xpro.Api.MailingTemplate
{
	public enum MailingTemplateAttribute
	{
		NAME,
		PLAIN_TEXT,
		HTML_TEXT,
		LIST_CONTEXT_ID,
		MIME_TYPE
	}
}
