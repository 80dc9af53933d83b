/*
 * An attachment or embedded image of rendered trigger mail content: its name, content type, size
 * as a long, and content as a Stream.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMail
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
	public interface Attachment
	{
		[ComVisible(true)]
		String GetName();


		[ComVisible(true)]
		String GetContentType();


		[ComVisible(true)]
		long GetSize();


		[ComVisible(true)]
		Stream GetContent();
	}
}
