/*
 * A named XSLT stylesheet with timestamps. The creation time may be null while the modification
 * time cannot, and UpdateXslt returns a Transformation.
 */
namespace Com.Zaltetia.Xpro.Api.Transformation
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public interface Transformation
		: BusinessObject
	{
		[ComVisible(true)]
		String GetName();


		[ComVisible(true)]
		String GetXslt();


		Transformation UpdateXslt(String xslt);


		[ComVisible(true)]
		System.DateTime? GetCreationDatetime();


		[ComVisible(true)]
		System.DateTime GetModificationDatetime();
	}
}
