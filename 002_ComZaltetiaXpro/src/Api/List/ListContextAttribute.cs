/*
 * Numbers the list-context fields from 1, and FILTER_STMT matches the statement that
 * FilterListContext exposes.
 */
namespace Com.Zaltetia.Xpro.Api.List
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum ListContextAttribute
	{
		NAME = 1,
		DESCRIPTION = 2,
		CREATION_DATETIME = 3,
		FILTER_STMT = 4
	}
}
