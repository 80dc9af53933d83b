/*
 * Checks login and logout through ZaltetiaFunctions against the fixture's server: a good login
 * yields a non-empty session id, closing sets it to null, and a wrong password throws
 * LoginException whose reason is WRONG_PASSWORD.
 */
using braraVio.Zaltetia.Adapter;
using Com.Zaltetia.Xpro.Api;
using Xunit;

namespace Tests
{
	[Collection("server")]
	public class SessionTests
	{
		readonly ServerFixture server;

		/// <summary>
		/// The fixture is shared across the collection, and only its URL is used.
		/// </summary>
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

		[Fact]
		public void BadCredentialsThrowLoginException()
		{
			LoginException e = Assert.Throws<LoginException>(() => new ZaltetiaFunctions().CreateZaltetiaSession(server.Url, "admin", "falsch"));
			Assert.Equal(LoginException.Reason.WRONG_PASSWORD, e.GetReason());
		}
	}
}
