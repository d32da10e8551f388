/*
 * Checks, after a user input's variable property is set, that the chosen variable exists in the
 * instance's variables part. Names are compared case-insensitively under the current culture. When
 * the variable is missing, the old value is restored if it was a conversational variable with a
 * resolved object; otherwise the property is reset. Either way an error naming the variable is
 * written to the output.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Parts;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;
using System.Linq;

namespace Elderen.Patterns.Conversational.Resolvers
{
    class UserInputResolver : IAfterSetValueHandler, IResolver
    {
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e) { }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            PropertyManager manager = properties as PropertyManager;
            if (manager == null) { return; }
            PatternInstanceElement element = (manager.Owner as PatternInstanceElementAttributes).Element;
            VariablesPart variablesPart = (VariablesPart)element.Instance.Parts.Get<VariablesPart>();
            // The new value must be a ConversationalVariable, or this cast throws.
            ConversationalVariable conversationalVar = (ConversationalVariable)(e.Value);
            string varnName = conversationalVar.VariableName;

            if (!variablesPart.Variables.Any(var => var.Name.Equals(varnName, StringComparison.CurrentCultureIgnoreCase)))
            {
                // Stays true unless the old value can be put back.
                bool atLeastOneChanged = true;
                if (e.OldValue != null)
                {
                    ConversationalVariable oCV = e.OldValue as ConversationalVariable;
                    // An old value is restored only if it is a ConversationalVariable whose
                    // variable resolves to an object, so a stale reference is not reinstated.
                    if (oCV != null && oCV.Variable.TypedObject != null)
                    {
                        element.Attributes.SetPropertyValue(ConversationalInstanceModifiers.m_ConversationalAttributes.variable.ToString(), e.OldValue);
                        atLeastOneChanged = false;
                    }
                }
                if (atLeastOneChanged)
                {
                    element.Attributes.ResetProperty(ConversationalInstanceModifiers.m_ConversationalAttributes.variable.ToString());
                }
                CommonServices.Output.AddErrorLine(Resources.Messages.FormatVariableDoesntExist(conversationalVar.VariableName));
            }
        }

    }
}
