/*
 * Generic form of the result-set delegate for LongBusinessObject types, returning typed arrays.
 */
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.ApiImpl.Core
{
	internal interface LongBOResultSetDelegate<T> where T : LongBusinessObject
	{
		int RemoveBOs(RemoteRef resultSetRef, TInteger[] indexRanges);
		T[] FetchBOs(RemoteRef resultSetRef, int index, int direction);
	}
}
