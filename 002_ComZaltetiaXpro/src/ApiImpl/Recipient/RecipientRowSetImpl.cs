/*
 * Keeps a client-side window on a recipient row set held on the server. rowCount comes with the
 * set, rows sit in an IndexedBuffer keyed by their position, and the cursor starts before the
 * first row. Reads go through Row and Typed, which check that a row is current and that the
 * attribute has the requested data type, then index the row's per-type value array by
 * typeArrayIndex. Changes build up in one RecipientUpdate, and the attributes they touch are
 * listed in changedAttrs. CommitRowUpdate sends them and puts the returned row in place.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Api.TrackingPermission;
using Com.Zaltetia.Xpro.ApiImpl.Util;
using Com.Zaltetia.Xpro.Apiservice;
using Com.Zaltetia.Xpro.Apiservice.Recipient;

namespace Com.Zaltetia.Xpro.ApiImpl.Recipient
{
	/// <summary>
	/// A recipient row set held on the server. Next walks it forward and fetches the rows a page
	/// at a time. The update methods collect changes of the current row, or of a new row after
	/// MoveToInsertRow; CommitRowUpdate sends them in one updateRecipient call.
	/// </summary>
	internal class RecipientRowSetImpl : RecipientRowSet
	{
		private readonly SessionContext sc;
		private readonly RecipientServiceSoap service;
		private readonly RecipientMetaDataImpl metaData;
		/// <summary>
		/// The row set on the server; fetchRecipients and updateRecipient name it by refId().
		/// </summary>
		private readonly RemoteRef rowSetRef;
		/// <summary>
		/// Fixed when the set is made; Next stops at this count, not at the end of the buffer.
		/// </summary>
		private readonly int rowCount;
		/// <summary>
		/// Rows by their position in the set; the first page from the constructor is stored at
		/// index 0.
		/// </summary>
		private readonly IndexedBuffer<RecipientData> buffer = new IndexedBuffer<RecipientData>();
		/// <summary>
		/// -1 means before the first row; the first Next raises it to 0.
		/// </summary>
		private int cursor = -1;
		/// <summary>
		/// Null before the first Next, after Next returns false, and after Close, so Row throws at
		/// those times.
		/// </summary>
		private RecipientData current;
		/// <summary>
		/// Null until an Update method is called on the current row.
		/// </summary>
		private RecipientUpdate update;
		/// <summary>
		/// One entry per Update call in call order; updating the same attribute twice adds it
		/// twice.
		/// </summary>
		private readonly ArrayList changedAttrs = new ArrayList();

		public RecipientRowSetImpl(SessionContext sc, RecipientServiceSoap service, RecipientMetaDataImpl metaData, RowSetData data)
		{
			this.sc = sc;
			this.service = service;
			this.metaData = metaData;
			rowSetRef = sc.createRemoteRef(data.remoteRefId);
			rowCount = data.rowCount;
			// The answer may carry no first page; rows then come only through the fetch in Next.
			if (data.data != null)
				buffer.setBuffer(0, data.data);
		}

		/// <summary>
		/// Changes not committed are dropped.
		/// </summary>
		public bool Next()
		{
			// Pending changes and the current row are cleared first, so an uncommitted update is
			// lost and a false return leaves no current row.
			update = null;
			changedAttrs.Clear();
			current = null;
			// Example: with rowCount 3 and cursor 2, 3 >= 3 gives false and the cursor stays at 2.
			if (cursor + 1 >= rowCount)
				return false;
			cursor++;
			try
			{
				current = buffer.getObject(cursor);
			}
			catch (IndexOutOfRangeException)
			{
				// A row that is not in the buffer shows up as IndexOutOfRangeException; the page
				// from the cursor forward is then fetched and stored from the cursor on.
				try
				{
					buffer.setBuffer(cursor, service.fetchRecipients(sc.GetSessionId(), rowSetRef.refId(), cursor, (int)FetchDirection.FETCH_FORWARD_DIRECTION));
				}
				catch (SoapException x)
				{
					sc.notify(x);
				}
				current = buffer.getObject(cursor);
			}
			return true;
		}

		public int GetRowCount()
		{
			return rowCount;
		}

		public int GetId()
		{
			return Row().id;
		}

		public string GetString(Attr attr)
		{
			// Typed checks that this is a string attribute; typeArrayIndex picks its slot in the
			// row's string array, and a null TString gives null.
			TString value = Row().stringData[Typed(attr, DataType.STRING).typeArrayIndex];
			return value == null ? null : value.value;
		}

		/// <summary>
		/// A new row starts empty, with id 0; the server gives it an id when it is committed.
		/// </summary>
		public void MoveToInsertRow()
		{
			update = null;
			changedAttrs.Clear();
			// The blank row has id 0, which Update copies and CommitRowUpdate uses to tell an
			// insert from a change.
			current = new RecipientData();
		}

		public void UpdateString(Attr attr, string value)
		{
			// The value goes into the update's string array at the attribute's typeArrayIndex;
			// Changed records the attribute so the commit knows which slots were set.
			Update().stringData[Changed(attr, DataType.STRING).typeArrayIndex] = new TString(value);
		}

		/// <summary>
		/// On a subscription attribute, null ends the subscription to the list.
		/// </summary>
		public void UpdateDatetime(Attr attr, TDatetime value)
		{
			Update().datetimeData[Changed(attr, DataType.DATETIME).typeArrayIndex] = value;
		}

		/// <summary>
		/// Without changes nothing is sent. An e-mail address that another recipient has throws
		/// DuplicateKeyException.
		/// </summary>
		public void CommitRowUpdate()
		{
			if (update == null)
				return;
			// The two arrays run in parallel. For example, a string attribute at arrayIndex 4 and
			// typeArrayIndex 1 adds TInteger(4) to attrIndices and TInteger(1) to typeArrayIndices
			// at the same position.
			update.attrIndices = new TInteger[changedAttrs.Count];
			update.typeArrayIndices = new TInteger[changedAttrs.Count];
			for (int i = 0; i < changedAttrs.Count; i++)
			{
				update.attrIndices[i] = new TInteger(((AttrData)changedAttrs[i]).arrayIndex);
				update.typeArrayIndices[i] = new TInteger(((AttrData)changedAttrs[i]).typeArrayIndex);
			}
			// The id is saved before the update is cleared; 0 marks a row made by MoveToInsertRow.
			int id = update.id;
			RecipientDataHolder holder = null;
			try
			{
				holder = service.updateRecipient(sc.GetSessionId(), rowSetRef.refId(), update);
			}
			catch (SoapException x)
			{
				sc.notify(x);
			}
			// Pending state is cleared even when the server reports an error, so a rejected change
			// has to be made again.
			update = null;
			changedAttrs.Clear();
			// Update errors come back in updExcDesc. A duplicate key becomes a
			// DuplicateKeyException with its source, and any other error becomes an APIException.
			if (holder.updExcDesc != null)
			{
				if (holder.updExcDesc.type == (int)UpdateExceptionType.DUPLICATE_KEY)
					throw new DuplicateKeyException(holder.updExcDesc.source, holder.updExcDesc.msg);
				throw new APIException(holder.updExcDesc.msg);
			}
			current = holder.value;
			// Only an existing row is written back at the cursor; an inserted row becomes current
			// but is not added to the buffer, and rowCount does not change.
			if (id != 0)
				buffer.setBuffer(cursor, current);
		}

		public void Close()
		{
			// Local rows are dropped before the server reference is released.
			buffer.clear();
			current = null;
			rowSetRef.release(false);
		}

		private RecipientData Row()
		{
			if (current == null)
				throw new APIException("no current row");
			return current;
		}

		private static AttrData Typed(Attr attr, DataType type)
		{
			// The cast requires an AttrImpl, the kind RecipientMetaDataImpl hands out.
			AttrData data = ((AttrImpl)attr).data;
			if (data.dataType != (int)type)
				throw new APIException("attribute type mismatch");
			return data;
		}

		private AttrData Changed(Attr attr, DataType type)
		{
			AttrData data = Typed(attr, type);
			changedAttrs.Add(data);
			return data;
		}

		/// <summary>
		/// The update of the current row, with a value array for each data type the program writes.
		/// </summary>
		private RecipientUpdate Update()
		{
			if (update == null)
			{
				update = new RecipientUpdate();
				// The id comes from the current row, so the first Update call throws if there is
				// none.
				update.id = Row().id;
				// The arrays are sized by the context's counts of string and datetime attributes,
				// so any typeArrayIndex of those types fits; slots that are not set stay null.
				update.stringData = new TString[metaData.data.stringAttrCount];
				update.datetimeData = new TDatetime[metaData.data.datetimeAttrCount];
			}
			return update;
		}

		public TBoolean GetBoolean(Attr attr) { throw new NotSupportedException(); }
		public TInteger GetInteger(Attr attr) { throw new NotSupportedException(); }
		public TDouble GetDouble(Attr attr) { throw new NotSupportedException(); }
		public TDate GetDate(Attr attr) { throw new NotSupportedException(); }
		public TTime GetTime(Attr attr) { throw new NotSupportedException(); }
		public TDatetime GetDatetime(Attr attr) { throw new NotSupportedException(); }
		public object GetObject(Attr attr) { throw new NotSupportedException(); }
		public RecipientContext GetContext() { throw new NotSupportedException(); }
		public RecipientMetaData GetMetaData() { throw new NotSupportedException(); }
		public void UpdateBoolean(Attr attr, TBoolean value) { throw new NotSupportedException(); }
		public void UpdateInteger(Attr attr, TInteger value) { throw new NotSupportedException(); }
		public void UpdateDouble(Attr attr, TDouble value) { throw new NotSupportedException(); }
		public void UpdateDate(Attr attr, TDate value) { throw new NotSupportedException(); }
		public void UpdateTime(Attr attr, TTime value) { throw new NotSupportedException(); }
		public void UpdateObject(Attr attr, object value) { throw new NotSupportedException(); }
		public bool SetAttributeValue(Attr attr, object newValue, IndexSelection selection) { throw new NotSupportedException(); }
		public bool SetAttributeValue(Attr attr, object newValue) { throw new NotSupportedException(); }
		public TrackingPermissionState GetTrackingPermission(ListContext listContext) { throw new NotSupportedException(); }
		public void UpdateTrackingPermission(ListContext listContext, TrackingPermissionState? trackingPermission) { throw new NotSupportedException(); }
	}
}
