/*
 * Checks that a procedure chosen as a user input's validation procedure has the required
 * signature, and clears the choice when it does not. The handler loads the referenced object and
 * passes it, along with the type of the element's variable, to ValidateValidationProcedure. Each
 * failed check writes its own error line to the output through ReturnError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Elderen.Patterns.Conversational.Resolvers
{
    public class ValidationProcedureResolver : IAfterSetValueHandler, IResolver
    {
        /// <summary>
        /// A valid procedure has 3 or 4 parameters in total.
        /// </summary>
        const int MIN_PARAMETERS = 3;
        const int MAX_PARAMETERS = 4;

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e) { }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            PropertyManager manager = properties as PropertyManager;
            if (manager == null) { return; }
            PatternInstanceElement element = (manager.Owner as PatternInstanceElementAttributes).Element;
            KBObjectReference value = e.Value as KBObjectReference;
            // Resolves the reference against the element's model. The element's variable attribute
            // must already hold a ConversationalVariable with a resolved object, because its type
            // is used as the expected input type.
            KBObject kbObject = KBObject.Get(element.Instance.Model, value.EntityKey);

            if (!ValidateValidationProcedure(((ConversationalVariable)((PropertiesObject)element.Attributes).GetPropertyValue(ConversationalInstanceModifiers.m_ConversationalAttributes.variable.ToString())).Variable.TypedObject.Type.ToString(), kbObject))
            {
                properties.ResetProperty(ConversationalInstanceModifiers.m_ConversationalAttributes.validationProcedure.ToString());
            }
        }


        /// <summary>
        /// Parameters from all signatures are gathered into one list before counting. An object
        /// that is not a Procedure fails at once.
        /// </summary>
        public static bool ValidateValidationProcedure(string dataType, KBObject kbObject)
        {
            List<Parameter> parameters = new List<Parameter>();
            Procedure proc = kbObject as Procedure;
            if (proc != null)
            {
                proc.Rules.Signatures.ForEach(signature =>
                {
                    parameters.AddRange(signature.Parameters.ToList());
                });
                if (parameters.Count > MAX_PARAMETERS)
                {
                    return ReturnError(Resources.Messages.FormatTooManyParameters(proc.Name));
                }
                else if (parameters.Count < MIN_PARAMETERS)
                {
                    return ReturnError(Resources.Messages.FormatNotEnoughParameters(proc.Name));
                }
                bool retVal = true;

                // If there are 3 parameters, the index of IsFinal parameter must be 1 and the one of the message must be 2
                // If there are 4, the index of IsManaedInSession must be 1, the one IsFinal must be 2 and the one of the message must be 3
                int isFinal = parameters.Count == 3 ? 1 : 2;
                // With 3 parameters, IsFinal is at index 1 and the message at index 2. With 4,
                // they are at indexes 2 and 3, and index 1 is not checked here.
                int messageIndex = parameters.Count == 3 ? 2 : 3;
                // The &= operator does not short-circuit, so all three checks run and every
                // mismatch is reported, not just the first.
                retVal &= ValidateParmInUserInput(parameters[0], dataType);
                retVal &= ValidateParmOutUserInput(parameters[isFinal], eDBType.BOOLEAN);
                retVal &= ValidateParmOutUserInput(parameters[messageIndex], eDBType.LONGVARCHAR);

                return retVal;

            }
            return ReturnError(Resources.Messages.MustBeAProcedure);
        }
        private static bool ValidateParmInUserInput(Parameter parameter, string userInputType)
        {
            //Parm input can be In or InOut, Out isnt allowed
            if (parameter.Accessor != Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.In && parameter.Accessor != Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.InOut)
            {
                return ReturnError(Resources.Messages.FormatMustBeInOrInOut(parameter.Name));
            }
            // The type name is parsed into eDBType case-insensitively, and a name that is not an
            // eDBType member makes Enum.Parse throw ArgumentException.
            return parameter.Object.Type.Equals((eDBType)Enum.Parse(typeof(eDBType), userInputType, true))
                ? true
                : ReturnError(Resources.Messages.FormatUnexpectedDataTypeIn(parameter.Name, userInputType));
        }
        private static bool ValidateParmOutUserInput(Parameter parameter, eDBType expectedType)
        {
            // Parm output can be Out or InOut, In isnt allowed
            if (parameter.Accessor != Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.Out && parameter.Accessor != Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.InOut)
            {
                return ReturnError(Resources.Messages.FormatMustBeOutorInOut(parameter.Name));
            }
            // The parameter's type must equal the expected type exactly, for example BOOLEAN for
            // IsFinal and LONGVARCHAR for the message.
            return parameter.Object.Type.Equals(expectedType)
                ? true
                : ReturnError(Resources.Messages.FormatUnexpectedDataTypeOut(parameter.Name, expectedType.ToString()));
        }

        /// <summary>
        /// Always returns false, so callers can report an error and fail in a single return
        /// expression.
        /// </summary>
        private static bool ReturnError(string error)
        {
            CommonServices.Output.AddErrorLine(error);
            return false;
        }
    }
}
