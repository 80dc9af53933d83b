/*
 * Numbers the mailing fields from 3 upward, including the XML, XSL and style parts that the XSLT
 * content handlers deal with; the values 1 and 2 do not appear.
 */
namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum MailingAttribute
	{
		SUBJECT = 3,
		PLAIN_TEXT = 4,
		HTML_TEXT = 5,
		XML_CONTENT = 6,
		PLAIN_TEXT_XSL = 7,
		HTML_TEXT_XSL = 8,
		FILTER_ID = 9,
		SENDER_ADDRESS = 10,
		RECIPIENT_ADDRESS = 11,
		REPLY_TO_ADDRESS = 12,
		PRIORITY = 13,
		SCHEDULE_DATETIME = 14,
		MODIFICATION_DATETIME = 15,
		STYLE = 16,
		SENT_START_DATETIME = 17,
		SENT_END_DATETIME = 18,
		NAME = 19
	} 
}
