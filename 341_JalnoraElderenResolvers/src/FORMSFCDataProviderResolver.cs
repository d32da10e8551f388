/*
 * Resolves a DataProvider-typed property for controls whose values come from a data provider.
 * IsVisible requires Run mode and a FormType other than "Text", and IsValid rejects null.
 * IsApplicable needs DataSourceFrom "DataProvider", a dynamic-valued control and Run mode, and
 * ControlType, IsUserControlWithDynamicValues and DataSourceFrom are listed as dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCDataProviderResolver : FORMSFCResourceResolverBase, IVisibleResolver, IApplyResolver, IValidResolver
	{
		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A UserMode other than Run, or FormType "Text", hides the property.
			if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) != 0 || TypedCompare<string>(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}
		
		#endregion
		
		#region IValidResolver

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A null value is invalid. Any non-null value passing the DataProvider comparison is
			// accepted.
			if (Compare<Jalnora.Elderen.Common.Objects.DataProvider>(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (Compare<Jalnora.Elderen.Common.Objects.DataProvider>(propertyBag, value, null) == 0)
			{
				return false;
			}
			return true;
		}
		
		#endregion
		
		#region IApplyResolver
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Only DataSourceFrom "DataProvider" can apply. For example, with "Attributes" the
			// method returns false at once.
			if (TypedCompare<string>(propertyBag, "DataSourceFrom", "DataProvider") == 0)
			{
				// The control must be dynamic: IsUserControlWithDynamicValues true, or ControlType
				// DynamicCombobox or DynamicListBox.
				if (TypedCompare<bool>(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicCombobox) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicListBox) == 0)
				{
					// The last test is UserMode Run. A DynamicListBox bound to a data provider in
					// Default mode is therefore not applicable.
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
		
		/// <summary>
		/// This array is static and shared. It names FormType, DataSourceFrom,
		/// IsUserControlWithDynamicValues and ControlType as the inputs of these checks.
		/// </summary>
		private static string[] m_dependencies = new string[] {"FormType", "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
