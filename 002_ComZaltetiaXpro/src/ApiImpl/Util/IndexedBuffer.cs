/*
 * Maps absolute indexes onto a held array covering the window from beginIndex to endIndex.
 * getObject and the single-item setBuffer both work in absolute terms; the array overload of
 * setBuffer installs a new window, and clear restores the empty state.
 */
using System;

#pragma warning disable 1591

namespace Com.Zaltetia.Xpro.ApiImpl.Util
{
    
    internal class  IndexedBuffer
    {
        /// <summary>
        /// With beginIndex at Int32.MaxValue and endIndex at -1, every index fails the range checks
        /// until a window is set.
        /// </summary>
        protected int beginIndex = System.Int32.MaxValue;

        protected int endIndex = -1;
        
        protected  object[] fetchObjects;
        
        public  object getObject(int index)
        {
            if ((index < beginIndex) || (index > endIndex))
            {
                throw new IndexOutOfRangeException();
            }
            return (fetchObjects[index - beginIndex]);
        }
        
        public  void  setBuffer(int beginIndex, object[] fetchObjects)
        {
            this.beginIndex = beginIndex;
            this.fetchObjects = fetchObjects;
            // For example, beginIndex 10 with a 5-element array gives endIndex 14, so
            // getObject(12) reads element 2. An empty array leaves endIndex below beginIndex, so
            // no index matches.
            this.endIndex = beginIndex + fetchObjects.Length - 1;
        }
        
        public  void  setBuffer(int index, object fetchObject)
        {
            if ((index < beginIndex) || (index > endIndex))
                return;
            fetchObjects[index - beginIndex] = fetchObject;
        }
        
        public  void  clear()
        {
            beginIndex = System.Int32.MaxValue;
            this.fetchObjects = null;
            this.endIndex = - 1;
        }
    }
}
