/*
 * The name of a rule in the parser tree, handled as a word that may include blanks. Both
 * validation overloads and ValidateType return false without reporting any error, so the name is
 * never accepted as a valid expression on its own. Tokenizing and serializing are inherited
 * unchanged, and the three constructors only pass their argument to the base class.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Common;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal	class	BLRuleName	:	BLWordWithBlanks, IParserRuleName
	{
		#region IParserNode Members
		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			return false;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			return false;
		}
		#endregion

		#region Constructors
		public	BLRuleName()	:	base()	{	}
		public	BLRuleName(RuleName rulename)	:	base(rulename)	{	}
		internal	BLRuleName(IParserRuleName rulename)	:	base(rulename)	{	}
		#endregion
	}
}
