using System;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Cache; using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Language.ComponentModel
{
	[Serializable()]
	public class TokenData
	{
		private string m_Word;

		/// <summary>
		/// The parameterless constructor lets the class be XML-serialized.
		/// </summary>
		public TokenData() { }
		public TokenData(int token, string word, int id)
		{
			this.Token = token;
			this.Word = word;
			this.Id = id;
		}

		///<summary>
		/// Token code
		///</summary>
		public int Token { get; set; }

		///<summary>
		/// Token's row
		///</summary>
		[XmlIgnore]
		public int Row { get; set; }

		///<summary>
		/// Token's char
		///</summary>
		[XmlIgnore]
		public int Char { get; set; }

		///<summary>
		/// Token's word
		///</summary>
		public string Word
		{
			get { return this.m_Word; }
            // Interned through StringCache, so equal words share one instance. Null stays null.
            set { this.m_Word = (value != null) ? StringCache.Get(value) : null; }
		}

		///<summary>
		/// Token's unique id
		///</summary>
		public int Id { get; set; }
	} //TokenData
}
