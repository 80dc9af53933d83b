/*
 * Creates a named Transformation on top of the BOManager base operations.
 */
namespace Com.Zaltetia.Xpro.Api.Transformation
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public interface TransformationManager : BOManager
	{
		[ComVisible(true)]
		Transformation CreateTransformation(String name);
	}
}
