/*
 * Creates a recipient attribute on the server and returns the id the server gives back. The
 * Recipient service client is looked up from the session context by name on each call. A
 * SoapException goes to the session context's notify, and the result is then 0.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Apiservice.Recipient;

namespace Com.Zaltetia.Xpro.ApiImpl.Recipient
{
	/// <summary>
	/// Creates recipient attributes over the Recipient service. A recipient context made before
	/// does not know the new attribute.
	/// </summary>
	internal class AttributeManagerImpl : AttributeManager
	{
		private readonly SessionContext sc;

		public AttributeManagerImpl(SessionContext sc)
		{
			this.sc = sc;
		}

		public int Create(string attributeName, DataType dataType, int maxStringLenth)
		{
			try
			{
				// The DataType is sent as its integer value; attributeName and maxStringLenth go
				// to the server as given.
				return ((RecipientServiceSoap)sc.getService("RecipientService")).createAttribute(sc.GetSessionId(), attributeName, (int)dataType, maxStringLenth);
			}
			catch (SoapException x)
			{
				sc.notify(x);
				return 0;
			}
		}

		public bool Rename(Attr attribute, string attributeName) { throw new NotSupportedException(); }
		public bool Remove(Attr attribute) { throw new NotSupportedException(); }
		public bool IsAttributeVisibleInList(Attr attribute, int listId) { throw new NotSupportedException(); }
		public Dictionary<Attr, bool> AreAttributesVisibleInList(List<Attr> attributes, int listId) { throw new NotSupportedException(); }
		public void SetAttributeListVisibility(Attr attribute, int listId, bool visible) { throw new NotSupportedException(); }
		public void SetAttributeListVisibility(List<Attr> attributes, int listId, bool visible) { throw new NotSupportedException(); }
		public void SetGlobalAttributeVisibility(Attr attribute, bool visible) { throw new NotSupportedException(); }
		public void SetGlobalAttributeVisibility(List<Attr> attributes, bool visible) { throw new NotSupportedException(); }
	}
}
