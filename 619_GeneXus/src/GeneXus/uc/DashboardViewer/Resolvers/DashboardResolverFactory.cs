/*
 * Tells the property system which resolvers the dashboard viewer uses. Only three property names
 * get default resolvers and two get visibility resolvers; every other hook returns null for all
 * names.
 */
using Jalnora.Common.Properties;

namespace GeneXus.uc.DashboardViewer.Resolvers
{
    public class DashboardResolverFactory : IResolverFactory
    {		
		#region IResolverFactory Members
		public IApplyResolver GetApplyResolver(string propName)
		{
			return null;
		}

		public IContextResolver GetContextResolver()
		{
			return null;
		}

		public IApplyResolver GetCustomApplyResolver(string propName)
		{
			return null;
		}

		public IDefaultResolver GetCustomDefaultResolver(string propName)
		{
			return null;
		}

		public IReadOnlyResolver GetCustomReadOnlyResolver(string propName)
		{
			return null;
		}

		public IValidResolver GetCustomValidResolver(string propName)
		{
			return null;
		}

		public IValuesResolver GetCustomValuesResolver(string propName)
		{
			return null;
		}

		public IVisibleResolver GetCustomVisibleResolver(string propName)
		{
			return null;
		}

		/// <summary>
		/// A new resolver instance is created on each call. Names outside the three constants fall
		/// back to null, meaning no custom default.
		/// </summary>
		public IDefaultResolver GetDefaultResolver(string propName)
		{
		    switch (propName)
		    {
		        case DashboardViewerProperties.ApplicationNamespace: return new ApplicationNamespaceResolver();
					case DashboardViewerProperties.ObjectCall: return new ObjectCallResolver();
					case DashboardViewerProperties.TranslationType: return new TranslationTypeResolver();
				default: return null;
		    }
		}

		public IAfterSetValueHandler GetOnAfterSetValueHandler(string propName)
		{
			return null;
		}

		public IReadOnlyResolver GetReadOnlyResolver(string propName)
		{
			return null;
		}

		public IResourceManagerResolver GetResourceManagerResolver(string propName)
		{
			return null;
		}

		public IValidResolver GetValidResolver(string propName)
		{
			return null;
		}

		public IValuesResolver GetValuesResolver(string propName)
		{
			return null;
		}

		/// <summary>
		/// ObjectCall has a default but no visibility resolver here, so only ApplicationNamespace
		/// and TranslationType are hidden.
		/// </summary>
		public IVisibleResolver GetVisibleResolver(string propName)
		{
		    switch (propName)
		    {
						case DashboardViewerProperties.ApplicationNamespace: return new ApplicationNamespaceResolver();
						case DashboardViewerProperties.TranslationType: return new TranslationTypeResolver();
						default: return null;
		    }
		}
		#endregion
	}
}
