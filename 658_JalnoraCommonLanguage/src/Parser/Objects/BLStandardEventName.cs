/*
 * Handles a standard event name, treated as a reserved word. Tokenizing emits its token with the
 * name optionally normalized, followed by any trailing blanks. Validating first relabels the node
 * as a variable for the base validation. It then asks the model's language manager whether the
 * name is a valid event for the current object's type.
 */
using System;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;

using Jalnora.Common.Language.Resources;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLStandardEventName : BLReservedWord, Jalnora.Architecture.Language.Parser.Objects.IParserStandardEventName
	{
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// The name is normalized only when the tokenizer requests it; otherwise the raw Text
			// is used.
			string l_text = tokenhandler.NormalizeText ? TokenNormalizer.NormalizeStandardEvent(Text) : Text;
			tokenhandler.SetToken(Token, Row, CharPosition, l_text, 0);
			if (Blanks != null)
			{
				Blanks.Tokenize(tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, 0);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// Code and Token are overwritten before base.Validate runs, and both stay changed
			// after the call returns.
			Code = ExpressionType.Variable;
			Token = LanguageKeywords.Variable;
			bool result = base.Validate(validationdata, expectedtype);
			ILanguageManager lm = DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager;
			// An unknown event writes error SRC0241 and forces false, even when base validation
			// passed.
			if (!lm.IsValidStandardEvent(validationdata.Info.CurrentObject.Type, this.Text))
			{
				validationdata.WriteError(Row, CharPosition, Messages.FormatSRC0241_UnknownStandardEvent(Text), null);
				result = false;
			}
			return result;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// Always returns false, so no type ever matches.
			return false;
		}
		

		//Parser.Data based constructor
		public BLStandardEventName()
			: base()
		{
		}

		public BLStandardEventName(StandardEventName standardeventname)
			: base(standardeventname)
		{
		}

		//Parser.Objects based constructor
		internal BLStandardEventName(IParserStandardEventName standardeventname)
			: base(standardeventname)
		{
		}
	}
}
