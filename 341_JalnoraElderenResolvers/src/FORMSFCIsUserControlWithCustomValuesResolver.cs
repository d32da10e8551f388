/*
 * IsVisible returns false on every path, so the property is never shown, in Run mode or any other.
 * FormType is nonetheless declared as its single dependency through a shared static array.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCIsUserControlWithCustomValuesResolver : FORMSFCResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) == 0)
			{
				TypedCompare<string>(propertyBag, "FormType", "Text");
			}
			return false;
		}
		
		#endregion

		#region IDependencyResolver
		
		private static string[] m_dependencies = new string[] {"FormType"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
