/*
 * Describes a state filter by a set of mailing states and a nullable trigger state. It also offers
 * flags telling whether it matches all mailing states, all trigger states, or all states.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing
{
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public interface StateFilter
	{
		[ComVisible(true)]
		ISet<TriggerMailingState> GetMailingStateFilter();


		[ComVisible(true)]
		TriggerState? GetTriggerStateFilter();


		[ComVisible(true)]
		bool MatchesAllStates();


		[ComVisible(true)]
		bool MatchesAllMailingStates();


		[ComVisible(true)]
		bool MatchesAllTriggerStates();
	}
}
