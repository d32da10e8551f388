/*
 * Fills an exclusive combo box with the model's data type names for an entity attribute.
 */
using System;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Elderen.Patterns.Conversational.Custom
{
	internal class ConversationalEntityTypeEditor : PatternCustomTypeEditor
	{
		public override CustomTypeEditorKind EditorKind { get { return CustomTypeEditorKind.ComboBoxExclusive; } }

		public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
		{
			// The empty entry lets the user clear the choice, and Sort puts it first because an
			// empty string orders before any other.
			values.Add(String.Empty);
			ConversationalCustomType.GetDataTypes().ForEach(value => values.Add(value));
			values.Sort();
		}		
	}
}
