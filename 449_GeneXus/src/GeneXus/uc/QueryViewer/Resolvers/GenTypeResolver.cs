/*
 * Supplies a hidden default that names the generator family of the target model in the model's
 * environment. The value is "java" when the model generator's Generator value is 12, and "net"
 * otherwise.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Helpers;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class GenTypeResolver : IVisibleResolver, IResolver, IDefaultResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			// Returns null rather than an empty array; this type does not derive from
			// ResolverBase.
			return null;
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (GenericHelper.GetModelGenerator(Jalnora.Elderen.Common.Resolvers.ResolverHelper.GetModel(properties).Environment.TargetModel).Generator == 12)
			{
				value = "java";
			}
			else
			{
			    // Every Generator value other than 12 yields "net".
			    value = "net";
			}
			return true;
		}
	}
}
