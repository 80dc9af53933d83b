using Com.Zaltetia.Xpro.Api;
using Xunit;

namespace Tests
{
	[Collection("server")]
	public class SessionTests
	{
		readonly ServerFixture server;

		public SessionTests(ServerFixture server)
		{
			this.server = server;
		}

		[Fact]
		public void SecureLoginOpensSessionAndCloseEndsIt()
		{
			Session session = Session.CreateRemoteSession(server.Url, "admin", "geheim", true);
			Assert.False(string.IsNullOrEmpty(session.GetSessionId()));
			session.Close();
			Assert.Null(session.GetSessionId());
		}

		[Theory]
		[InlineData("admin", "falsch", LoginException.Reason.WRONG_PASSWORD)]
		[InlineData("niemand", "geheim", LoginException.Reason.UNKNOWN_USER)]
		public void BadCredentialsThrowLoginException(string user, string password, LoginException.Reason reason)
		{
			LoginException e = Assert.Throws<LoginException>(() => Session.CreateRemoteSession(server.Url, user, password, true));
			Assert.Equal(reason, e.GetReason());
		}
	}
}
