/*
 * Converts a variable attribute between its stored string form and a ConversationalVariable,
 * resolving the name against the VariablesPart of the element's instance.
 */
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;

namespace Elderen.Patterns.Conversational.Custom
{
    internal class ConversationalVariableTypeConverter : IPatternCustomTypeConverter
    {
        public object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
        {
            VariablesPart variablesPart = element.Instance.Parts.Get<VariablesPart>();

            Jalnora.Elderen.Common.Variable output = null;
            // Every variable is scanned with no early exit, so if two variables share the name,
            // the last one wins.
            variablesPart.Variables.ForEach(delegate (Jalnora.Elderen.Common.Variable  var)
            {
                if (var.Name.Equals(strValue))
                {
                    output = var;
                }
            }
            );
            // A ConversationalVariable is built even when nothing matched; in that case only its
            // name is set from strValue, so an unknown name still converts back to the same text.
            var conversationalVariable = new ConversationalVariable(output);
            if (output == null)
                conversationalVariable.VariableName = strValue;
            return conversationalVariable;
        }

        public string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
        {
            ConversationalVariable conversationalVar = value as ConversationalVariable;

            // A value that is not a ConversationalVariable is returned through an as-cast, so a
            // non-string value becomes null.
            if (conversationalVar == null)
                return value as string;
            else
                return conversationalVar.VariableName;
            

        }
    }
}
