using System;
using System.Collections.Generic;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Recipient;
using Xunit;

namespace Tests
{
	[Collection("server")]
	public class RecipientTests : IDisposable
	{
		readonly Session session;

		public RecipientTests(ServerFixture server)
		{
			session = Session.CreateRemoteSession(server.Url, "admin", "geheim", true);
		}

		public void Dispose()
		{
			session.Close();
		}

		[Fact]
		public void ListsAreSelectedFoundAndCreated()
		{
			ListContextManager lists = session.GetListContextManager();
			StandardListContext created = lists.CreateStandardList();
			created.UpdateName("Liste " + Guid.NewGuid());
			created.CommitUpdate();

			List<string> names = new List<string>();
			BOResultSet all = lists.SelectAll();
			foreach (ListContext list in all)
				names.Add(list.GetName());
			all.Close();

			Assert.Subset(new HashSet<string>(names), new HashSet<string> { "system", "Newsletter", "Kunden", "Presse", created.GetName() });
			Assert.Equal(created.GetId(), lists.FindByName(created.GetName()).GetId());
			Assert.Null(lists.FindByName("keine Liste"));
		}

		[Fact]
		public void InsertedRecipientIsFoundByKeyAndFilterAndItsEmailIsAKey()
		{
			string email = Guid.NewGuid() + "@example.org", oid = "{" + Guid.NewGuid() + "}";
			RecipientContext context = session.CreateRecipientContext();
			RecipientMetaData meta = context.GetMetaData();
			Insert(context, email, oid);

			RecipientRowSet byKey = context.FindByKey(email);
			Assert.True(byKey.Next());
			Assert.Equal(oid, byKey.GetString(meta.GetUserAttribute("OrgRecordOID")));
			RecipientRowSet byOid = context.Select("OrgRecordOID = \"" + oid + "\"", meta.GetUserAttribute("OrgRecordOID"), Order.NONE);
			Assert.Equal(1, byOid.GetRowCount());
			Assert.True(byOid.Next());
			Assert.Equal(email, byOid.GetString(meta.GetEmailAttribute()));

			Assert.Throws<DuplicateKeyException>(() => Insert(context, email, "{" + Guid.NewGuid() + "}"));
			context.Close();
		}

		[Fact]
		public void SubscriptionPutsRecipientIntoListAndNullTakesItOut()
		{
			ListContext list = session.GetListContextManager().FindByName("Presse");
			RecipientContext context = session.CreateRecipientContext();
			Attr subscription = context.GetMetaData().GetSubscriptionAttribute(list);
			int id = Insert(context, Guid.NewGuid() + "@example.org", "{" + Guid.NewGuid() + "}");

			RecipientRowSet row = context.FindByIds(new[] { id });
			row.Next();
			row.UpdateDatetime(subscription, new TDatetime(DateTime.Now));
			row.CommitRowUpdate();
			List<int> ids = Ids(context.Select(list, subscription));
			Assert.Contains(id, ids);
			Assert.Contains(102, ids);
			Assert.Equal(ids, Ids(context.FindByIds(ids.ToArray())));

			RecipientRowSet members = context.Select(list, subscription, Order.NONE);
			while (members.Next())
				if (members.GetId() == id)
				{
					members.UpdateDatetime(subscription, null);
					members.CommitRowUpdate();
				}
			members.Close();
			Assert.DoesNotContain(id, Ids(context.Select(list, subscription)));
			context.Close();
		}

		[Fact]
		public void MissingAttributeIsNotFoundUntilCreated()
		{
			string name = "A" + Guid.NewGuid().ToString("N").Substring(0, 12);
			Assert.Throws<AttributeNotFoundException>(() => session.CreateRecipientContext().GetMetaData().GetUserAttribute(name));
			session.GetAttributeManager().Create(name, DataType.dt_string, 38);
			Assert.NotNull(session.CreateRecipientContext().GetMetaData().GetUserAttribute(name));
		}

		static int Insert(RecipientContext context, string email, string oid)
		{
			RecipientMetaData meta = context.GetMetaData();
			RecipientRowSet row = context.CreateRowSet();
			row.MoveToInsertRow();
			row.UpdateString(meta.GetEmailAttribute(), email);
			row.UpdateString(meta.GetUserAttribute("Name"), "Muster");
			row.UpdateString(meta.GetUserAttribute("OrgRecordOID"), oid);
			row.CommitRowUpdate();
			int id = row.GetId();
			row.Close();
			return id;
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
