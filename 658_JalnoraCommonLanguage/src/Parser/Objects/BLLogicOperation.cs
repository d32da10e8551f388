/*
 * Validates a logic operation, whose result type is always Boolean. An option-index operation gets
 * its own checks: its first operand, its parameters against the command definition taken from the
 * model's language manager, and an enclosing scan command found by walking the Parent chain. Every
 * other token is left to the inherited operation validation. The type check adds Boolean
 * acceptance for objects whose Code is still VoidType.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Language.Parser.Validators;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.Parser.Objects
{
    internal class BLLogicOperation:BLOperation, IParserLogicOperation
    {
        private static ExpressionType VALID_TYPE = ExpressionType.BooleanType;

        /// <summary>
        /// result is combined with &amp;=, which does not short-circuit, so each check still runs
        /// and reports its errors after an earlier one has failed.
        /// </summary>
        public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
        {
            bool result = true;
            if (Token == SemanticTokens.SEMTOKEN_OPTIONINDEX)
            {
                result &= FirstOper.Validate(validationdata);
                string optionName = NameHelper.GetName(SymOper);
                IOverloadMethodInfo commandDescriptor = DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetCommandDefinition((TokensIds)Token);
                // The parameters in SecondOper are checked against the first overload of the
                // command definition, and errors are reported at SymOper's row and position under
                // the option name.
                result &= FunctionParametersValidator.ValidateParameters(optionName, SymOper.Row, SymOper.CharPosition, SecondOper, commandDescriptor.GetDefinition(0), validationdata);
                // Climbs the Parents until it finds an IParserCommands whose token is the scan
                // token; reaching the root without one gives the scope error below.
                IParserObjectBase context = Parent;
                while (context != null)
                {
                    if ((context is IParserCommands) && context.Token == SemanticTokens.SEMTOKEN_SCAN)
                    {
                        break;
                    }
                    context = context.Parent;
                }
                if (context == null)
                {
                    validationdata.WriteError(this.Row, this.CharPosition, Messages.SRC0259_InDataselectorScope);
                    result = false;
                }
            }
            else
            {
                result &= base.Validate(validationdata, expectedtype);
            }
            // Code becomes Boolean on both branches, even when validation failed.
            Code = VALID_TYPE;
            return result;
        }

        public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
        {
            // Example: Code VoidType and an ExpectedType containing the Boolean flag make the
            // second clause true even when the inherited check fails.
            return (base.ValidateType(typeinfo, currentlevel, maxlevel) || (this.Code == ExpressionType.VoidType && (typeinfo.ExpectedType & VALID_TYPE) != 0));
        }

        public BLLogicOperation() : base()
        {
        }

        public BLLogicOperation (LogicOperation logicoperation) : base (logicoperation)
        {
        }

        internal BLLogicOperation (IParserLogicOperation logicoperation) : base (logicoperation)
        {
        }
    }
}
