/*
 * Lists the names of the instance's other flows for an exclusive combo box, leaving out the flow
 * being edited.
 */
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using System;
using System.Collections.Generic;

namespace Elderen.Patterns.Conversational.Custom
{
	internal class ConversationalFlowTypeEditor : PatternCustomTypeEditor
	{
		public override CustomTypeEditorKind EditorKind { get { return CustomTypeEditorKind.ComboBoxExclusive; } }
		
		public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
		{
			values.Add(String.Empty);
			PatternInstanceElement currentElement = element;
			// The starting element must sit below an element named "instance", because this walk
			// has no other stop.
			while (!element.Name.Equals("instance"))
			{
				element = element.Parent;
			}
			foreach (var flow in element.SelectElements(InstanceChildren.Instance.Flow))
			{
				string nameFlow = flow.Attributes.GetPropertyValue(InstanceAttributes.Flow.Name) as string;
				// Flows are compared by name with the element the editor was opened on, so every
				// flow sharing that name is left out.
				if (!nameFlow.Equals(currentElement.Attributes.GetPropertyValue(InstanceAttributes.Flow.Name)))
				{
					values.Add(nameFlow);
				}
			}
			values.Sort();
		}
	}
}
