using System;
using System.Security.Cryptography;
using System.Text;

namespace Com.Zaltetia.Xpro.ApiImpl {
	/// <summary>
	/// Password encoding of the secure login. The server answers the init call with the login id
	/// and a one-time challenge; the password travels only as the SHA-256 hash of challenge and
	/// password, written in lower-case hex.
	/// </summary>
	internal class SecureLogin
	{
		private readonly String challenge;

		public SecureLogin(String[] secureLoginInfo)
		{
			// [0] is the login id that goes back to the server, [1] the challenge.
			challenge = secureLoginInfo[1];
		}

		public String EncodePassword(String password)
		{
			using (SHA256 sha = SHA256.Create())
			{
				byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(challenge + password));
				StringBuilder hex = new StringBuilder();
				foreach (byte b in hash)
					hex.Append(b.ToString("x2"));
				return hex.ToString();
			}
		}
	}
}
