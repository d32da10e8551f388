/*
 * Reports to the pattern framework which variables a conversational instance refers to. It loads
 * the conversational instance behind the root element, walks every flow and every user input in
 * it, and returns one variable reference for each input. Entity references and theme class base
 * classes are always empty.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework.References;
using System.Resources;
using System.Linq;

namespace Elderen.Patterns.Conversational
{
    class ConversationalReferenceHelper : IPatternReferenceHelper
    {
        public IEnumerable<EntityReference> GetEntityReferences(PatternInstanceElement rootElement)
        {
            return Enumerable.Empty<EntityReference>();
        }
        /// <summary>
        /// Only rootElement.Instance is used, so the whole instance is scanned whichever element is
        /// passed. A variable used by several user inputs is added once per input, because nothing
        /// removes duplicates.
        /// </summary>
        public IEnumerable<VariableReference> GetReferencedVariables(PatternInstanceElement rootElement)
        {
            // Variables coming from attributes which are conversational variables or validation procedures
            List<VariableReference> references = new List<VariableReference>();
            // To get variables from UserInputs
            ConversationalInstance
                .Load(rootElement.Instance, true)
                .Flows.ForEach(flow =>
                {
                    flow.UserInput.ForEach(uInput =>
                    {
                        // The input's typed object must be a Variable, or this cast throws
                        // InvalidCastException.
                        references.Add(new VariableReference((Variable)uInput.Variable.Variable.TypedObject));
                    });
                });
            return references;
        }

        public IEnumerable<string> GetThemeClassBaseClasses(PatternInstanceElement element, SpecificationAttribute attribute)
        {
            return Enumerable.Empty<string>();
        }
    }
}
