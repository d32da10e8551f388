/*
 * Represents a prefix node: a command line whose Name is the prefix and whose Parameters must hold
 * exactly one expression. Tokenize emits the name with its own token, normalized when the
 * tokenizer asks for it, followed by any blanks and then the parameters. Validate checks the
 * prefix against the reserved words, sets Code to the prefix's type and Token to PREFIX, then
 * validates the single parameter against an expression type derived from the caller's expected
 * type and that Code. ValidateType and IsValidExpression read the Code that Validate assigns.
 */
using System;

using Jalnora.Common.Language.Resources;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Architecture.Language;
using Jalnora.Core;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Helpers;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLPrefix : BLCommandLine, IParserPrefix
	{
		#region Public methods

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// A name carrying blanks is emitted from its Text and its blanks are tokenized right
			// after it, keeping the whitespace in order; other names are emitted from ToString().
			IParserWordWithBlanks parserwithblanks = this.Name as IParserWordWithBlanks;
			if (parserwithblanks != null)
			{
				// NormalizePrefixName is applied only when the tokenizer's NormalizeText is set;
				// otherwise the source spelling is kept.
				string text = !tokenhandler.NormalizeText ? parserwithblanks.Text : 
					TokenNormalizer.NormalizePrefixName(parserwithblanks.Text);
				tokenhandler.SetToken(this.Name.Token, this.Name.Row, this.Name.CharPosition, text);
				if (parserwithblanks.Blanks != null)
				{
					parserwithblanks.Blanks.Tokenize(tokenhandler, validationdata);
				}
			}
			else
			{				
				string text = !tokenhandler.NormalizeText ? this.Name.ToString() :
					TokenNormalizer.NormalizePrefixName(this.Name.ToString());
				tokenhandler.SetToken(this.Name.Token, this.Name.Row, this.Name.CharPosition, text);
			}
			if (this.Parameters != null)
			{
				this.Parameters.Tokenize(tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			string prefix = this.PrefixName;
			// For an object reference the valid-prefix list is narrowed to "obj" in the context
			// info just for the IsValidPrefix call and cleared afterwards, so the narrowing does
			// not carry into other validations.
			if (expectedtype == ExpressionType.Objreference)
				validationdata.Info.SetContextInfo("RuleParmValidPrefixes", new string[] {"obj"});
			bool valid = ReservedWordManager.IsValidPrefix(validationdata.Info, prefix);
			if (expectedtype == ExpressionType.Objreference)
				validationdata.Info.SetContextInfo("RuleParmValidPrefixes", null);
			// An unknown prefix is reported but validation goes on, so parameter errors are
			// reported too; valid stays false because later steps only combine with &= or set
			// false.
			if (!valid)
			{
				validationdata.WriteError(this.Row, this.CharPosition, Messages.FormatSRC0215_InvalidPrefix(prefix));
			}
			// Prefix object code
			this.Code = ReservedWordManager.GetPrefixType(prefix);
			// Code and Token are assigned even for an invalid prefix.
			this.Token = Tokens.PREFIX;
			// End code
			if (this.Parameters != null)
			{
				// Exactly one parameter is required: zero or several give SRC0286, while a null
				// Parameters list gives SRC0277 below.
				if (this.Parameters.Count != 1)
				{
					validationdata.WriteError(this.Row, this.CharPosition, Messages.SRC0286_InvalidPrefixExpression);
					valid = false;
				}
				else
				{
					ExpressionType exprtype = ExpressionType.None;
					// For Objreference both exprtype and Code become Objreference; for another
					// expected type exprtype is its overlap with Code, or with DECIMAL_TYPE when
					// Code is GenericDecValue, falling back to Code when the overlap is empty but
					// IsValidExpression accepts it; with no expected type it is Code. For example,
					// if the expected type shares no flag with Code and IsValidExpression fails,
					// the parameter is validated with None.
					if (expectedtype == ExpressionType.Objreference)
						this.Code = exprtype = expectedtype;
					else if (expectedtype != ExpressionType.None)
					{
						if (this.Code == ExpressionType.GenericDecValue)
						{
							exprtype = (expectedtype & TypeHelper.DECIMAL_TYPE);
						}
						else
						{
							exprtype = (expectedtype & this.Code);
						}
						if (exprtype == ExpressionType.None && IsValidExpression(expectedtype))
						{
							exprtype = this.Code;
						}
					}
					else
					{
						exprtype = this.Code;
					}
					valid &= this.Parameters[0].Validate(validationdata, exprtype);
					// Solve ImageRef case
					if (this.Code == ExpressionType.Image)
					{
						// An image prefix is accepted only if its parameter may be an image
						// expression and, when that parameter is a PEM object whose Code is Image,
						// the caller also expects an Image; otherwise SRC0240 is written with the
						// prefix's text.
						if ((BLAttributeName.IsPossibleImageExpression(this.Parameters[0], validationdata, expectedtype, true))
							&& ((this.Parameters[0] as IParserObjectPEM == null) || this.Parameters[0].Code != ExpressionType.Image
								|| (expectedtype & ExpressionType.Image) != ExpressionType.None))
						{
							// Valid expression
						}
						else
						{
							validationdata.WriteError(this.Row, this.CharPosition, Messages.FormatSRC0240_UnexpectedImage(OutputHelper.FormatStringNoLine(this)));
							valid = false;
						}
					}
					// End code
				}
			}
			else
			{
				valid = false;
				validationdata.WriteError(this.Row, this.CharPosition, Messages.SRC0277_MissingPrefixExpression);
			}
			return valid;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			if (this.Parameters != null)
			{
				// Parameters are type-checked only if the base check passes, IsValidExpression
				// accepts the expected type, or Code is None and the expected type overlaps the
				// type mapped from the prefix name; without a parameter list the result is false.
				if (base.ValidateType(typeinfo, currentlevel, maxlevel) || this.IsValidExpression(typeinfo.ExpectedType) ||
					(this.Code == ExpressionType.None && (typeinfo.ExpectedType & ReservedWordManager.GetPrefixType(this.PrefixName)) != ExpressionType.None))
					return this.Parameters.ValidateType(typeinfo, currentlevel, maxlevel);
			}
			return false;
		}

		#endregion

		#region Private methods

		private bool IsValidExpression(ExpressionType expectedType)
		{
			// True only when the expected type includes a PrefixExpressions flag and Code is a
			// numeric, decimal, text or boolean value, or Code is Attribute, Image or Expression
			// with a PEM-object parameter; those last cases read Parameters[0], so at least one
			// parameter must exist.
			return (expectedType & ExpressionType.PrefixExpressions) != ExpressionType.None &&
				(this.Code == ExpressionType.NumericValue
				|| this.Code == ExpressionType.DecimalValue
				|| this.Code == ExpressionType.TextValue
				|| this.Code == ExpressionType.BooleanValue
				|| (this.Code == ExpressionType.Attribute && this.Parameters[0] is IParserObjectPEM)
				|| ((this.Code == ExpressionType.Image || this.Code == ExpressionType.Expression)
				&& this.Parameters[0] is IParserObjectPEM));
		}

		#endregion

		#region Protected properties

		protected string PrefixName
		{
			get
			{
				// The prefix text comes from Name through NameHelper.GetName and is used both for
				// the reserved-word lookups and in the invalid-prefix message.
				return NameHelper.GetName(this.Name);
			}
		}

		#endregion

		#region Constructors

		public BLPrefix()
			: base()
		{
		}
		public BLPrefix(Prefix prefix)
			: base(prefix)
		{
		}
		internal BLPrefix(IParserPrefix prefix)
			: base(prefix)
		{
		}

		#endregion
	}
}
