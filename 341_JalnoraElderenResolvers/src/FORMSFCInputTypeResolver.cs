/*
 * Resolves how an Edit control's input is interpreted, offering Scalar ("Values") or Description
 * ("Descriptions"), with Scalar as the proposed default. It is visible in Run mode for non-Text
 * forms. It applies only to Edit controls that are not user controls, in Run mode, when the
 * context's idATTISFORMULA is not true. This class implements no IValidResolver, so both choices
 * are always offered.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCInputTypeResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver, IApplyResolver
	{
		#region IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Scalar is written on both paths, but a default is reported as applying (true) only
			// when isVariable is true.
			if (TypedCompare<bool>(propertyBag, "isVariable", true) == 0)
			{
				value = Jalnora.Elderen.Common.Types.FormVariabeInputType.Scalar;
				return true;
			}
			value = Jalnora.Elderen.Common.Types.FormVariabeInputType.Scalar;
			return false;
		}
		
		#endregion
		
		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden when UserMode is not Run or when FormType is "Text".
			if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) != 0 || TypedCompare<string>(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion
		
		#region IApplyResolver
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All four tests must hold: ControlType Edit, idATTISFORMULA not true in the context,
			// UserMode Run, and IsUserControl false. For example, an Edit user control returns
			// false.
			if (TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.Edit) == 0 && TypedCompareFromContext<bool>(propertyBag, "idATTISFORMULA", true) != 0 && TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) == 0 && TypedCompare<bool>(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
			return false;
		}
		
		#endregion

		#region IValuesResolver

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The list is returned unfiltered, so both items appear whatever the bag holds.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		
		#endregion

		#region IDependencyResolver
		
		private static string[] m_dependencies = new string[] {"FormType", "AttID", "ControlType", "IsUserControl", "isVariable"};

		/// <summary>
		/// Maps Scalar to the display name "Values" and Description to "Descriptions".
		/// GetValueFromName and GetNameFromValue translate between the two.
		/// </summary>
		private static ValuesItem[] m_values = new[] 
		{
			new ValuesItem(Jalnora.Elderen.Common.Types.FormVariabeInputType.Scalar, "Values"),
			new ValuesItem(Jalnora.Elderen.Common.Types.FormVariabeInputType.Description, "Descriptions")
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
