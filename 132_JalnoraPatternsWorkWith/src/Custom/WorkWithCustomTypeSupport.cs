/*
 * Supplies the custom type editors for this pattern. Only the "GridCustomRender" type id is known,
 * and its editor offers an empty choice plus the names of the model's user controls whose control
 * type is "grid".
 */
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWith.Resources;

namespace Jalnora.Patterns.WorkWith.Custom
{
	internal class WorkWithCustomTypeSupport : PatternCustomTypeSupport
	{
		public override IPatternCustomTypeEditor GetTypeEditor(string typeId)
		{
			if (typeId == GridCustomRenderTypeEditor.GridCustomRenderTypeId)
				return new GridCustomRenderTypeEditor();

			// Any other type id is a pattern definition error, and the message carries the unknown
			// id.
			throw new PatternDefinitionException(Messages.FormatUnknownCustomType(typeId));
		}
	}

	class GridCustomRenderTypeEditor : PatternCustomTypeEditor
	{
		public const string GridCustomRenderTypeId = "GridCustomRender";

		public override CustomTypeEditorKind EditorKind
		{
			get { return CustomTypeEditorKind.Combobox; }
		}

		public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, System.Collections.Generic.List<object> values)
		{
			// The empty entry is always offered, and after Sort it stays first, because an empty
			// string orders before any non-empty name.
			values.Add(string.Empty);
			ControlDefinitionCollection controls = CalroRaServices.UserControlsManager.GetControlDefinitionCollection(element.InstancePart.Model);

			foreach (ControlDefinition controlDefinition in controls)
			{
				if (controlDefinition.ControlType == "grid")
					values.Add(controlDefinition.Name);
			}

			values.Sort();
		}
	}
}
