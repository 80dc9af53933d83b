// Stand-in for the Zaltetia server: the bounces of a mailing, from the seed.
using System;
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

		/// <summary>All bounces come in the first page.</summary>
		public ResultSetData selectByMailingId(SessionCxt sc, int mailingId)
		{
			state.CheckSession(sc.sid);
			BounceData[] data = state.Seed("bounce").Where(b => int.Parse(b[1]) == mailingId)
				.Select(b => new BounceData { id = int.Parse(b[0]), mailingId = mailingId, recipientId = int.Parse(b[2]), category = int.Parse(b[3]) })
				.ToArray();
			return new ResultSetData { remoteRefId = Guid.NewGuid().ToString("N"), size = data.Length, data = data, typedIndices = new int[0] };
		}
	}
}
