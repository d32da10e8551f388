namespace Jalnora.Common.Security
{
	/// <summary>
	/// Holds a target, user name and token together with a persisted flag.
	/// </summary>
	public class Credential
	{
		private string target;

		private string userName;

		private string token;

		private bool persisted;

		internal Credential()
		{
		}

		public Credential(string target, string userName, string token)
		{
		}

		public Credential(string target, string userName, string token, bool persisted)
		{
		}

		public string Target
		{
			get
			{
				return null;
			}
			internal set
			{
			}
		}

		public string UserName
		{
			get
			{
				return null;
			}
			internal set
			{
			}
		}

		public string Token
		{
			get
			{
				return null;
			}
			private set
			{
			}
		}

		public string Secret
		{
			get
			{
				return token;
			}
			internal set
			{
				token = value;
			}
		}

		public string SecurePassword
		{
			get
			{
				return token;
			}
		}

		public bool Persisted
		{
			get
			{
				return true;
			}
			// Only code in the same assembly may change Persisted. Outside callers can set it only
			// through the four-argument constructor.
			internal set
			{
			}
		}
	}
}
