/*
 * Hides its property unconditionally. It still declares AttID and ColTitleExpression as the
 * properties it depends on, through a static array returned by GetDependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCColTitleResolver : FORMSFCResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
            return false;
        }
		
		#endregion
		
		#region IDependencyResolver
		
		private static string[] m_dependencies = new string[] {"AttID", "ColTitleExpression"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
