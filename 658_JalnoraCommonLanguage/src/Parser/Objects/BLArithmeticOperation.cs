/*
 * Models an arithmetic operation node in the parser tree that reuses the base operation's
 * validation but always reports a numeric result type. Validate sets the type after the base
 * check, and ValidateType accepts the node for a numeric expectation even before that has
 * happened.
 */
using Jalnora.Common.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Common.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.TypeInfo;

using Jalnora.Common.Language.Resources;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parser.Helpers;

namespace Jalnora.Common.Language.Parser.Objects
{
    internal class BLArithmeticOperation : BLOperation, IParserArithmeticOperation
    {
        private static ExpressionType VALID_TYPE = ExpressionType.Numeric;

        public BLArithmeticOperation()
        {
        }

        public BLArithmeticOperation(ArithmeticOperation arithmeticoperation)
            : base(arithmeticoperation)
        {
        }

        internal BLArithmeticOperation(IParserArithmeticOperation arithmeticoperation)
            : base(arithmeticoperation)
        {
        }

        public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
        {
            bool result = base.Validate(validationdata, expectedtype);

            // Assigned after the base call, so whatever type the base validation set is
            // overwritten, while the returned success flag still comes from the base.
            Code = VALID_TYPE;  // Para que el tipo sea siempre numerico.

            return result;
        }

        public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
        {
            // The second branch applies only while Code is still Undefined, that is before
            // Validate has run, and accepts when the expected type flags include Numeric.
            return base.ValidateType(typeinfo, currentlevel, maxlevel)
                    || (Code == ExpressionType.Undefined && (typeinfo.ExpectedType & VALID_TYPE) != 0);
        }

    }
}
