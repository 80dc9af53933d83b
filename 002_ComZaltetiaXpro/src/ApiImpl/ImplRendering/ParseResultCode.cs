/*
 * Outcome codes for render parsing: success, parse error, mailing or sending not found, or sending
 * not applicable. The codes run 1 to 5, with UNKNOWN at -1.
 */
namespace Com.Zaltetia.Xpro.ApiImpl.ImplRendering
{
	internal enum ParseResultCode
	{
		[ParseResultCodeAttr(1)]
		PARSE_SUCCESSFUL = 0, 
		[ParseResultCodeAttr(2)]
		PARSE_EXCEPTION = 1, 
		[ParseResultCodeAttr(3)]
		MAILING_NOT_FOUND = 2, 
		[ParseResultCodeAttr(4)]
		SENDING_NOT_FOUND = 3, 
		[ParseResultCodeAttr(5)]
		SENDING_NOT_APPLICABLE = 4, 
		[ParseResultCodeAttr(- 1)]
		UNKNOWN = 5
	}
}
