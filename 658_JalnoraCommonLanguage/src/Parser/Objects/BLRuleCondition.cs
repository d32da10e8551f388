/*
 * Represents one condition attached to a rule, made of a command node and the expression that
 * follows it. The command supplies the node's row, column and token, so reads and writes of these
 * pass through to it. Validation requires an expression and picks how to check it from the token.
 * An ON_EXCEPTION_EXPRESSION condition must carry the message type that matches its owning rule. A
 * token known as a command has its expression checked as that command's parameters. Anything else
 * is validated as an expression of the stored ExpressionType.
 */
using System.Text;

using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Language.Parser.Validators;
using Jalnora.Common.Language.Resources;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Types;
using Msg = Jalnora.Common.Language.Resources.Messages;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser.Factories;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal	class	BLRuleCondition	:	BLObjectBase, IParserRuleCondition
	{
		#region IParserRuleCondition Members
		/// <summary>
		/// Command node whose token identifies the kind of condition.
		/// </summary>
		private IParserObjectBase m_Command = null;
		private IParserObjectBase m_Expression = null;
		/// <summary>
		/// Expected type for the expression; None means no specific type, and the token then
		/// decides how the expression is checked.
		/// </summary>
		private ExpressionType m_ExpressionType = ExpressionType.None;
		#endregion

		#region IParserNode Members
		/// <summary>
		/// The expression text follows the command text directly.
		/// </summary>
		public override string	SerializeToText(IParserData	validationdata)
		{
			StringBuilder	text	= new	StringBuilder();
			if (Command != null)
				text.Append(Command.SerializeToText(validationdata));
			if (Expression != null)
				text.Append(Expression.SerializeToText(validationdata));
			return text.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			if (Command != null)
			{
				Command.Tokenize(tokenhandler, validationdata);
			}
			if (Expression != null)
			{
				Expression.Tokenize(tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool	returnValue	= true;

			// Without an expression the error carries no position and no further checks run.
			if (Expression == null)
			{
				validationdata.WriteError(Jalnora.Common.Language.Resources.Messages.SRC0283_ExpectingConditionInRule);
				returnValue	= false;
			}
			else
			{
				bool	isValidatedAsCommand	= false;
				ExpressionType resolvedExpressionType	= ExpressionType.None;
				// The expected message type depends on the owning rule: PromptErrorMessage when
				// the rule's name matches Keywords.Prompt ignoring case, WhenExceptionErrorMessage
				// otherwise.
				if (Token == (int)TokensIds.ON_EXCEPTION_EXPRESSION)
				{
					resolvedExpressionType	= ExpressionType.WhenExceptionErrorMessage;
					// The condition's parent is the conditions collection, whose parent is the
					// rule; when that chain ends elsewhere the default type stays.
					if (Parent.Parent is IParserRule)
					{
						string functionName	= NameHelper.GetName((Parent.Parent as IParserRule).Name);
						if (string.Compare(functionName, Keywords.Prompt, true) == 0)
						{
							resolvedExpressionType	= ExpressionType.PromptErrorMessage;
						}
					}

					// A mismatch is reported, but the expression is still validated below.
					if (ExpressionType != resolvedExpressionType)
					{
						returnValue	= false;
						validationdata.WriteError(Row, CharPosition, Msg.SRC0293_InvalidExpressionAfterOn, null);
					}
				}
				else if (ExpressionType == ExpressionType.None)
				{
					// Only a condition with no ExpressionType is tried as a command, by looking up
					// its token as a command definition of the model.
					IOverloadMethodInfo cmdinfo	= DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetCommandDefinition((Jalnora.Architecture.Language.TokensIds)Token);
					if (cmdinfo != null)
					{
						isValidatedAsCommand	= true;
						// The expression is checked as the parameters of the command's first
						// overload, in place of ordinary expression validation.
						returnValue				= FunctionParametersValidator.ValidateParameters(cmdinfo.Name, this.Row, this.CharPosition, this.Expression, cmdinfo.GetDefinition(0), validationdata) && returnValue;
					}
				}
				if (!isValidatedAsCommand)
				{
					// A stored ExpressionType is passed on as the expected type; otherwise the
					// expression validates with its own default.
					if (ExpressionType != ExpressionType.None)
					{
						returnValue = Expression.Validate(validationdata, ExpressionType) && returnValue;
					}
					else
					{
						returnValue = Expression.Validate(validationdata) && returnValue;
					}
				}
			}

			return returnValue;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			return false;
		}
		#endregion

		#region Constructors
		public	BLRuleCondition()	:	base()	{	}
		/// <summary>
		/// Command and expression are created from the syntax node and parented to this condition,
		/// and ExpressionType is copied over.
		/// </summary>
		public	BLRuleCondition(RuleCondition rulecondition)	:	base(rulecondition)
		{
			Command	=	FactoryManager.Factory.CreateObject(rulecondition.Command);
			if (Command != null)
				Command.Parent = this;
			Expression	=	FactoryManager.Factory.CreateObject(rulecondition.Expression);
			if (Expression != null)
				Expression.Parent = this;
			this.ExpressionType = rulecondition.ExpressionType;
		}
		internal	BLRuleCondition(IParserRuleCondition rulecondition)	:	base(rulecondition)
		{
			Command	=	FactoryManager.Factory.Clone(rulecondition.Command);
			if (Command != null)
				Command.Parent = this;
			Expression	=	FactoryManager.Factory.Clone(rulecondition.Expression);
			if (Expression != null)
				Expression.Parent = this;
			this.ExpressionType = rulecondition.ExpressionType;
		}
		#endregion

		public IParserObjectBase Command
		{
			get { return this.m_Command; }
			set { this.m_Command = value; }
		}

		public IParserObjectBase Expression
		{
			get { return this.m_Expression; }
			set { this.m_Expression = value; }
		}

		public ExpressionType ExpressionType
		{
			get { return this.m_ExpressionType; }
			set { this.m_ExpressionType = value; }
		}

		/// <summary>
		/// Row, column and token all live on the command node, so they require Command to be
		/// non-null.
		/// </summary>
		public override int Row
		{
			get { return this.Command.Row; }
			set { this.Command.Row = value; }
		}

		public override int CharPosition
		{
			get { return this.Command.CharPosition; }
			set { this.Command.CharPosition = value; }
		}

		public override int Token
		{
			get { return this.Command.Token; }
			set { this.Command.Token = value; }
		}
	}
}
