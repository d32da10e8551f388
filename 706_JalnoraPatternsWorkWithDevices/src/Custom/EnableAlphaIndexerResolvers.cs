/*
 * Decides whether the property this resolver serves may be turned on for a list element. It may
 * only when the element's first child refers to an attribute or variable of character, GUID or
 * varchar type. Otherwise the property is read-only, and only false or null is a valid value.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class EnableAlphaIndexerResolvers : IResolver, IValidResolver, IReadOnlyResolver
	{
		/// <summary>
		/// Returns false at the first missing link: no element, no children, a null first child, no
		/// attribute reference, or no typed object. Only the first child is examined.
		/// </summary>
		public bool IsFirstAttributeOfTypeCharacter(IPropertyBag properties)
		{
			PatternInstanceElement listElement = PatternResolverHelper.GetElement(properties);
			if (listElement == null)
				return false;

			if (listElement.Children.Count == 0)
				return false;

			PatternInstanceElement child = listElement.Children[0];
			if (child == null)
				return false;

			AttributeVariableReference avr = child.Attributes.GetPropertyValue<AttributeVariableReference>(WWDPropertyConstants.ATTRIBUTE);
			if (avr == null)
				return false;
			
			ITypedObject typedObject = avr.TypedObject;
			if (typedObject == null)
				return false;

			return (typedObject.Type == eDBType.CHARACTER || typedObject.Type == eDBType.GUID || typedObject.Type == eDBType.VARCHAR);
		}


		/// <summary>
		/// For example, if the first child is numeric, true is rejected while false and null are
		/// accepted. A non-null value is cast to bool.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (IsFirstAttributeOfTypeCharacter(propertyBag))
				return true;
			
			if (value == null)
				return true;

			return !(bool)value;
		}

		public bool IsReadOnly(IPropertyBag properties)
		{
			return !IsFirstAttributeOfTypeCharacter(properties);
		}

		/// <summary>
		/// Declares no dependent properties.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

}
