/*
 * Attributes of a trigger mailing, used by TriggerMailingManager.SelectByState as the
 * orderAttribute for sorting. Each marker attribute holds an integer and a flag. For the twenty
 * members from INTERNAL_MAILING_LIST_ID to DESCRIPTOR, the integer equals the ordinal.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum TriggerMailingAttribute
	{
		[TriggerMailingAttributeAttr(0, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		INTERNAL_MAILING_LIST_ID = 0, 
		[TriggerMailingAttributeAttr(1, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		INTERNAL_MAILING_CONTENT_MAIL_TYPE = 1, 
		[TriggerMailingAttributeAttr(2, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		INTERNAL_MAILING_FEATURE_ID = 2, 
		/// <summary>
		/// The flag is true only for SUBJECT, MODIFICATION_DATETIME, ACTIVATION_DATETIME,
		/// SINGLE_SEND_COUNT, NAME and DEFAULT; every other member carries false.
		/// </summary>
		[TriggerMailingAttributeAttr(3, true)]
		[System.Runtime.InteropServices.ComVisible(true)]
		SUBJECT = 3, 
		[TriggerMailingAttributeAttr(4, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		PLAIN_TEXT = 4, 
		[TriggerMailingAttributeAttr(5, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		HTML_TEXT = 5, 
		[TriggerMailingAttributeAttr(6, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		XML_CONTENT = 6, 
		[TriggerMailingAttributeAttr(7, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		PLAIN_TEXT_XSL = 7, 
		[TriggerMailingAttributeAttr(8, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		HTML_TEXT_XSL = 8, 
		/// <summary>
		/// FILTER_ID, SENDER_ADDRESS, REPLY_TO_ADDRESS, PRIORITY, SUBJECT and NAME match fields
		/// that TriggerMailing exposes through getters.
		/// </summary>
		[TriggerMailingAttributeAttr(9, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		FILTER_ID = 9, 
		[TriggerMailingAttributeAttr(10, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		SENDER_ADDRESS = 10, 
		[TriggerMailingAttributeAttr(11, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		RECIPIENT_ADDRESS = 11, 
		[TriggerMailingAttributeAttr(12, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		REPLY_TO_ADDRESS = 12, 
		[TriggerMailingAttributeAttr(13, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		PRIORITY = 13, 
		[TriggerMailingAttributeAttr(14, true)]
		[System.Runtime.InteropServices.ComVisible(true)]
		MODIFICATION_DATETIME = 14, 
		[TriggerMailingAttributeAttr(15, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		STYLE = 15, 
		[TriggerMailingAttributeAttr(16, true)]
		[System.Runtime.InteropServices.ComVisible(true)]
		ACTIVATION_DATETIME = 16, 
		[TriggerMailingAttributeAttr(17, true)]
		[System.Runtime.InteropServices.ComVisible(true)]
		SINGLE_SEND_COUNT = 17, 
		[TriggerMailingAttributeAttr(18, true)]
		[System.Runtime.InteropServices.ComVisible(true)]
		NAME = 18, 
		[TriggerMailingAttributeAttr(19, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		DESCRIPTOR = 19, 
		/// <summary>
		/// Here the integer and the ordinal part ways: DEFAULT is 20 by ordinal but -1 in its
		/// attribute, and UNKNOWN is 21 but -2, so the integer cannot be used as a position.
		/// </summary>
		[TriggerMailingAttributeAttr(- 1, true)]
		[System.Runtime.InteropServices.ComVisible(true)]
		DEFAULT = 20, 
		[TriggerMailingAttributeAttr(- 2, false)]
		[System.Runtime.InteropServices.ComVisible(true)]
		UNKNOWN = 21
	}
}
