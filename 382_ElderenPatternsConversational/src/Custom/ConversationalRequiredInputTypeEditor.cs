/*
 * Fills a combo-box editor with the required-input choices allowed for the provider found on the
 * enclosing instance element.
 */
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Elderen.Patterns.Conversational.Custom
{
    internal class ConversationalRequiredInputTypeEditor : PatternCustomTypeEditor
    {
        public override CustomTypeEditorKind EditorKind { get { return CustomTypeEditorKind.ComboBox; } }

        public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
        {
            values.Clear();

            string provider = ConversationalTypeEditorHelper.GetProvider(ref element);

            // The list is not sorted, so the order stays as built: Always, Never, then Condition
            // when the provider is Watson.
            values.AddRange(RequiredInputTypeValues.GetValues(provider));
        }
    }
}
