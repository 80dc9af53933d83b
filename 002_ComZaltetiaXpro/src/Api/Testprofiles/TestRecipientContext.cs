/*
 * Selects a list's test recipients into a TestRecipientRowSet, optionally narrowed by a Filter, an
 * extra filter string, or both; CreateRowSet gives a row set for a list without selecting, and
 * Close ends the context.
 */
namespace Com.Zaltetia.Xpro.Api.Testprofiles
{
	using System;

	using Com.Zaltetia.Xpro.Api.List;
	using Com.Zaltetia.Xpro.Api.Filter;

	public interface TestRecipientContext
	{
		TestRecipientRowSet Select(
			ListContext list
		);


		TestRecipientRowSet Select(
			ListContext list,
			String additionalFilter
		);


		TestRecipientRowSet Select(
			ListContext list,
			Com.Zaltetia.Xpro.Api.Filter.Filter filter
		);


		TestRecipientRowSet Select(
			ListContext list,
			Com.Zaltetia.Xpro.Api.Filter.Filter filter,
			String additionalFilter
		);


		TestRecipientRowSet CreateRowSet(
			ListContext list
		);

		void Close();
	}
}
