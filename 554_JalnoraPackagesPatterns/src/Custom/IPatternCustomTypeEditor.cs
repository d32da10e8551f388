/*
 * Describes how a custom type is edited: the editor kind, which attributes its value depends on,
 * and the combo values filled into a caller-supplied list.
 */
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public enum CustomTypeEditorKind
	{
		None = 0,
		ComboBox = 1,
		ComboBoxExclusive = 2,
		Custom = 3,
	}

	public interface IPatternCustomTypeEditor
	{
		CustomTypeEditorKind EditorKind { get; }
		void GetDependencies(SpecificationType elementType, SpecificationAttribute attribute, List<SpecificationAttribute> dependsOn);
		void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values);
    }
}
