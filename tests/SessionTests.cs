using braraVio.Zaltetia.Adapter;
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
			ZaltetiaFunctions functions = new ZaltetiaFunctions();
			Session session = functions.CreateZaltetiaSession(server.Url, "admin", "geheim");
			Assert.False(string.IsNullOrEmpty(session.GetSessionId()));
			functions.CloseZaltetiaSession(session);
			Assert.Null(session.GetSessionId());
		}

		[Theory]
		[InlineData("admin", "falsch", LoginException.Reason.WRONG_PASSWORD)]
		[InlineData("niemand", "geheim", LoginException.Reason.UNKNOWN_USER)]
		public void BadCredentialsThrowLoginException(string user, string password, LoginException.Reason reason)
		{
			LoginException e = Assert.Throws<LoginException>(() => new ZaltetiaFunctions().CreateZaltetiaSession(server.Url, user, password));
			Assert.Equal(reason, e.GetReason());
		}
	}
}
