// Stand-in for the Zaltetia server: the general mailing query over the seed's mailings.
using System.Linq;
using Com.Zaltetia.Xpro.Apiservice;
using Com.Zaltetia.Xpro.Apiservice.GeneralMailing;

namespace ZaltetiaServer.Services
{
	public class GeneralMailingService
	{
		readonly ServerState state;

		public GeneralMailingService(ServerState state)
		{
			this.state = state;
		}

		/// <summary>The answer carries the first page.</summary>
		public ResultSetData executeQuery(SessionCxt sc, string[] names)
		{
			state.CheckSession(sc);
			GeneralMailingData[] data = state.Seed("mailing")
				.Where(m => names.Contains(m[2]))
				.Select(m => new GeneralMailingData { id = int.Parse(m[0]) }).ToArray();
			return new ResultSetData { remoteRefId = state.AddRef(sc.sid, data), size = data.Length, data = data.Take(ServerState.PageSize).ToArray() };
		}

		public GeneralMailingData[] fetchBOs(SessionCxt sc, string remoteRefId, int index, int direction)
		{
			state.CheckSession(sc);
			return state.GetRef<GeneralMailingData[]>(remoteRefId).Skip(index).Take(ServerState.PageSize).ToArray();
		}
	}
}
