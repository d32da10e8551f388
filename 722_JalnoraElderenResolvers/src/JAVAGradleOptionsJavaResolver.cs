/*
 * Supplies a fixed JVM option string as the default and declares no dependencies, as nothing is
 * read from the property bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAGradleOptionsJavaResolver : JAVAResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "-Dorg.gradle.jvmargs=-Xmx1024m";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
}
