/*
 * Makes its property applicable on every form except those whose FormType is "Text". FormType is
 * declared as the only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCTooltipResolver : FORMSFCResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any FormType other than "Text", including an unset one that does not compare equal,
			// makes the property apply.
			if (TypedCompare<string>(propertyBag, "FormType", "Text") != 0)
			{
				return true;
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
