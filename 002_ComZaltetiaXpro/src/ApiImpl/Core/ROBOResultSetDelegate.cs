namespace Com.Zaltetia.Xpro.ApiImpl.Core
{
	using BusinessObject = Com.Zaltetia.Xpro.Api.ReadOnlyBusinessObject;
	
	internal interface ROBOResultSetDelegate<T> where T : class, BusinessObject
	{
		/// <summary>
		/// Read-only: fetch only, no removal.
		/// </summary>
		T[] FetchBOs(RemoteRef resultSetRef, int index, int direction);
	}
}
