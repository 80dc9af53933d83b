/*
 * Builder contract for attribute-based time triggers: adds an integer attribute id and a
 * TimeTriggerOffset to the time-trigger setters.
 */
using System;
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface AttributeTriggerDescriptorBuilder : TimeTriggerDescriptorBuilder
	{
		 [System.Runtime.InteropServices.ComVisible(true)]
		 void Attribute(int attributeId);

		 [System.Runtime.InteropServices.ComVisible(true)]
		  void Offset(TimeTriggerOffset offset);
	}
}
