/*
 * Handles a command written in call syntax: its definitions come from the model's language
 * manager, keyed by this node's Token, and a program reading always uses the PROC command
 * definition. Validate runs base validation with no expected type, puts the command token back on
 * Name, and then checks that the command is in scope for its parent. ValidateType always fails, so
 * a command never satisfies an expected expression type.
 */
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Validators;

using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLFunctionCommand : BLFunction, IParserFunctionCommand
	{
		protected override IOverloadMethodInfo GetDefinition(IParserData validationdata)
		{
			return DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetCommandDefinition((TokensIds)this.Token);
		}

		/// <summary>
		/// Unlike the base, no module path or normalization flag is put into the context before
		/// tokenizing the name.
		/// </summary>
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			this.Name.Tokenize(tokenhandler, validationdata);
			if (this.OpenParenthesis != null)
				this.OpenParenthesis.Tokenize(tokenhandler, validationdata);
			if (this.Parameters != null)
				this.Parameters.Tokenize(tokenhandler, validationdata);
			if (this.CloseParenthesis != null)
				this.CloseParenthesis.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			return this.Validate(validationdata, ExpressionType.Error);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool ok = base.Validate(validationdata, ExpressionType.Error);
			// Replaces the WORD_WITH_BLANKS token that base validation gives Name in the function
			// reading.
			this.Name.Token = this.Token;
			if (!DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.IsCommandInScope((TokensIds)this.Token, this.Parent, validationdata))
			{
				// FixSRC0206 is consulted only when base validation succeeded; a failed base
				// result stays false.
				ok = ok && MessagesHelper.FixSRC0206(this, validationdata, (TokensIds)this.Token, this.Name.ToString(), true);
			}
			return ok;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			return false;
		}

		protected override IOverloadMethodInfo GetProgramDefinition(IParserData validationdata, string itemName)
		{
			return DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetCommandDefinition(TokensIds.PROC);
		}

		#region Constructors
		public BLFunctionCommand()
			: base()
		{
		}

		public BLFunctionCommand(FunctionCommand functioncommand)
			: base(functioncommand)
		{
		}

		internal BLFunctionCommand(IParserFunctionCommand functioncommand)
			: base(functioncommand)
		{
		}
		#endregion Constructors
	}
}
