using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.GeneralMailing;
using Com.Zaltetia.Xpro.Api.Rendering;
using Com.Zaltetia.Xpro.Apiservice.GeneralMailing;
using Com.Zaltetia.Xpro.ApiImpl.Core;
using Com.Zaltetia.Xpro.ApiImpl.ImplRendering;
using GeneralMailing = Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailing;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplGeneralMailing
{
	/// <summary>
	/// Queries mailings of every type over the general mailing service and hands out renderers.
	/// </summary>
	internal class GeneralMailingManagerImpl : GeneralMailingManager, ROBOResultSetDelegate<GeneralMailing>
	{
		private readonly SessionContext sc;
		private readonly GeneralMailingServiceSoap service;

		internal GeneralMailingManagerImpl(SessionContext sc)
		{
			this.sc = sc;
			this.service = (GeneralMailingServiceSoap)sc.getService("GeneralMailingService");
		}

		public GeneralMailingQuery CreateQuery()
		{
			return new GeneralMailingQueryImpl(this);
		}

		public GeneralMailingRenderer CreateRenderer()
		{
			return new GeneralMailingRendererImpl(sc);
		}

		internal ROBOResultSet<GeneralMailing> ExecuteQuery(string[] names)
		{
			try
			{
				ResultSetData result = service.executeQuery(sc.createCxt(), names);
				return new ROBOResultSetImpl<GeneralMailing>(sc.createRemoteRef(result.remoteRefId), this, result.size, Convert(result.data));
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
				return null;
			}
		}

		public GeneralMailing[] FetchBOs(RemoteRef resultSetRef, int index, int direction)
		{
			try
			{
				return Convert(service.fetchBOs(resultSetRef.createCxt(), resultSetRef.refId(), index, direction));
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
				return null;
			}
		}

		private static GeneralMailing[] Convert(GeneralMailingData[] data)
		{
			GeneralMailing[] mailings = new GeneralMailing[data.Length];
			for (int i = 0; i < data.Length; i++)
				mailings[i] = new GeneralMailingImpl(data[i]);
			return mailings;
		}
	}

	/// <summary>
	/// Collects the filters; ExecuteQuery sends them.
	/// </summary>
	internal class GeneralMailingQueryImpl : GeneralMailingQuery
	{
		private readonly GeneralMailingManagerImpl manager;
		private string[] names;

		internal GeneralMailingQueryImpl(GeneralMailingManagerImpl manager)
		{
			this.manager = manager;
		}

		public GeneralMailingQuery Names(params string[] names)
		{
			this.names = names;
			return this;
		}

		public ROBOResultSet<GeneralMailing> ExecuteQuery()
		{
			return manager.ExecuteQuery(names);
		}
	}

	internal class GeneralMailingImpl : GeneralMailing
	{
		private readonly GeneralMailingData data;

		internal GeneralMailingImpl(GeneralMailingData data)
		{
			this.data = data;
		}

		public int GetId()
		{
			return data.id;
		}
	}
}
