/*
 * Fills a combo-box editor with the languages of the provider set on the enclosing instance
 * element, cleared first and then sorted.
 */
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Elderen.Patterns.Conversational.Language;

namespace Elderen.Patterns.Conversational.Custom
{
    internal class ConversationalLanguageTypeEditor : PatternCustomTypeEditor
    {
        public override CustomTypeEditorKind EditorKind { get { return CustomTypeEditorKind.ComboBox; } }

        public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
        {
            values.Clear();
            
            // The helper walks up the parents and reassigns this local parameter, so the caller's
            // element reference is not moved.
            string provider = ConversationalTypeEditorHelper.GetProvider(ref element);
            
            values.AddRange(LanguageProvider.GetLanguages(provider));
            // Sorts with the default comparer, so the returned language values must be comparable
            // with each other.
            values.Sort();
        }
    }
}
