/*
 * Controls a DataProvider-typed property for edit controls. The property is shown only in Run mode
 * on non-Text forms and is valid only when the value is not null. It applies only when
 * DataSourceFromEdit is "DataProvider" and UserMode is Run.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCDataProviderEditResolver : FORMSFCResourceResolverBase, IVisibleResolver, IApplyResolver, IValidResolver
	{
		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Either test hides the property: a UserMode other than Run, or FormType equal to
			// "Text".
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
			// A null value fails. Any value that does not compare equal to null as a DataProvider
			// counts as valid.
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
			// Both tests must hold. For example, DataSourceFromEdit "Attributes" in Run mode makes
			// the property inapplicable.
			if (TypedCompare<string>(propertyBag, "DataSourceFromEdit", "DataProvider") == 0 && TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) == 0)
			{
				return true;
			}
			return false;
		}
		
		#endregion

		#region IDependencyResolver
		
		private static string[] m_dependencies = new string[] {"FormType", "DataSourceFromEdit"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
