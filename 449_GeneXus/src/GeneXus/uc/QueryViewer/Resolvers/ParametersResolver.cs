/*
 * Hides the parameters property for external queries and shows it whenever UserMode differs from
 * "1". IsExternalQuery is its only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class ParametersResolver : ResolverBase, IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			return !ResolverHelper.IsExternalQuery(properties);
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"IsExternalQuery"});
		}
	}
}
