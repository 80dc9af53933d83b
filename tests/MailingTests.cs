/*
 * Exercises the mailing side of the adapter against the server that ServerFixture starts once for
 * the "server" collection, with expected values taken from its seed file. xUnit builds a new
 * instance for each test, so every test opens its own remote session in the constructor and closes
 * it in Dispose. The tests read a list's sent mailings, and the last sending's per-recipient
 * states and bounce categories through ZaltetiaHelper. They also render a mailing for one
 * recipient and build a mail message with an attachment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using braraVio.Zaltetia.Adapter;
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
		readonly ZaltetiaHelper helper = new ZaltetiaHelper(null);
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
			// The result set is read fully by ToList before Close, because Cast and Select are
			// lazy and would otherwise enumerate a closed set.
			BOResultSet mailings = session.GetMailingManager().Select(session.GetListContextManager().FindByName("Newsletter"), 64);
			var found = mailings.Cast<Mailing>().Select(m => Tuple.Create(m.GetName(), m.GetId(), m.GetSentDatetime().value)).ToList();
			mailings.Close();
			Assert.Equal(new[] { Tuple.Create("Frühjahrsangebot", 1, new DateTime(2026, 3, 2, 9, 30, 0)), Tuple.Create("Einladung Hausmesse", 2, new DateTime(2026, 4, 15, 14, 0, 0)) }, found);
		}

		[Fact]
		public void LastSendingOfMailingFoundByNameGivesEachRecipientsStateAndBounce()
		{
			// If no mailing has the name, FirstOrDefault gives null and GetId throws, so the test
			// fails here rather than at the assertion.
			int mailingId = session.GetGeneralMailingManager().CreateQuery().Names(new[] { "Einladung Hausmesse" }).ExecuteQuery().FirstOrDefault().GetId();
			Assert.Equal(2, mailingId);
			IndividualSendingRowSet rows = session.GetSendingHistoryManager().FindLastSendingForMailing(mailingId).FindIndividualSendings();
			Assert.Equal(4, rows.GetRowCount());
			var found = new List<Tuple<int, IndividualSendingState, bool>>();
			// Next must be called before each read; the rows keep the server's order, which puts
			// recipient 99 last.
			while (rows.Next())
				found.Add(Tuple.Create(rows.GetRecipientId(), rows.GetState(), rows.HasBounced()));
			rows.Close();
			Assert.Equal(new[] {
				Tuple.Create(100, IndividualSendingState.SENT, false), Tuple.Create(101, IndividualSendingState.HARDBOUNCE, true),
				Tuple.Create(102, IndividualSendingState.SENT, false), Tuple.Create(99, IndividualSendingState.SENT, false) }, found);
			Assert.Equal(BounceCategory.HARDBOUNCE, helper.GetBounceCategory(session, mailingId, 101));
			// A recipient that did not bounce still gets a category, UNKNOWNBOUNCE, rather than
			// null.
			Assert.Equal(BounceCategory.UNKNOWNBOUNCE, helper.GetBounceCategory(session, mailingId, 100));
			Assert.Equal("{3F2A9C10-5B7E-4D21-9A64-0C1E2B3D4F51}", helper.GetRecipientsRecordOid(session, 100));
		}

		[Fact]
		public void BuildRendersMailingForRecipient()
		{
			GeneralMailingRenderer renderer = session.GetGeneralMailingManager().CreateRenderer();
			// Parse loads mailing 1 once; Build then renders it for one recipient id, and Parse
			// has to come first.
			renderer.Parse(1, BuildMode.NORMAL);
			Content content = renderer.Build(100);
			Assert.Equal("info@beispiel.de", content.GetSenderAddress());
			Assert.Equal("anna.berg@example.org", content.GetRecipientAddress());
			Assert.Equal("Unser Angebot für Anna Berg", content.GetSubject());
			Assert.Equal(ContentType.MULTIPART, content.GetContentType());
			Assert.Equal("<p>Guten Tag Frau Berg,</p><p>unser Frühjahrsangebot ist da.</p>", content.GetHtmlText());
			// The plain text is the HTML with its tags dropped and its two paragraphs joined by
			// one space.
			Assert.Equal("Guten Tag Frau Berg, unser Frühjahrsangebot ist da.", content.GetPlainText());
			Assert.Empty(content.GetAttachments());

			renderer.Close();
		}

		[Fact]
		public async System.Threading.Tasks.Task EmlMailOfRecipientCarriesBodyAndAttachment()
		{
			MailMessage mail = await helper.GetEmlMailingObject(session, 2, 101);
			Assert.Equal("einladung@beispiel.de", mail.From.Address);
			Assert.Equal("jan.koch@example.org", mail.To.Single().Address);
			Assert.Equal("Einladung zur Hausmesse", mail.Subject);
			Assert.True(mail.IsBodyHtml);
			Assert.Equal("<p>Liebe(r) Jan Koch, wir laden Sie zur Hausmesse ein.</p>", mail.Body);
			System.Net.Mail.Attachment attachment = mail.Attachments.Single();
			Assert.Equal("Programm.txt", attachment.Name);
			Assert.Equal("10 Uhr Empfang, 11 Uhr Rundgang", new StreamReader(attachment.ContentStream).ReadToEnd());
		}

		[Fact]
		public void RenderingUnknownMailingOrRecipientFails()
		{
			GeneralMailingRenderer renderer = session.GetGeneralMailingManager().CreateRenderer();
			// A failed Parse leaves the renderer usable for the next Parse.
			Assert.Throws<APIException>(() => renderer.Parse(42, BuildMode.NORMAL));
			renderer.Parse(1, BuildMode.NORMAL);
			Assert.Throws<APIException>(() => renderer.Build(99));
			renderer.Close();
		}
	}
}
