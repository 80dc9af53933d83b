using System;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Rendering;
using Com.Zaltetia.Xpro.Apiservice.Mailing6;
using Com.Zaltetia.Xpro.Apiservice.Mailing7;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplRendering
{
	/// <summary>
	/// Renders over the mailing service: Parse leaves the parsed mailing on the server under a
	/// remote reference, Build renders it for one recipient, Close releases the reference.
	/// </summary>
	internal class GeneralMailingRendererImpl : GeneralMailingRenderer
	{
		private readonly SessionContext sc;
		private readonly Mailing7ServiceSoap service;
		private RendererState state = RendererState.NOT_INITIALIZED;
		private RemoteRef parsedMailing;

		internal GeneralMailingRendererImpl(SessionContext sc)
		{
			this.sc = sc;
			this.service = (Mailing7ServiceSoap)sc.getService("Mailing7Service");
		}

		/// <summary>
		/// Replaces the mailing parsed before, if any.
		/// </summary>
		public void Parse(long mailingId, BuildMode buildMode)
		{
			Close();
			try
			{
				ParseResult result = service.parseMail(sc.createCxt(), (int)mailingId, buildMode.GetId());
				ParseResultCode code = ParseResultCodes.ById(result.resultType);
				if (code != ParseResultCode.PARSE_SUCCESSFUL)
				{
					state = RendererState.PARSE_FAILED;
					throw new APIException("parsing mailing " + mailingId + " failed: " + code);
				}
				parsedMailing = sc.createRemoteRef(result.remoteRefId);
				state = RendererState.PARSED;
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
			}
		}

		public void Parse(long mailingId, long sendingId, BuildMode buildMode)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Asks for all parts; the content comes back with the parts the mailing has.
		/// </summary>
		public Content Build(int recipientId)
		{
			if (state != RendererState.PARSED)
				throw new APIException("the renderer holds no parsed mailing");
			try
			{
				BuildResult result = service.buildMail(sc.createCxt(), parsedMailing.refId(), recipientId, ContentType.MULTIPART.GetId());
				if (BuildResultCodes.ById(result.resultType) != BuildResultCode.BUILD_SUCCESSFUL)
					throw new APIException("building the mailing for recipient " + recipientId + " failed");
				return new ContentImpl(sc, service, parsedMailing.refId(), result);
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
				return null;
			}
		}

		public Content Build(int recipientId, ContentType preferredContentType)
		{
			throw new NotSupportedException();
		}

		public void Close()
		{
			if (parsedMailing != null)
				parsedMailing.release(false);
			parsedMailing = null;
			state = RendererState.NOT_INITIALIZED;
		}
	}
}
