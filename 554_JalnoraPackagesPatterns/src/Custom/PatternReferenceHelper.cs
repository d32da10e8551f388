/*
 * Default reference helper that reports nothing: no theme base classes, referenced variables or
 * entity references, no style object, and no element treated as web. Unlike several other bases
 * here, it returns empty sequences rather than null, so results can be enumerated directly. It is
 * not abstract, so it can be used as it is.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework.References;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Custom
{
	public class PatternReferenceHelper : IPatternReferenceHelper2, IPatternReferenceHelper
	{
		public virtual IEnumerable<string> GetThemeClassBaseClasses(PatternInstanceElement element, SpecificationAttribute attribute)
		{
			return Enumerable.Empty<string>();
		}

		public virtual IEnumerable<Jalnora.Elderen.Common.VariableReference> GetReferencedVariables(PatternInstanceElement rootElement)
		{
			return Enumerable.Empty<Jalnora.Elderen.Common.VariableReference>();
		}

		public virtual IEnumerable<EntityReference> GetEntityReferences(PatternInstanceElement rootElement)
		{
			return Enumerable.Empty<EntityReference>();
		}

		public virtual KBObject GetStyleObject(PatternInstanceElement element, SpecificationAttribute attribute)
		{
			return null;
		}

		public virtual bool IsWebElement(PatternInstanceElement element)
		{
			return false;
		}
	}
}
