/*
 * Build takes only a recipient id, so the mailing it renders can come only from an earlier Parse
 * call, which takes the mailing id, an optional sending id and a BuildMode. Close ends the
 * renderer.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMail
{
	using System;
	
	[Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
	public interface TriggerMailingRenderer
	{

		void Parse(int mailingId, BuildMode buildMode);


		void Parse(
			int mailingId,
			Int64 sendingId,
			BuildMode buildMode);


		TriggerMailContent Build(int recipientId);


		TriggerMailContent Build(int recipientId, TriggerMailingContentType preferredMailType);


		void Close();
	}
}
