/*
 * Adds an integer Id to a word with blanks and passes it as the last argument to SetToken.
 * Tokenizing does this itself instead of calling the base, so the blanks are emitted exactly once,
 * after the word token. Validation and type checks defer to the base word.
 */
using System;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLWordWithId : BLWordWithBlanks, IParserWordWithId
	{
		public override string SerializeToText(IParserData validationdata)
		{
			return base.SerializeToText(validationdata);
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// Only the PEM parent's NormalizeExpression setting disables normalization; unlike
			// BLWord, the TOKENIZE_NO_NORMALIZATION context entry is not consulted.
			bool noNormalization = Parent is BLObjectPEM && ((Jalnora.Common.Language.Parser.Objects.BLObjectPEM)Parent).NormalizeExpression == false;
			tokenhandler.SetToken(Token, Row, CharPosition, noNormalization ? Text : TokenNormalizer.Normalize(tokenhandler, Text, Token, Code), this.Id);
			
			if (this.Blanks != null)
				this.Blanks.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.Unknown);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			return base.Validate(validationdata, expectedtype);
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			return base.ValidateType(typeinfo, currentlevel, maxlevel);
		}

		int m_Id;

		/// <summary>
		/// Default constructor, needed by factory methods.
		/// </summary>
		public BLWordWithId() : base() { }
		/// <summary>
		/// Creates the object based on a data object.
		/// </summary>
		/// <param name="wordwithid">Object associated to the word</param>
		public BLWordWithId(WordWithId wordwithid) : base(wordwithid)
		{
			// The Id is copied from the source so that a clone or data-built word tokenizes with
			// the same identifier.
			this.Id = wordwithid.Id;
		}
		internal BLWordWithId(IParserWordWithId wordwithid) : base(wordwithid)
		{
			this.Id = wordwithid.Id;
		}
		public int Id
		{
			get { return m_Id; }
			set { this.m_Id = value; }
		}

	}
}
