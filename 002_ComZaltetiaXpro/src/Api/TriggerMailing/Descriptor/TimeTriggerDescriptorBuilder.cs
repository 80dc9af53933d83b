/*
 * Declares the setters shared by every time-based trigger builder, on top of Build and Validate:
 * start date, sending time, end date and a list of SetValueCommand attribute setters; of the three
 * dates only the end date accepts null.
 */
using System;
using System.Collections.Generic;
using Com.Zaltetia.Xpro.Api.Action;

namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TimeTriggerDescriptorBuilder : TriggerDescriptorBuilder
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		void StartDate(DateTime startDate);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void SendingTime(DateTime sendingTime);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void EndDate(DateTime? endDate);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void AttributeValueSetters(List<SetValueCommand> commands);
	}
}
