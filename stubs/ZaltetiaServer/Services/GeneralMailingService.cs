// Stand-in for the Zaltetia server: the general mailing query over the seed's mailings.
using System;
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

		/// <summary>All matches come in the first page; names null matches every mailing.</summary>
		public ResultSetData executeQuery(SessionCxt sc, string[] names)
		{
			state.CheckSession(sc.sid);
			GeneralMailingData[] data = state.Seed("mailing")
				.Where(m => names == null || names.Contains(m[2]))
				.Select(m => new GeneralMailingData { id = int.Parse(m[0]) }).ToArray();
			return new ResultSetData { remoteRefId = Guid.NewGuid().ToString("N"), size = data.Length, data = data };
		}
	}
}
