using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Bounce;
using Com.Zaltetia.Xpro.Api.Mailing;
using Com.Zaltetia.Xpro.Api.Rendering;
using Com.Zaltetia.Xpro.Api.Sending;
using Xunit;

namespace Tests
{
	[Collection("server")]
	public class MailingTests : IDisposable
	{
		readonly Session session;

		public MailingTests(ServerFixture server)
		{
			session = Session.CreateRemoteSession(server.Url, "admin", "geheim", true);
		}

		public void Dispose()
		{
			session.Close();
		}

		[Fact]
		public void ListGivesItsSentMailingsWithNamesIdsAndSentDates()
		{
			BOResultSet mailings = session.GetMailingManager().Select(session.GetListContextManager().FindByName("Newsletter"), 64);
			var found = mailings.Cast<Mailing>().Select(m => Tuple.Create(m.GetName(), m.GetId(), m.GetSentDatetime().value)).ToList();
			mailings.Close();
			Assert.Equal(new[] { Tuple.Create("Frühjahrsangebot", 1, new DateTime(2026, 3, 2, 9, 30, 0)), Tuple.Create("Einladung Hausmesse", 2, new DateTime(2026, 4, 15, 14, 0, 0)) }, found);
		}

		[Fact]
		public void LastSendingOfMailingFoundByNameGivesEachRecipientsStateAndBounce()
		{
			int mailingId = session.GetGeneralMailingManager().CreateQuery().Names(new[] { "Einladung Hausmesse" }).ExecuteQuery().FirstOrDefault().GetId();
			Assert.Equal(2, mailingId);
			IndividualSendingRowSet rows = session.GetSendingHistoryManager().FindLastSendingForMailing(mailingId).FindIndividualSendings();
			Assert.Equal(4, rows.GetRowCount());
			var found = new List<Tuple<int, IndividualSendingState, bool>>();
			while (rows.Next())
				found.Add(Tuple.Create(rows.GetRecipientId(), rows.GetState(), rows.HasBounced()));
			rows.Close();
			Assert.Equal(new[] {
				Tuple.Create(100, IndividualSendingState.SENT, false), Tuple.Create(101, IndividualSendingState.HARDBOUNCE, true),
				Tuple.Create(102, IndividualSendingState.SENT, false), Tuple.Create(99, IndividualSendingState.SENT, false) }, found);
			Bounce bounce = session.GetBounceManager().SelectByMailingId(mailingId).Cast<Bounce>().Single();
			Assert.Equal(101, bounce.GetRecipientId());
			Assert.Equal(BounceCategory.HARDBOUNCE, bounce.GetCategory());
		}

		[Fact]
		public void BuildRendersMailingForRecipient()
		{
			GeneralMailingRenderer renderer = session.GetGeneralMailingManager().CreateRenderer();
			renderer.Parse(1, BuildMode.NORMAL);
			Content content = renderer.Build(100);
			Assert.Equal("info@beispiel.de", content.GetSenderAddress());
			Assert.Equal("anna.berg@example.org", content.GetRecipientAddress());
			Assert.Equal("Unser Angebot für Anna Berg", content.GetSubject());
			Assert.Equal(ContentType.MULTIPART, content.GetContentType());
			Assert.Equal("<p>Guten Tag Frau Berg,</p><p>unser Frühjahrsangebot ist da.</p>", content.GetHtmlText());
			Assert.Equal("Guten Tag Frau Berg, unser Frühjahrsangebot ist da.", content.GetPlainText());
			Assert.Empty(content.GetAttachments());

			renderer.Parse(2, BuildMode.NORMAL);
			content = renderer.Build(101);
			Assert.Equal(ContentType.HTML_TEXT, content.GetContentType());
			Assert.Equal("<p>Liebe(r) Jan Koch, wir laden Sie zur Hausmesse ein.</p>", content.GetHtmlText());
			Assert.Null(content.GetPlainText());
			Attachment attachment = content.GetAttachments().Single();
			MemoryStream bytes = new MemoryStream();
			attachment.GetContent().CopyTo(bytes);
			Assert.Equal("Programm.txt", attachment.GetName());
			Assert.Equal("text/plain", attachment.GetContentType());
			Assert.Equal(bytes.Length, attachment.GetSize());
			Assert.Equal("10 Uhr Empfang, 11 Uhr Rundgang", Encoding.UTF8.GetString(bytes.ToArray()));
			renderer.Close();
		}

		[Fact]
		public void RenderingUnknownMailingOrRecipientFails()
		{
			GeneralMailingRenderer renderer = session.GetGeneralMailingManager().CreateRenderer();
			Assert.Throws<APIException>(() => renderer.Parse(42, BuildMode.NORMAL));
			renderer.Parse(1, BuildMode.NORMAL);
			Assert.Throws<APIException>(() => renderer.Build(99));
			renderer.Close();
		}
	}
}
