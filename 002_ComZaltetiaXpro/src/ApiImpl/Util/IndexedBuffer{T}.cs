/*
 * Keeps the same absolute-index window as the untyped IndexedBuffer, but typed to a reference type
 * T so getObject returns T without a cast.
 */
namespace Com.Zaltetia.Xpro.ApiImpl.Util
{
	
	internal class IndexedBuffer<T> where T : class
	{
		
		protected int beginIndex = System.Int32.MaxValue;
		protected int endIndex = - 1;
		
		protected T[] fetchObjects;
		
		public  T getObject(int index)
		{
			if (index < beginIndex || index > endIndex)
				throw new System.IndexOutOfRangeException();
			return fetchObjects[index - beginIndex];
		}
		public  void  setBuffer(int beginIndex, T[] fetchObjects)
		{
			this.beginIndex = beginIndex;
			this.fetchObjects = fetchObjects;
			this.endIndex = beginIndex + fetchObjects.Length - 1;
		}
		
		public  void  setBuffer(int index, T fetchObject)
		{
			// Writes outside the current window are dropped without error, including when nothing
			// is buffered, while getObject throws for the same indexes.
			if (index < beginIndex || index > endIndex)
				return ;
			fetchObjects[index - beginIndex] = fetchObject;
		}
		
		public  void  clear()
		{
			beginIndex = System.Int32.MaxValue;
			fetchObjects = null;
			endIndex = - 1;
		}
	}
}
