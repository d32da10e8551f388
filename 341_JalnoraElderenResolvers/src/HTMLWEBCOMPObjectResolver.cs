/*
 * Resolver for the HTMLWEBCOMP Object property that adds only a GetDependencies returning null.
 */
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLWEBCOMPObjectResolver : HTMLWEBCOMPResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
