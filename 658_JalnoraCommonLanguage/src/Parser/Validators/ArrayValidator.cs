/*
 * Checks that a word names a declared variable that is an array, and writes errors for an
 * undefined name or for a variable whose dimension count is "0". IsValid runs the same check
 * against ValidationData built from the caller's data, with TranslationValidationError added to
 * its flags, and turns any exception into false.
 */
using System;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parser.Helpers;
using Jalnora.Elderen.Language.Parser;

namespace Jalnora.Common.Language.Parser.Validators
{
    class ArrayValidator
    {
        public static bool IsValid(IParserWord array, IParserData valdata, ExpressionType expectedtype)
        {
            ValidationData valdata2 = new ValidationData(valdata);
            valdata2.Flags |= ParserDataFlags.TranslationValidationError;
            bool isvalid = true;
            try
            {
                isvalid = Validate(array, valdata2, expectedtype);
            }
            catch
            {
                // Doesn't add an error
                isvalid = false;
            }
            return isvalid;
        }

        public static bool Validate(IParserWord array, IParserData valdata, ExpressionType expectedtype)
        {
            // The expected type must allow Any, Literal or Variable; otherwise the result is
            // false, though no error is written for that case. For example, expecting only
            // Variable passes this check.
            bool isvalid = expectedtype == ExpressionType.Any || (expectedtype & ExpressionType.Literal) != 0 || (expectedtype & ExpressionType.Variable) != 0;

            Variable varDef = VariablesHelper.GetDefinitionByName(valdata.Info, array.Text);
            if (varDef == null)
            {
                valdata.WriteError(array.Row, array.CharPosition, Jalnora.Common.Language.Resources.Messages.FormatSRC0244_NoDefinedArray(array.Text), null);
                isvalid = false;
            }
            else
            {
                // AttNumDim is read as a string: exactly "0" is reported as not an array, and any
                // other value, including null, passes.
                string dim = varDef.GetPropertyValue<string>("AttNumDim");

                if (dim == "0")
                {
                    //The variable {0} is not an array.
                    valdata.WriteError(array.Row, array.CharPosition, Jalnora.Common.Language.Resources.Messages.FormatSRC0234_InvalidArray(array.Text), null);
                    isvalid = false;
                }
            }

            return isvalid;
        }
    }
}
