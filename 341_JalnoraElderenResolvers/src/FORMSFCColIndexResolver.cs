/*
 * Governs an index property tied to AttNumDim. It defaults to the string "1" and is visible only
 * when AttNumDim is "2". It rejects a null Attribute value only in that two-dimensional case, and
 * it applies only when UserMode is Run.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCColIndexResolver : FORMSFCResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		#region IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "1", not a number, and it is always supplied because the
			// method returns true.
			value = "1";
			return true;
		}

		#endregion

		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			// AttNumDim is compared as a string. Any value other than "2", for example "1", hides
			// the property.
			if (TypedCompare<string>(propertyBag, "AttNumDim", "2") != 0)
			{
				return false;
			}

			return true;
		}

		#endregion
		
		#region IValidResolver

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A null value is invalid only when AttNumDim is "2". With AttNumDim "1", a null value
			// passes.
			if (Compare<Jalnora.Elderen.Common.Objects.Attribute>(propertyBag, value, null) == 0 && TypedCompare<string>(propertyBag, "AttNumDim", "2") == 0)
			{
				return false;
			}

			if (Compare<Jalnora.Elderen.Common.Objects.Attribute>(propertyBag, value, null) == 0 && TypedCompare<string>(propertyBag, "AttNumDim", "2") == 0)
			{
				return false;
			}

			return true;
		}

		#endregion
		
		#region IApplyResolver

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applicability ignores AttNumDim and depends only on UserMode being Run.
			if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region IDependencyResolver
		
		private static string[] m_dependencies = new string[] {"AttNumDim"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
