using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// The token added to or removed from a language configuration.
	/// </summary>
	public class TokenEventArgs : EventArgs
	{
		public TokenEventArgs(string tokenKey)
		{
			TokenKey = tokenKey;
		}
		public string TokenKey { get; private set; }
	}
}
