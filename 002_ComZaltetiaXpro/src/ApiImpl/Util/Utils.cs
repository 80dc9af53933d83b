using System.Collections;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.ApiImpl.Util
{
	/// <summary> Loose collection of helper methods for data type conversion.
	/// Since these are all static methods, all that is needed
	/// is to simply call them anywhere using statements like:
	/// <code>int[] converted = Utils.toIntArray(list);</code>
	/// </summary>
	internal class Utils
	{
		/// <summary> Converts a List of Integer instances into a primitive int[] array.</summary>
		/// <param name="list">The List instance to convert.
		/// </param>
		/// <returns> The resulting array with the converted data.
		/// </returns>
		public static int[] toIntArray(IList list)
		{
			int size = list.Count;
			int[] array = new int[size];
			for (int i = 0; i < size; i++)
				array[i] = (System.Int32) list[i];
			return array;
		}
		
		public static int[] trimEnd(int[] ia, int count)
		{
			// count must not exceed ia.Length or Array.Copy throws. A count of 0 gives an empty
			// array.
			int[] trimmedArray = new int[count];
			System.Array.Copy(ia, 0, trimmedArray, 0, count);
			return trimmedArray;
		}
	}
}
