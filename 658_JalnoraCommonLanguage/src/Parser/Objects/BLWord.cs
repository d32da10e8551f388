/*
 * A word node that carries its source text. Serialization appends the text after the base output.
 * Tokenizing emits a single token with 0 as its last argument, and the text is normalized unless
 * the parent PEM object or the validation context turns normalization off. Validation with no
 * expected type defaults to Unknown.
 */
using System;
using System.Text;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Parser.Helpers;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Validators;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLWord : BLObjectBase, IParserWord, IValueRangeValue
	{
		private string m_Text;

		/// <summary>
		/// The comparison value for value ranges is the raw text, not a normalized form.
		/// </summary>
		public virtual Object GetValueToCompare()
		{
			return Text;
		}

		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder sb = new StringBuilder(base.SerializeToText(validationdata));
			if (Text != null)
			{
				sb.Append(Text);
			}
			return sb.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// `&&` binds tighter than `||`, so either a PEM parent with NormalizeExpression false
			// or a true TOKENIZE_NO_NORMALIZATION context entry is enough to keep the text as
			// written.
			bool noNormalization = Parent is BLObjectPEM && ((Jalnora.Common.Language.Parser.Objects.BLObjectPEM)Parent).NormalizeExpression == false ||
				validationdata.Context.ContainsKey("TOKENIZE_NO_NORMALIZATION") && (bool)validationdata.Context["TOKENIZE_NO_NORMALIZATION"];

			tokenhandler.SetToken(Token, Row, CharPosition, noNormalization ? Text : TokenNormalizer.Normalize(tokenhandler, Text, Token, Code), 0);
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
			// Any expected type with the ExactType flag is accepted outright, before the base
			// check is consulted.
			return ((typeinfo.ExpectedType & ExpressionType.ExactType) != 0) || base.ValidateType(typeinfo, currentlevel, maxlevel);
		}

		public BLWord() : base() { }
		public BLWord(Jalnora.Architecture.Language.Parser.Data.Word word) : base(word)
		{
			this.Text = word.Text;
		}
		internal BLWord(Jalnora.Architecture.Language.Parser.Objects.IParserWord word) : base(word)
		{
			this.Text = word.Text;
		}
		public String Text
		{
			get { return m_Text; }
			set { this.m_Text = value; }
		}

	}
}
