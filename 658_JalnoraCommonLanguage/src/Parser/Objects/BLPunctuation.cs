/*
 * Punctuation word that validates through the base word logic with its id cleared, and never
 * satisfies a type check.
 */
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;


namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLPunctuation : BLWordWithId, IParserPunctuation
	{
		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// The id is reset to zero before base validation, so punctuation never keeps an id
			// from an earlier pass.
			this.Id = 0;
			return base.Validate(validationdata, expectedtype);
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			return false;
		}

		public BLPunctuation() : base() { }
		public BLPunctuation(Jalnora.Architecture.Language.Parser.Data.Punctuation punctuation) : base(punctuation) { }
		internal BLPunctuation(IParserPunctuation punctuation) : base(punctuation) { }
	}
}
