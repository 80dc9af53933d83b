using System;
using System.Collections;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Apiservice.Recipient;

namespace Com.Zaltetia.Xpro.ApiImpl.Recipient
{
	/// <summary>
	/// The recipient attributes of one recipient context, as fetchRecipientContext sent them.
	/// </summary>
	internal class RecipientMetaDataImpl : RecipientMetaData
	{
		internal readonly RecipientContextData data;

		public RecipientMetaDataImpl(RecipientContextData data)
		{
			this.data = data;
		}

		public Attr GetEmailAttribute()
		{
			return Find(a => a.id == data.emailAttrId, "e-mail attribute");
		}

		/// <summary>
		/// The attribute of this name; the e-mail attribute answers to its name as well.
		/// </summary>
		public Attr GetUserAttribute(string attributeName)
		{
			return Find(a => a.name == attributeName, "attribute " + attributeName);
		}

		public Attr GetSubscriptionAttribute(ListContext list)
		{
			return Find(a => a.attrType == (int)AttributeType.SUBSCRIPTION && a.listContextId == list.GetId(), "subscription attribute of list " + list.GetId());
		}

		private Attr Find(Predicate<AttrData> match, string what)
		{
			foreach (AttrData a in data.attrData)
				if (match(a))
					return new AttrImpl(a);
			throw new AttributeNotFoundException("no " + what);
		}

		public Attr GetIdAttribute() { throw new NotSupportedException(); }
		public Attr GetKeyAttribute() { throw new NotSupportedException(); }
		public Attr GetLastModificationAttribute() { throw new NotSupportedException(); }
		public Attr GetHardbounceAttribute() { throw new NotSupportedException(); }
		public Attr GetTrackingPermissionAttribute(ListContext listContext) { throw new NotSupportedException(); }
		public Attr GetAttribute(int attributeId) { throw new NotSupportedException(); }
		public int GetAttributeCount() { throw new NotSupportedException(); }
		public IEnumerator GetAttributeEnumerator() { throw new NotSupportedException(); }
		public IEnumerator GetEnumerator() { throw new NotSupportedException(); }
	}

	/// <summary>
	/// One recipient attribute. arrayIndex is its place among all attributes of the context,
	/// typeArrayIndex its place in the value array of its data type.
	/// </summary>
	internal class AttrImpl : Attr
	{
		internal readonly AttrData data;

		public AttrImpl(AttrData data)
		{
			this.data = data;
		}

		public int GetId()
		{
			return data.id;
		}

		public string GetName() { throw new NotSupportedException(); }
		public AttributeType GetAttrType() { throw new NotSupportedException(); }
		public DataType GetDataType() { throw new NotSupportedException(); }
		public int GetMaxStringLength() { throw new NotSupportedException(); }
		public int GetListContextId() { throw new NotSupportedException(); }
		public Com.Zaltetia.Xpro.Api.Features GetFeatureId() { throw new NotSupportedException(); }
		public bool isAccessible() { throw new NotSupportedException(); }
	}
}
