/*
 * Backend for business-object result sets: fetches objects from a remote result set at an index
 * and in a direction, and removes index ranges.
 */
namespace Com.Zaltetia.Xpro.ApiImpl.Core
{
	using BusinessObject = Com.Zaltetia.Xpro.Api.BusinessObject;
	using TInteger = Com.Zaltetia.Xpro.Api.TInteger;

	internal interface BOResultSetDelegate
	{
		int removeBOs(RemoteRef resultSetRef, TInteger[] indexRanges);
		BusinessObject[] fetchBOs(RemoteRef resultSetRef, int index, int direction);
	}
}
