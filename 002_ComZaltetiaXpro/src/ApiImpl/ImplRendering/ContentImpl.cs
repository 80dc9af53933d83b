/*
 * Presents one mail the mailing service built as text parts, a content type and attachments. Text
 * parts are unwrapped from the held result on each call. The attachment wrappers are made once in
 * the constructor, and each is given the session, the service and the parsed-mailing reference id
 * so that its bytes can be fetched later.
 */
using System;
using System.Collections.Generic;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Rendering;
using Com.Zaltetia.Xpro.Apiservice;
using Com.Zaltetia.Xpro.Apiservice.Mailing6;
using Com.Zaltetia.Xpro.Apiservice.Mailing7;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplRendering
{
	/// <summary>
	/// The mail the server built for one recipient. A part the mailing lacks is null.
	/// </summary>
	internal class ContentImpl : Content
	{
		private readonly BuildResult result;
		private readonly Attachment[] attachments;

		internal ContentImpl(SessionContext sc, Mailing7ServiceSoap service, string parsedMailingId, BuildResult result)
		{
			this.result = result;
			// A result without attachments gives an empty array, so GetAttachments never returns
			// null.
			AttachmentData[] data = result.attachments ?? new AttachmentData[0];
			attachments = new Attachment[data.Length];
			for (int i = 0; i < data.Length; i++)
				attachments[i] = new AttachmentImpl(sc, service, parsedMailingId, data[i]);
		}

		public ContentType GetContentType()
		{
			return ContentTypes.ById(result.mailType);
		}

		public string GetHtmlText() { return Value(result.mailPartHtmlText); }
		public string GetPlainText() { return Value(result.mailPartPlainText); }
		public string GetSubject() { return Value(result.mailPartSubject); }
		public string GetRecipientAddress() { return Value(result.mailPartRecipient); }
		public string GetSenderAddress() { return Value(result.mailPartSender); }
		public Attachment[] GetAttachments() { return attachments; }

		public string GetReplyToAddress() { throw new NotSupportedException(); }
		public string GetBounceAddress() { throw new NotSupportedException(); }
		public Attachment[] GetEmbeddedImages() { throw new NotSupportedException(); }
		public IDictionary<string, string> GetHeader() { throw new NotSupportedException(); }
		public IList<HeaderField> GetMultipleHeaders() { throw new NotSupportedException(); }

		/// <summary>
		/// Both a missing wrapper and a null value inside it give null.
		/// </summary>
		private static string Value(TString s)
		{
			return s == null ? null : s.value;
		}
	}
}
