/*
 * Turns an IndexSelection into a begin and exclusive-end pair of TInteger values, and checks a
 * selection against a collection size.
 */
using IndexSelection = Com.Zaltetia.Xpro.Api.IndexSelection;
using TInteger = Com.Zaltetia.Xpro.Api.TInteger;
namespace Com.Zaltetia.Xpro.ApiImpl.Util
{
	
	internal class SelectionUtils
	{
		
		public static TInteger[] convertToArray(IndexSelection selection)
		{

			// A first index of -1 yields an empty array rather than a pair.
			if (selection.GetFirstIndex() == -1)
				return new TInteger[0];
			TInteger[] indexRanges = new TInteger[2];
			indexRanges[0] = new TInteger();
			indexRanges[0].value = selection.GetFirstIndex();
			indexRanges[1] = new TInteger();
			// For example, indexes 3 through 7 become the pair 3 and 8.
			indexRanges[1].value = selection.GetLastIndex() + 1; // exclusive end
			return indexRanges;
		}
		
		public static void  checkIndex(IndexSelection selection, int size)
		{

			// With size 10, a last index of 10 or more throws.
			if (selection.GetLastIndex() >= size)
				throw new System.IndexOutOfRangeException("last index in IndexSelection too great: " + selection.GetLastIndex());
		}
	}
}
