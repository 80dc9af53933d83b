using System;
using System.Collections;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.ApiImpl.Recipient;
using Com.Zaltetia.Xpro.ApiImpl.Util;

namespace Com.Zaltetia.Xpro.ApiImpl.Core
{
	/// <summary>
	/// A result set held on the server under resultSetRef. The business objects are fetched a page
	/// at a time through the delegate, forward from the first index not in the buffer; the first
	/// page may come with the select itself. Close releases the reference.
	/// </summary>
	internal class BOResultSetImpl : BOResultSet
	{
		private readonly RemoteRef resultSetRef;
		private readonly BOResultSetDelegate boDelegate;
		private readonly int size;
		private readonly IndexedBuffer buffer = new IndexedBuffer();

		public BOResultSetImpl(RemoteRef resultSetRef, BOResultSetDelegate boDelegate, int size, BusinessObject[] firstPage)
		{
			this.resultSetRef = resultSetRef;
			this.boDelegate = boDelegate;
			this.size = size;
			if (firstPage != null)
				buffer.setBuffer(0, firstPage);
		}

		/// <summary>
		/// An index outside the buffer fetches the page that starts at it.
		/// </summary>
		public BusinessObject Get(int index)
		{
			if (index < 0 || index >= size)
				throw new IndexOutOfRangeException();
			try
			{
				return (BusinessObject)buffer.getObject(index);
			}
			catch (IndexOutOfRangeException)
			{
				buffer.setBuffer(index, boDelegate.fetchBOs(resultSetRef, index, (int)FetchDirection.FETCH_FORWARD_DIRECTION));
				return (BusinessObject)buffer.getObject(index);
			}
		}

		public IEnumerator GetEnumerator()
		{
			for (int i = 0; i < size; i++)
				yield return Get(i);
		}

		public void Close()
		{
			buffer.clear();
			resultSetRef.release(false);
		}
	}
}
