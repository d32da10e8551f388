using System.Collections.Generic;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	/// <summary>
	/// Offers the events of the instance as a drop-down list in pattern
	/// properties, together with the special entries for a new event,
	/// the default action and no action.
	/// </summary>
	internal class EventReferenceTypeEditor : PatternCustomTypeEditor
	{
		/// <summary>
		/// Names starting with this character are special entries, and EventReferenceTypeConverter
		/// leaves them unquoted.
		/// </summary>
		public const char SPECIAL_EVENT_FIRST_CHAR = '<';

		public override CustomTypeEditorKind EditorKind
		{
			get
			{
				return CustomTypeEditorKind.DropDownList;
			}
		}

		public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
		{
			// The new-event entry always comes first. The default-generation and none entries are
			// offered only for the default action attribute, ahead of the instance's event names.
			values.Add(PatternConstants.DesignerNewEvent);

			if (attribute.Name == PatternConstants.DEFAULT_ACTION)
			{
				values.Add(PatternConstants.DesignerDefaultGenerationEvent);
				values.Add(PatternConstants.DesignerNoneEvent);
			}

			foreach (string eventName in EventReferenceHelper.GetValidEventNames(element))
			{
				values.Add(eventName);
			}
		}

	}
}
