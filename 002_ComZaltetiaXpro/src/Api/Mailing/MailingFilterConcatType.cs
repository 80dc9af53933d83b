/*
 * Combination rules for several mailing filters: AND, OR or NOT IN, numbered 1 to 3.
 */
namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum MailingFilterConcatType
	{
		FILTER_AND = 1,
		FILTER_OR = 2,
		FILTER_NOT_IN = 3
	} 
}
