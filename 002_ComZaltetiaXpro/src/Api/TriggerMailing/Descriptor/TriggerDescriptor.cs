/*
 * Read-only result of a descriptor builder's Build. It gathers the getters for every field any
 * builder sets: the common dates and attribute setters, the attribute id and offset, the column
 * modificator and the interval. GetStartDate is nullable even though the StartDate setter takes a
 * plain DateTime.
 */
using System;
using System.Collections.Generic;
using Com.Zaltetia.Xpro.Api.Action;
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TriggerDescriptor
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		TriggerType GetTriggerType();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		DateTime? GetStartDate();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		DateTime? GetSendingTime();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		DateTime? GetEndDate();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		IList<SetValueCommand> GetAttributeValueSetters();
		
		/// <summary>
		/// Nullable because the Attribute setter exists only on the attribute-based builders and
		/// not on IntervalTriggerDescriptorBuilder.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		int? GetAttributeId();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TimeTriggerOffset GetOffset();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TimeTriggerOffset GetColumnModificator();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TriggerInterval GetInterval();
	}
}
