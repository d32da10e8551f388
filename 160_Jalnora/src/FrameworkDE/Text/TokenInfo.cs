/*
 * Holds a token key and its token text, which defaults to an empty string, exposes both read-only,
 * and Clone returns a new instance with the same two strings.
 */
using System;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.FrameworkDE.Text
{
	public class TokenInfo : ITokenInfo, ICloneable
	{
		private string m_TokenKey;
		private string m_TokenText;

		public TokenInfo(string tokenKey)
			: this(tokenKey, String.Empty)
		{
		}

		public TokenInfo(string tokenKey, string tokenText)
		{
			m_TokenKey = tokenKey;
			m_TokenText = tokenText;
		}

		#region ITokenInfo Members

		public string TokenKey
		{
			get { return m_TokenKey; }
		}

		public string TokenText
		{
			get { return m_TokenText; }
		}

		#endregion

		#region ICloneable Members

		public object Clone()
		{
			return new TokenInfo(m_TokenKey, m_TokenText);
		}

		#endregion
	}
}
