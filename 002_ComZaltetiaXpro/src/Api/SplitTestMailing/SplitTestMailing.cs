/*
 * Describes a split-test mailing through getters only: its name, subject, list context id, the
 * split test it belongs to and its timestamps. It also finds the sendings made from it, either as
 * a result set or as just the latest one.
 */
namespace Com.Zaltetia.Xpro.Api.SplitTestMailing
{
	using System;
	using System.Runtime.InteropServices;
		
	using Com.Zaltetia.Xpro.Api.Sending;
	using Com.Zaltetia.Xpro.Api.SplitTest;

	[ComVisible(true)]
	public interface SplitTestMailing : BusinessObject
	{
	
		[ComVisible(true)]
		String GetName();


		[ComVisible(true)]
		String GetSubject();


		[ComVisible(true)]
		int GetListContextId();


		[ComVisible(true)]
		Com.Zaltetia.Xpro.Api.SplitTest.SplitTest GetSplitTest();


		/// <summary>
		/// The creation time is nullable while the modification time is not, so callers must handle
		/// a missing creation time.
		/// </summary>
		[ComVisible(true)]
		System.DateTime? GetCreationDatetime();

		
		[ComVisible(true)]
		System.DateTime GetModificationDatetime();


		[ComVisible(true)]
		ROBOResultSet<Com.Zaltetia.Xpro.Api.Sending.Sending> FindSendings();


		[ComVisible(true)]
		Com.Zaltetia.Xpro.Api.Sending.Sending FindLastSending();

	}
}
