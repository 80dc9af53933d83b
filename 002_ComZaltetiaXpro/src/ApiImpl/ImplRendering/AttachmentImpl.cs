using System;
using System.IO;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api.Rendering;
using Com.Zaltetia.Xpro.Apiservice.Mailing6;
using Com.Zaltetia.Xpro.Apiservice.Mailing7;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplRendering
{
	/// <summary>
	/// An attachment of built content. Its bytes stay on the server until GetContent reads them,
	/// which works while the renderer that built it is open.
	/// </summary>
	internal class AttachmentImpl : Attachment
	{
		private readonly SessionContext sc;
		private readonly Mailing7ServiceSoap service;
		private readonly string parsedMailingId;
		private readonly AttachmentData data;

		internal AttachmentImpl(SessionContext sc, Mailing7ServiceSoap service, string parsedMailingId, AttachmentData data)
		{
			this.sc = sc;
			this.service = service;
			this.parsedMailingId = parsedMailingId;
			this.data = data;
		}

		public string GetName() { return data.name; }
		public string GetContentType() { return data.contentType; }
		public long GetSize() { return data.size; }

		/// <summary>
		/// The stream arrives Base64-encoded.
		/// </summary>
		public Stream GetContent()
		{
			try
			{
				return new MemoryStream(Convert.FromBase64String(service.getInputStream(sc.createCxt(), parsedMailingId, data.streamId)));
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
				return null;
			}
		}
	}
}
