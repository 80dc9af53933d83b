using System;
using System.Collections.Generic;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Api.TriggerMailing;
using Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor;

namespace Com.Zaltetia.Xpro.Api.TriggerMailing
{
	/// <summary>
	/// Finds, creates and clones trigger mailings and hands out the builder factories for trigger
	/// rules and intervals.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TriggerMailingManager : BOManager
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		BOResultSet SelectByState(ListContext listContext, StateFilter stateFilter);
		
		/// <summary>
		/// orderAttribute and orderType choose the sort order.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		BOResultSet SelectByState(ListContext listContext, StateFilter stateFilter, TriggerMailingAttribute orderAttribute, Order orderType);
		
		/// <summary>
		/// Like the previous overload, with an additional filter string.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		BOResultSet SelectByState(ListContext listContext, StateFilter stateFilter, String filter, TriggerMailingAttribute orderAttribute, Order orderType);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TriggerMailing CreateTriggerMailing(ListContext listContext, TriggerDescriptor descriptor);
		
		/// <summary>
		/// Creates a new TriggerMailingRenderer for this manager. Since the rendering component is reusable,
		/// this method should only be called if several renderers are required simultaneously. In the usual case
		/// it suffices to set up an instance at the beginning and to reuse it afterwards.
		/// </summary>
		[Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")] 
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.TriggerMail.TriggerMailingRenderer CreateRenderer();
		
		/// <summary>
		/// Creates a new TriggerMailingRenderer for this manager with a testrecipient. 
		/// Since the rendering component is reusable, this method should only be called if several renderers are required simultaneously. 
		/// In the usual case it suffices to set up an instance at the beginning and to reuse it afterwards.
		/// </summary>
		[Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")] 
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.TriggerMail.TriggerMailingRenderer CreateRendererForTestrecipient();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TriggerMailing CloneMailing(int mailingId, ListContext lc);
		
		/// <summary>
		/// Each manager call creates a StateFilter, which SelectByState then takes.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		StateFilter CreateMailingStateFilter(ISet<TriggerMailingState> stateFilter);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		StateFilter CreateTriggerStateFilter(TriggerState? stateFilter);
		
		/// <summary>
		/// Combines a set of mailing states with an optional trigger state; a null trigger state
		/// passes nothing to that half.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		StateFilter CreateStateFilter(ISet<TriggerMailingState> mailingStateFilter, TriggerState? triggerStateFilter);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		StateFilter CreateAllMatchingStateFilter();
        
		/// <returns>A new builder factory for TriggerDescriptorBuilders.</returns>
		[System.Runtime.InteropServices.ComVisible(true)]
		TriggerDescriptorBuilderFactory GetTriggerDescriptorBuilderFactory();
		
		/// <returns>A new builder for TriggerIntervals in form of a TriggerIntervalBuilderFactory.</returns>
		[System.Runtime.InteropServices.ComVisible(true)]
		TriggerIntervalBuilderFactory GetTriggerIntervalBuilderFactory();
	}
}
