using System;
using System.Collections;
using System.Collections.Generic;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.ApiImpl.Recipient;
using Com.Zaltetia.Xpro.ApiImpl.Util;

namespace Com.Zaltetia.Xpro.ApiImpl.Core
{
	/// <summary>
	/// A read-only result set held on the server under resultSetRef. The objects are fetched a page
	/// at a time through the delegate, forward from the first index not in the buffer; the first
	/// page may come with the query itself.
	/// </summary>
	internal class ROBOResultSetImpl<T> : ROBOResultSet<T> where T : class, ReadOnlyBusinessObject
	{
		private readonly RemoteRef resultSetRef;
		private readonly ROBOResultSetDelegate<T> boDelegate;
		private readonly int size;
		private readonly IndexedBuffer<T> buffer = new IndexedBuffer<T>();

		public ROBOResultSetImpl(RemoteRef resultSetRef, ROBOResultSetDelegate<T> boDelegate, int size, T[] firstPage)
		{
			this.resultSetRef = resultSetRef;
			this.boDelegate = boDelegate;
			this.size = size;
			if (firstPage != null)
				buffer.setBuffer(0, firstPage);
		}

		private T Get(int index)
		{
			try
			{
				return buffer.getObject(index);
			}
			catch (IndexOutOfRangeException)
			{
				buffer.setBuffer(index, boDelegate.FetchBOs(resultSetRef, index, (int)FetchDirection.FETCH_FORWARD_DIRECTION));
				return buffer.getObject(index);
			}
		}

		public IEnumerator<T> GetEnumerator()
		{
			for (int i = 0; i < size; i++)
				yield return Get(i);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
