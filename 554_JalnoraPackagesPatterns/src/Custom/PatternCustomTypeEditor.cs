/*
 * Base editor hooks for custom attribute types. By default it reports no editor kind, no
 * dependencies and no combo values; subclasses override what they need and fill the supplied lists
 * in place.
 */
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using System.Collections.Generic;

namespace Jalnora.Packages.Patterns.Custom
{
	public abstract class PatternCustomTypeEditor : IPatternCustomTypeEditor
	{
		public virtual CustomTypeEditorKind EditorKind
		{
			get { return CustomTypeEditorKind.None; }
		}

		public virtual void GetDependencies(SpecificationType elementType, SpecificationAttribute attribute, List<SpecificationAttribute> dependsOn)
		{
		}
		
		public virtual void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
		{
		}
	}
}
