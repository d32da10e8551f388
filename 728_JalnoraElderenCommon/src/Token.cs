/*
 * A serializable language token holding a token kind, its text and a numeric id. ToString exports
 * the token as JSON through Jayrock, and Parse builds a token back from a JSON object.
 */
using System;
using Jalnora.Architecture.Language;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.Elderen.Common
{
	[Serializable]
	public class Token
	{
		private TokensIds m_TokenId;
		private string m_Text;
		private int m_Id;

		public Token() { }

		public Token(TokensIds tid, string text, int id)
		{
			TokenId = tid;
			Text = text;
			Id = id;
		}
		public TokensIds TokenId
		{
			get { return m_TokenId; }
			set { m_TokenId = value; }
		}
		public string Text
		{
			get { return m_Text; }
			set { m_Text = value; }
		}
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		public override string ToString()
		{
			return JsonConvert.ExportToString(this);
		}

		/// <summary>
		/// The JSON must be an object with "id" and "tokenId"; a missing or malformed value throws,
		/// and the enum accepts a name or a number. A missing "text" becomes an empty string.
		/// </summary>
		public static Token Parse(string strData)
		{
			JsonObject jsonObject = (JsonObject)JsonConvert.Import(strData);
			return new Token()
			{
				Id = Int32.Parse(jsonObject["id"].ToString()),
				Text = jsonObject["text"] != null ? jsonObject["text"].ToString() : string.Empty,
				TokenId = (TokensIds)Enum.Parse(typeof(TokensIds), jsonObject["tokenId"].ToString())
			};
		}
	}
}
