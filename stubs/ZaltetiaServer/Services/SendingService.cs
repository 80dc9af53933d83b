// Stand-in for the Zaltetia server: the sendings of a mailing and their individual sendings, from the seed.
using System;
using System.Globalization;
using System.Linq;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Apiservice;
using Com.Zaltetia.Xpro.Apiservice.Sending;

namespace ZaltetiaServer.Services
{
	public class SendingService
	{
		readonly ServerState state;

		public SendingService(ServerState state)
		{
			this.state = state;
		}

		/// <summary>The sending of the mailing that started last; null when it has none.</summary>
		public SendingData findLastByMailing(SessionCxt sc, int mailingId)
		{
			state.CheckSession(sc);
			return state.Seed("sending").Where(s => int.Parse(s[1]) == mailingId)
				.Select(s => new SendingData { id = long.Parse(s[0]), mailingId = mailingId, startDate = new TDatetime(DateTime.Parse(s[2], CultureInfo.InvariantCulture)) })
				.OrderByDescending(s => s.startDate.value).FirstOrDefault();
		}

		/// <summary>
		/// A recipient has bounced when the mailing has a bounce for that recipient. The answer
		/// carries the first page.
		/// </summary>
		public IndividualSendingRowSetData findIndividualSendings(SessionCxt sc, long sendingId)
		{
			state.CheckSession(sc);
			string mailingId = state.Seed("sending").First(s => long.Parse(s[0]) == sendingId)[1];
			IndividualSendingData[] data = state.Seed("individual").Where(i => long.Parse(i[0]) == sendingId)
				.Select(i => new IndividualSendingData
				{
					recipientId = int.Parse(i[1]),
					state = int.Parse(i[2]),
					bounced = state.Seed("bounce").Any(b => b[1] == mailingId && b[2] == i[1])
				}).ToArray();
			return new IndividualSendingRowSetData { remoteRefId = state.AddRef(sc.sid, data), rowCount = data.Length, sendingId = sendingId, data = data.Take(ServerState.PageSize).ToArray() };
		}

		public IndividualSendingData[] fetchIndividualSendingData(SessionCxt sc, string remoteRefId, long sendingId, int index, int direction)
		{
			state.CheckSession(sc);
			return state.GetRef<IndividualSendingData[]>(remoteRefId).Skip(index).Take(ServerState.PageSize).ToArray();
		}
	}
}
