using System.Collections.Generic;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// This interface handles external references. It is expected that it will be obsoleted,
	/// since this behavior can easily be implemented by the attributes, and applying transactions
	/// e.g.:
	/// 
	/// >apply transactions.xml
	/// >Object/Button/GridId.Value("GRID1")
	/// >EndApply
	/// 
	/// </summary>
	public interface IPatternReferenceHelper
	{
		/// <summary>
		/// If we have a reference to a class, then the theme must include the superclass.
		/// As with a workwith with a insert displacement some classes might not be displayed
		/// then we can't infer this value, so we let the pattern tell us so.
		/// </summary>
		/// <param name="element"></param>
		/// <param name="attribute"></param>
		/// <returns></returns>
		IEnumerable<string> GetThemeClassBaseClasses(PatternInstanceElement element, SpecificationAttribute attribute);

		/// <summary>
		/// Gets the variables referenced by the instance.
		/// </summary>
		/// <param name="rootElement"></param>
		/// <returns></returns>
		IEnumerable<VariableReference> GetReferencedVariables(PatternInstanceElement rootElement);

		/// <summary>
		/// Gets the Udm references that can't be easily inferred by attributes references.
		/// </summary>
		/// <param name="rootElement"></param>
		/// <returns></returns>
		IEnumerable<EntityReference> GetEntityReferences(PatternInstanceElement rootElement);
	}

	/// <summary>
	/// Interface implemented to provide references for Genexus 11 stuff.
	/// </summary>
	public interface IPatternReferenceHelper2 : IPatternReferenceHelper
	{
		/// <summary>
		/// Gets the StyleSheet object for the specified element and attribute.
		/// </summary>
		/// <param name="element">Pattern element.</param>
		/// <param name="specAttr">Element attribute.</param>
		/// <returns>An Jalnora.Architecture.Common.Objects.KBObject instance or null.</returns>
		KBObject GetStyleObject(PatternInstanceElement element, SpecificationAttribute specAttr);

		/// <summary>
		/// Determines whether an element was declared as web or not by using the Web() source function.
		/// </summary>
		/// <param name="element">Pattern element.</param>
		bool IsWebElement(PatternInstanceElement element);
	}

}
