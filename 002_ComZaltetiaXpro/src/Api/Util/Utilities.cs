/*
 * TellAFriend takes a list context, mailing and recipient ids, an email address and text and HTML
 * intros; ExistsTestRecipient checks an id.
 */
namespace Com.Zaltetia.Xpro.Api.Util
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface Utilities
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		void TellAFriend(Com.Zaltetia.Xpro.Api.List.ListContext listContext, int mailingId, int recipientId, bool takeProfile, string email, string textIntro, string htmlIntro);
		
		bool ExistsTestRecipient(int idToCheck);
	}
}
