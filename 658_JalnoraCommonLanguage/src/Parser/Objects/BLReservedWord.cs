/*
 * Reserved word that always validates and takes the Char code. It is emitted as its own token,
 * followed by any blanks, with its text normalized to first-letter upper case unless it is a
 * formatting reserved word or the tokenizer does not normalize.
 */
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;


namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLReservedWord : BLAttributeName, IParserReservedWord
	{
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// Formatting reserved words keep their text exactly as written even when the tokenizer
			// normalizes.
			string normalized = MustNormalize(tokenhandler, validationdata) ? TokenNormalizer.NormalizeToFirstLetterUpper(this.Text) : this.Text;

			tokenhandler.SetToken(this.Token, this.Row, this.CharPosition, normalized);
			if (this.Blanks != null)
			{
				this.Blanks.Tokenize(tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.Char);
		}

		/// <summary>
		/// No lookup is made: every reserved word is valid and gets the Char code, whatever type is
		/// expected; the one-argument overload also passes Char.
		/// </summary>
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			this.Code = VALID_TYPE;
			return true;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// Before Validate sets a code, an uncoded word (Code None) still matches where a Char
			// is expected.
			return base.ValidateType(typeinfo, currentlevel, maxlevel) || (this.Code == ExpressionType.None && (typeinfo.ExpectedType & VALID_TYPE) != ExpressionType.None);
		}

		private bool MustNormalize(IParserTokenizer tokenhandler, IParserData context)
		{
			return this.Code != ExpressionType.FormattingReservedWord && tokenhandler.NormalizeText;
		}

		/// <summary>
		/// Code given to every validated reserved word, and the type accepted when no code is set
		/// yet.
		/// </summary>
		private static ExpressionType VALID_TYPE = ExpressionType.Char;

		public BLReservedWord() : base() { }
		public BLReservedWord(Jalnora.Architecture.Language.Parser.Data.ReservedWord reservedword) : base(reservedword) { }
		internal BLReservedWord(IParserReservedWord reservedword) : base(reservedword) { }
	}
}
