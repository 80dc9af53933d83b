/*
 * Fetch-only delegate for read-only result sets, with no remove method.
 */
namespace Com.Zaltetia.Xpro.ApiImpl.Core
{
	using Com.Zaltetia.Xpro.Api;
	
	internal interface ROBOResultSetDelegate<T> where T : class, ReadOnlyBusinessObject
	{
		T[] FetchBOs(RemoteRef resultSetRef, int index, int direction);
	}
}
