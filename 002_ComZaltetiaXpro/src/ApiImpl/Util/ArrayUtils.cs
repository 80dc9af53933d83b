namespace Com.Zaltetia.Xpro.ApiImpl.Util
{
	/// <summary> Helper class defining custom static array manipulation methods.
	/// </summary>
	internal class ArrayUtils
	{
		/// <summary> Fills the specified array to its entire length with the specified
		/// default value.
		/// </summary>
		/// <param name="array">The array the fill with default values.
		/// </param>
		/// <param name="defaultValue">The default value to set as the value of every element of
		/// the specified array.
		/// </param>
		internal static void  Fill<T>(T[] array, T defaultValue)
		{
			// For a reference type T every slot gets the same reference. A null array throws
			// NullReferenceException.
			for (int i = 0; i < array.Length; i++)
				array[i] = defaultValue;
		}
	}
}
