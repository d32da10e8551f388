/*
 * Tokenizes and validates a command keyword. Tokenizing sends the normalized text and then any
 * blanks. For recognized command tokens, the last SetToken argument is the text length; otherwise
 * it is 0. Validation fails when the command is out of scope and MessagesHelper.FixSRC0206 does
 * not accept it, or when the token is INVALID.
 */
using System;

using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Common.Language.Parser.Helpers;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLWordCommand : BLWordWithBlanks, IParserWordCommand
	{
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// Only recognized command ids report the text length; for example, a 5-character
			// command text gives 5, while any other token gives 0.
			int contextDataTokens = TokensIdsManager.IsCommandId((TokensIds)Token) ? this.Text.Length : 0;
			tokenhandler.SetToken(Token, this.Row, this.CharPosition, TokenNormalizer.Normalize(tokenhandler, this.Text, Token, this.Code), contextDataTokens);
			if (this.Blanks != null)
				this.Blanks.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.Unknown);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool isvalid = true;
			// Validity is decided by the scope check and FixSRC0206 rather than by the base chain,
			// so the result starts true and changes only when the command is out of scope.
			if (!DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.IsCommandInScope(this, validationdata))
				isvalid = MessagesHelper.FixSRC0206(this, validationdata, (TokensIds) this.Token, this.Text.ToString(), false);

			// Even an in-scope word fails when its token was resolved to INVALID.
			return isvalid && Token != (int) TokensIds.INVALID;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// A command word never satisfies a type expectation.
			return false;
		}

		/// <summary>
		/// Default constructor, needed by factory methods.
		/// </summary>
		public BLWordCommand() : base() { }
		/// <summary>
		/// Creates the object based on a data object.
		/// </summary>
		/// <param name="wordcommand">Object associated to the word</param>
		public BLWordCommand(WordCommand wordcommand) : base(wordcommand) { }
		internal BLWordCommand(IParserWordCommand wordcommand) : base(wordcommand) { }
	}
}
