/*
 * Shows the external-query flag only when CompareFromContext reports that UserMode differs from
 * "1". The dependency list is empty.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class IsExternalQueryResolver : ResolverBase, IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			return base.CompareFromContext(properties, "UserMode", "1") != 0;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
