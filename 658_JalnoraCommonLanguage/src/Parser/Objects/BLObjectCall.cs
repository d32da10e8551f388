/*
 * Handles a call on an object as a function node, validated with ExternalObjectType as its
 * expected type. Validation can set Token to -1, and Tokenize then emits no token of its own for
 * the call and only runs the inherited tokenizing. The program definition used for checks is the
 * command definition of the call token.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Datatypes;
using ValidationFlags = Jalnora.Architecture.Language.Parser.ParserDataFlags;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLObjectCall : BLFunction, IParserObjectCall
	{
        protected override IOverloadMethodInfo GetDefinition(IParserData validationdata)
        {
            return null;
        }

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// -1 marks a call whose own token is suppressed; only the inherited tokens follow.
			if (this.Token != -1) tokenhandler.SetToken (this.Token, this.Row, this.CharPosition, null);
			base.Tokenize (tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			return this.Validate (validationdata, ExpressionType.VoidType);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// Only when the SDTInstance flag is set and the NestedCall flag is clear is the token
			// cleared, so nested calls keep theirs.
			if(((validationdata.Flags & ValidationFlags.SDTInstance) != 0) && ((validationdata.Flags & ValidationFlags.NestedCall) == 0))
			{
				this.Token = -1;
			}
			// The caller's expected type is replaced by ExternalObjectType.
			return base.Validate (validationdata, ExpressionType.ExternalObjectType);
		}

        /// <summary>
        /// The item name is not used: every item resolves to the definition of the call command.
        /// </summary>
        protected override IOverloadMethodInfo GetProgramDefinition(IParserData validationdata, string itemName)
        {
            return DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetCommandDefinition((TokensIds)SemanticTokens.SEMTOKEN_CALL);
        }

		public BLObjectCall() : base()
		{
		}

		public BLObjectCall (ObjectCall objectcall) : base (objectcall)
		{
		}

		internal BLObjectCall (IParserObjectCall objectcall) : base (objectcall)
		{
		}
	}
}
