/*
 * Gives forward-only, row-by-row access to the individual sendings of one sending. The constructor
 * seeds a buffer with the rows sent in the first reply, starting at index 0. Next advances the
 * cursor and reads the row from the buffer; when the buffer throws IndexOutOfRangeException, it
 * fetches from the service at the new index. The getters read the current row and throw
 * APIException when there is none. Close empties the buffer and releases the server-side row set.
 */
using System;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Sending;
using Com.Zaltetia.Xpro.Apiservice.Sending;
using Com.Zaltetia.Xpro.ApiImpl.Recipient;
using Com.Zaltetia.Xpro.ApiImpl.Util;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplSending
{
	/// <summary>
	/// The individual sendings of one sending, held on the server under rowSetRef. The cursor
	/// stands before the first row; rows not in the buffer are fetched forward from the cursor.
	/// </summary>
	internal class IndividualSendingRowSetImpl : IndividualSendingRowSet
	{
		private readonly RemoteRef rowSetRef;
		private readonly SendingServiceSoap service;
		private readonly long sendingId;
		private readonly int rowCount;
		private readonly IndexedBuffer<IndividualSendingData> buffer = new IndexedBuffer<IndividualSendingData>();
		/// <summary>
		/// Starts at -1 so that the first Next moves to row 0.
		/// </summary>
		private int index = -1;
		private IndividualSendingData currentObject;

		internal IndividualSendingRowSetImpl(RemoteRef rowSetRef, SendingServiceSoap service, IndividualSendingRowSetData result)
		{
			this.rowSetRef = rowSetRef;
			this.service = service;
			this.sendingId = result.sendingId;
			this.rowCount = result.rowCount;
			if (result.data != null)
				buffer.setBuffer(0, result.data);
		}

		public int GetRowCount()
		{
			return rowCount;
		}

		public bool Next()
		{
			// Stops at rowCount: with 3 rows the cursor moves to 0, 1 and 2, and the fourth call
			// returns false and clears the current row, so the getters then throw.
			if (index + 1 >= rowCount)
			{
				currentObject = null;
				return false;
			}
			index++;
			try
			{
				currentObject = buffer.getObject(index);
			}
			catch (IndexOutOfRangeException)
			{
				try
				{
					// Fetches forward starting at the missing index, and setBuffer gets that index
					// as the start of the new page.
					buffer.setBuffer(index, service.fetchIndividualSendingData(rowSetRef.createCxt(), rowSetRef.refId(), sendingId, index, (int)FetchDirection.FETCH_FORWARD_DIRECTION));
				}
				catch (SoapException soapexc)
				{
					rowSetRef.notify(soapexc);
				}
				currentObject = buffer.getObject(index);
			}
			return true;
		}

		public int GetRecipientId()
		{
			CheckExists();
			return currentObject.recipientId;
		}

		public bool HasBounced()
		{
			CheckExists();
			return currentObject.bounced;
		}

		/// <summary>
		/// The wire state is translated through IndividualSendingStates.ById.
		/// </summary>
		public IndividualSendingState GetState()
		{
			CheckExists();
			return IndividualSendingStates.ById(currentObject.state);
		}

		public void Close()
		{
			buffer.clear();
			rowSetRef.release(false);
		}

		public bool HasOpened() { throw new NotSupportedException(); }
		public bool HasClicked() { throw new NotSupportedException(); }

		private void CheckExists()
		{
			if (currentObject == null)
				throw new APIException("no current row");
		}
	}
}
