/*
 * Adds an id, an updatable name and CommitRowUpdate to the read-only and manipulation recipient
 * row sets.
 */
namespace Com.Zaltetia.Xpro.Api.Testprofiles
{
	using System;

	public interface TestRecipientRowSet
		: Recipient.ReadOnlyRecipientRowSet,
	      Recipient.RecipientManipulationRowSet
	{
		void CommitRowUpdate();

		int GetId();

		String GetName();

		void UpdateName(String name);
	}
}
