/*
 * Exercises the adapter's recipient and list functions against the shared fixture server, with a
 * session opened by ZaltetiaFunctions for each test and closed in Dispose. The server's data
 * outlives each test, so every list, contact and attribute made here gets a Guid in its name,
 * email or OID. This keeps tests apart and repeatable, and the assertions check only those or the
 * seed's known lists. NewContact builds the contacts, and Ids drains and closes a row set.
 */
using System;
using System.Collections.Generic;
using braraVio.Zaltetia.Adapter;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Recipient;
using Xunit;

namespace Tests
{
	[Collection("server")]
	public class RecipientTests : IDisposable
	{
		readonly ZaltetiaFunctions functions = new ZaltetiaFunctions();
		readonly Session session;

		public RecipientTests(ServerFixture server)
		{
			session = functions.CreateZaltetiaSession(server.Url, "admin", "geheim");
		}

		public void Dispose()
		{
			session.Close();
		}

		[Fact]
		public void CreatedListIsAmongAllListsAndFoundByName()
		{
			StandardListContext created = functions.CreateNewZaltetiaMailingList(session, "Liste " + Guid.NewGuid());

			List<string> names = new List<string>();
			BOResultSet all = functions.GetAllMailingListsFromZaltetia(session);
			foreach (ListContext list in all)
				names.Add(list.GetName());
			all.Close();

			// Subset rather than Equal, because other tests in the collection add their own lists
			// to the same server.
			Assert.Subset(new HashSet<string>(names), new HashSet<string> { "system", "Newsletter", "Kunden", "Presse", created.GetName() });
			Assert.Equal(created.GetId(), session.GetListContextManager().FindByName(created.GetName()).GetId());
			// An unknown name gives null, not an exception.
			Assert.Null(session.GetListContextManager().FindByName("keine Liste"));
		}

		[Fact]
		public void GlobalRecipientIsFoundByEmailAndOidAndItsEmailIsAKey()
		{
			OrgRecordInfo contact = NewContact();
			Assert.False(functions.CheckEmailExistsInZaltetia(session, contact));
			Assert.False(functions.CheckOrgOidExistsInZaltetia(session, contact));

			functions.AddingNewRecipientsToGlobalRecipientsList(session, new List<OrgRecordInfo> { contact });
			Assert.True(functions.CheckEmailExistsInZaltetia(session, contact));
			Assert.True(functions.CheckOrgOidExistsInZaltetia(session, contact));
			RecipientContext context = session.CreateRecipientContext();
			// The email is the key a recipient is found by; Next must run before the first read.
			RecipientRowSet stored = context.FindByKey(contact.EMail);
			stored.Next();
			Assert.Equal(contact.Firstname, stored.GetString(context.GetMetaData().GetUserAttribute("Vorname")));
			stored.Close();
			context.Close();

			OrgRecordInfo sameEmail = NewContact();
			sameEmail.EMail = contact.EMail;
			// The same email with a new OID still collides, so the email alone decides the key.
			Assert.Throws<DuplicateKeyException>(() => functions.AddingNewRecipientsToGlobalRecipientsList(session, new List<OrgRecordInfo> { sameEmail }));
		}

		[Fact]
		public void SyncStepsSubscribeAndRemoveListMembers()
		{
			// More members than one fetch page (3) of the stand-in, so the list selects page.
			string listName = functions.CreateNewZaltetiaMailingList(session, "Sync " + Guid.NewGuid()).GetName();
			OrgRecordInfo stays = NewContact(), staysToo = NewContact(), staysAlso = NewContact(), leaves = NewContact(), known = NewContact();
			// These four go onto the list as new recipients; known exists globally first and is
			// then added to the list as an existing one.
			foreach (OrgRecordInfo contact in new[] { stays, staysToo, staysAlso, leaves })
				functions.AddNewRecipientToMailingList(session, listName, contact);
			functions.AddingNewRecipientsToGlobalRecipientsList(session, new List<OrgRecordInfo> { known });
			functions.AddExistingRecipientToMailingList(session, listName, known);

			// The selection leaves out one member, so exactly that one is removable: the check and
			// the removal both give 1, and a second check gives 0.
			List<OrgRecordInfo> selection = new List<OrgRecordInfo> { stays, staysToo, staysAlso, known };
			Assert.Equal(1, functions.CheckRemoveableRecipientsFromMailingList(session, selection, listName));
			Assert.Equal(1, functions.RemoveRecipientsFromMailingList(session, selection, listName));
			Assert.Equal(0, functions.CheckRemoveableRecipientsFromMailingList(session, selection, listName));

			RecipientContext context = session.CreateRecipientContext();
			ListContext list = session.GetListContextManager().FindByName(listName);
			RecipientRowSet members = context.Select(list, context.GetMetaData().GetSubscriptionAttribute(list), Order.NONE);
			List<int> ids = new List<int>();
			List<string> names = new List<string>();
			while (members.Next())
			{
				ids.Add(members.GetId());
				names.Add(members.GetString(context.GetMetaData().GetUserAttribute("Name")));
			}
			members.Close();
			// Members come back in the order they were added, without the removed one.
			Assert.Equal(new[] { stays.Lastname, staysToo.Lastname, staysAlso.Lastname, known.Lastname }, names);
			Assert.Equal(ids, Ids(context.FindByIds(ids.ToArray())));
			context.Close();
		}

		[Fact]
		public void MissingAttributeIsNotFoundUntilCreated()
		{
			// A leading letter and twelve hex digits give a fresh attribute name for this run.
			string name = "A" + Guid.NewGuid().ToString("N").Substring(0, 12);
			// An unknown attribute name throws AttributeNotFoundException rather than returning
			// null; a context created after Create sees the new attribute.
			Assert.Throws<AttributeNotFoundException>(() => session.CreateRecipientContext().GetMetaData().GetUserAttribute(name));
			session.GetAttributeManager().Create(name, DataType.dt_string, 38);
			Assert.NotNull(session.CreateRecipientContext().GetMetaData().GetUserAttribute(name));
		}

		static OrgRecordInfo NewContact()
		{
			// The OID is a Guid in braces, the same brace form as CrmTable.RecordOid.
			return new OrgRecordInfo("Frau", "Eva", "Muster" + Guid.NewGuid().ToString("N").Substring(0, 6), Guid.NewGuid() + "@example.org", "{" + Guid.NewGuid() + "}");
		}

		static List<int> Ids(RecipientRowSet rows)
		{
			List<int> ids = new List<int>();
			while (rows.Next())
				ids.Add(rows.GetId());
			rows.Close();
			return ids;
		}
	}
}
