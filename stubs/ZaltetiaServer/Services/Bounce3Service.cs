// Stand-in for the Zaltetia server: the bounces of a mailing, from the seed.
using System.Linq;
using Com.Zaltetia.Xpro.Apiservice;
using Com.Zaltetia.Xpro.Apiservice.Bounce;

namespace ZaltetiaServer.Services
{
	public class Bounce3Service
	{
		readonly ServerState state;

		public Bounce3Service(ServerState state)
		{
			this.state = state;
		}

		/// <summary>The answer carries the first page.</summary>
		public ResultSetData selectByMailingId(SessionCxt sc, int mailingId)
		{
			state.CheckSession(sc);
			BounceData[] data = state.Seed("bounce").Where(b => int.Parse(b[1]) == mailingId)
				.Select(b => new BounceData { id = int.Parse(b[0]), recipientId = int.Parse(b[2]), category = int.Parse(b[3]) })
				.ToArray();
			return new ResultSetData { remoteRefId = state.AddRef(sc.sid, data), size = data.Length, data = data.Take(ServerState.PageSize).ToArray() };
		}

		public BounceData[] fetchBOs(SessionCxt sc, string remoteRefId, int index, int direction)
		{
			state.CheckSession(sc);
			return state.GetRef<BounceData[]>(remoteRefId).Skip(index).Take(ServerState.PageSize).ToArray();
		}
	}
}
