/*
 * Root contract shared by every descriptor builder: Build returns the assembled TriggerDescriptor,
 * and Validate returns nothing.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TriggerDescriptorBuilder
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		TriggerDescriptor Build();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void Validate();
	}
}
