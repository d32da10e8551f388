/*
 * Emits the name's text as a single WORD_WITH_BLANKS token at its own row and position. It never
 * validates on its own: both Validate overloads and ValidateType return false.
 */
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLFunctionName : BLWordWithBlanks, IParserFunctionName
	{
		#region IParserObjectBase Members
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			tokenhandler.SetToken(1 /*Tokenizer.WORD_WITH_BLANKS*/, this.Row, this.CharPosition, this.Text, 0);
		}

		public override bool Validate(IParserData validationdata)
		{
			return this.Validate(validationdata, ExpressionType.Error);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// The one-argument Validate forwards here, so every validation call on this node
			// fails.
			return false;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			return false;
		}

		#endregion IParserObjectBase Members

		#region Constructors
		public BLFunctionName()
			: base()
		{
		}

		public BLFunctionName(FunctionName functionname)
			: base(functionname)
		{

		}

		internal BLFunctionName(IParserFunctionName functionname)
			: base(functionname)
		{
		}

		#endregion Constructors
	}
}
