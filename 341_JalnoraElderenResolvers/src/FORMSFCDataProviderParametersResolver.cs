/*
 * Decides visibility and applicability for its property. It is visible in Run mode unless FormType
 * is "Text". It applies only when three nested tests all pass: DataSourceFrom is "DataProvider",
 * the control has dynamic values, and UserMode is Run.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCDataProviderParametersResolver : FORMSFCResourceResolverBase, IVisibleResolver, IApplyResolver
	{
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
			// DataSourceFrom must be exactly "DataProvider". "Values" or "Attributes" fail here.
			if (TypedCompare<string>(propertyBag, "DataSourceFrom", "DataProvider") == 0)
			{
				// A dynamic-valued user control, a DynamicCombobox or a DynamicListBox each
				// qualifies. A plain Combobox does not.
				if (TypedCompare<bool>(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicCombobox) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicListBox) == 0)
				{
					// Even when the data source and control tests pass, the property applies only
					// in Run mode.
					if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) == 0)
					{
						return true;
					}
				}
			}
			return false;
		}
		
		#endregion

		#region IDependencyResolver
		
		private static string[] m_dependencies = new string[] {"FormType", "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
