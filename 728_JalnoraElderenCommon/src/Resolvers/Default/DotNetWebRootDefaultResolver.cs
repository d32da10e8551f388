// Written from its callers: the NETCORE and JAVA resolver factories register it as WebRoot's custom
// default, and 776's FixKBName asks GetDefaultWebRoot for the web root a generator has by default,
// to store it before the knowledge base is renamed. The tree does not give the form of a web root
// derived from the knowledge base's name, so this resolver gives no default of its own: the web
// root's default is the one its generator's basic resolver and loader give.
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class DotNetWebRootDefaultResolver : IDefaultResolver
	{
		public static string GetDefaultWebRoot(IPropertyBag properties, KBModel model)
		{
			object value;
			if (new DotNetWebRootDefaultResolver().GetDefaultValue(properties, out value))
				return value as string;
			return properties.GetPropertyValue<string>("WebRoot");
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
