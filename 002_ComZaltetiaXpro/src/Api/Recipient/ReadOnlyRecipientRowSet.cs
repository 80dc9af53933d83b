namespace Com.Zaltetia.Xpro.Api.Recipient
{
	/// <summary>
	/// Read-only access to recipient rows. Each getter must match the attribute's DataType, and
	/// GetObject covers the untyped case.
	/// </summary>
	public interface ReadOnlyRecipientRowSet : InxRowSet {
		
		/// <summary>Returns the value of a boolean column as <see href="TBoolean"/>.</summary>
		TBoolean GetBoolean (Attr attr);

		/// <summary>Returns the value of a integer column as <see href="TInteger"/>.</summary>
		TInteger GetInteger (Attr attr);

		/// <summary>Returns the value of a double column as <see href="TDouble"/>.</summary>
		TDouble GetDouble (Attr attr);

		/// <summary>Returns the value of a date column as <see href="TDate"/>.</summary>
		TDate GetDate (Attr attr);

		/// <summary>Returns the value of a time column as <see href="TTime"/>.</summary>
		TTime GetTime (Attr attr);

		/// <summary>Returns the value of a datetime column as <see href="TDatetime"/>.</summary>
		TDatetime GetDatetime (Attr attr);

		/// <summary>Returns the value of a string column e.g. in case of email column.</summary>
		string GetString (Attr attr);

		/// <summary>Returns the value of a column.</summary>
		object GetObject (Attr attr);

		/// <summary>Gets the list context the recipient row set belongs to.</summary>
		RecipientContext GetContext ();
		
		/// <summary>Returns the meta data for the results contained within this result set.</summary>
		/// <returns> The meta data for the results contained within this result set.</returns>
		RecipientMetaData GetMetaData();
	}
}
