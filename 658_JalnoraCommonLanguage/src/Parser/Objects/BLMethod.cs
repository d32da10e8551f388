/*
 * Represents a method node that takes part in no tokenizing or validation: it supplies no overload
 * definition, emits no tokens, and both its validation and its type check report failure. Only its
 * constructors pass data to the function base.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLMethod : BLFunction, IParserMethod
	{
        protected override IOverloadMethodInfo GetDefinition(IParserData validationdata)
        {
            return null;
        }

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
		}

		public override bool Validate(IParserData validationdata)
		{
			return this.Validate (validationdata, ExpressionType.VoidType);
		}

		/// <summary>
		/// Returns false whatever the expected type, so any check depending on this node fails.
		/// </summary>
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			return false;
		}

		public override bool  ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			return false;
		}

		public BLMethod() : base()
		{
		}

		public BLMethod (Method method) : base (method)
		{
		}

        internal BLMethod(IParserMethod method) : base(method)
		{
		}
    }
}
