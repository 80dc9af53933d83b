/*
 * Ways of joining filters: AND, OR or NOT_IN, paired through the attribute with 1 to 3, and
 * UNKNOWN with -1.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public enum FilterConcatenationType {
		[ComVisible(true)]
		[FilterConcatenationTypeAttr(1)]
		AND = 0,

		[ComVisible(true)]
		[FilterConcatenationTypeAttr(2)]
		OR = 1,

		[ComVisible(true)]
		[FilterConcatenationTypeAttr(3)]
		NOT_IN = 2,

		[ComVisible(true)]
		[FilterConcatenationTypeAttr(-1)]
		UNKNOWN = 3
	}
}
