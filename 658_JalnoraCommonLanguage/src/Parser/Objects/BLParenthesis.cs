/*
 * Represents a parenthesized expression: an opening token, an optional collection of content
 * objects and a closing token, all reparented to this node when built from a Parenthesis or
 * another IParserParenthesis. Text and tokens are emitted as open, content, close. Validate has
 * two modes: with the PARENTHESIS expected type it rejects a parenthesis sitting directly in
 * another parenthesis's content and otherwise validates each content item, while in any other mode
 * it rejects content whose token is a comparison and validates the content without an expected
 * type. ValidateType passes through to the content only under a few expected-type conditions.
 */
using System.Text;

using Jalnora.Common.Language.Resources;
using Jalnora.Common.Language.Parser;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Architecture.Language;
using Jalnora.Core;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Helpers;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLParenthesis : BLObjectBase, IParserParenthesis
	{
		#region Local attributes

		private IParserObjectBase m_OpenParenthesis;
		private IParserObjectBaseCollection m_Content;
		private IParserObjectBase m_CloseParenthesis;

		#endregion

		#region Public methods

		public override string SerializeToText(IParserData validationdata)
		{
			// OpenParenthesis and CloseParenthesis are used without null checks, so both must be
			// present; only Content may be null.
			StringBuilder output = new StringBuilder(this.OpenParenthesis.SerializeToText(validationdata));
			if (this.Content != null)
			{
				output.Append(this.Content.SerializeToText(validationdata));
			}
			output.Append(this.CloseParenthesis.SerializeToText(validationdata));
			return output.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			this.OpenParenthesis.Tokenize(tokenhandler, validationdata);
			if (this.Content != null)
			{
				this.Content.Tokenize(tokenhandler, validationdata);
			}
			this.CloseParenthesis.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool valid = true;
			if (expectedtype == TypeHelper.PARENTHESIS)
			{
				// A parenthesis whose parent is a collection owned by another parenthesis, for
				// example the inner pair of ((a)), counts as extra; the SRC0260 error is placed at
				// the enclosing collection's position and the content is not validated.
				if (this.Parent is IParserObjectBaseCollection && this.Parent.Parent is IParserParenthesis)
				{
					valid = false;
					validationdata.WriteError(this.Parent.Row, this.Parent.CharPosition, Messages.SRC0260_ExtraParenthesis);
				}
				else if (this.Content is IParserObjectBaseCollection)
				{
					// Each content item is validated with the same PARENTHESIS expected type, so
					// the nesting check repeats at every level, and &= keeps validating the
					// remaining items after one fails.
					foreach (IParserObjectBase obj in this.Content)
					{
						valid &= obj.Validate(validationdata, expectedtype);
					}
				}
				else
				{
					valid &= this.Content.Validate(validationdata, expectedtype);
				}
			}
			else
			{
				if (this.Content != null)
				{
					// Content whose token is any of the five comparison tokens gets SRC0267, yet
					// the content is still validated afterwards so its own errors are reported as
					// well.
					if (this.Content.Token == Tokens.COMPARE || this.Content.Token == Tokens.GREATERTHAN || this.Content.Token == Tokens.GREATERTHANEQUAL ||
						this.Content.Token == Tokens.LESSTHAN || this.Content.Token == Tokens.LESSTHANEQUAL)
					{
						validationdata.WriteError(this.Row, this.CharPosition, Messages.SRC0267_RemoveParenthesisFromAssignment);
						valid = false;
					}
					valid &= this.Content.Validate(validationdata);
				}
			}
			return valid;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// Delegates to the content when checking at the current level, when the expected type
			// overlaps SIMPLE_TYPE, or when it is exactly PARENTHESIS; any other case, and a
			// parenthesis with no content, yields false.
			if (maxlevel == TypeHelper.CURRENT_LEVEL || (typeinfo.ExpectedType & TypeHelper.SIMPLE_TYPE) != ExpressionType.None || typeinfo.ExpectedType == TypeHelper.PARENTHESIS)
			{
				if (this.Content != null)
				{
					return this.Content.ValidateType(typeinfo, currentlevel, maxlevel);
				}
			}
			return false;
		}

		#endregion

		#region Constructors

		public BLParenthesis()
			: base()
		{
		}

		public BLParenthesis(Parenthesis parenthesis)
			: base(parenthesis)
		{
			this.OpenParenthesis = FactoryManager.Factory.CreateObject(parenthesis.OpenParenthesis);
			if (this.OpenParenthesis != null)
			{
				this.OpenParenthesis.Parent = this;
			}
			this.Content = FactoryManager.Factory.CreateObject(parenthesis.Content);
			if (this.Content != null)
			{
				this.Content.Parent = this;
			}
			this.CloseParenthesis = FactoryManager.Factory.CreateObject(parenthesis.CloseParenthesis);
			if (this.CloseParenthesis != null)
			{
				this.CloseParenthesis.Parent = this;
			}
		}

		internal BLParenthesis(IParserParenthesis parenthesis)
			: base(parenthesis)
		{
			this.OpenParenthesis = FactoryManager.Factory.Clone(parenthesis.OpenParenthesis);
			if (this.OpenParenthesis != null)
			{
				this.OpenParenthesis.Parent = this;
			}
			// The clone is cast with as, so a result that is not a collection leaves Content null,
			// which SerializeToText, Tokenize and ValidateType treat as empty content.
			this.Content = FactoryManager.Factory.Clone(parenthesis.Content) as IParserObjectBaseCollection;
			if (this.Content != null)
			{
				this.Content.Parent = this;
			}
			this.CloseParenthesis = FactoryManager.Factory.Clone(parenthesis.CloseParenthesis);
			if (this.CloseParenthesis != null)
			{
				this.CloseParenthesis.Parent = this;
			}
		}

		#endregion

		#region Public properties

		public IParserObjectBase OpenParenthesis
		{
			get { return this.m_OpenParenthesis; }
			set { this.m_OpenParenthesis = value; }
		}

		public IParserObjectBaseCollection Content
		{
			get { return this.m_Content; }
			set { this.m_Content = value; }
		}

		public IParserObjectBase CloseParenthesis
		{
			get { return this.m_CloseParenthesis; }
			set { this.m_CloseParenthesis = value; }
		}

		#endregion

		public void AppendParameter()
		{

		}
	}
}
