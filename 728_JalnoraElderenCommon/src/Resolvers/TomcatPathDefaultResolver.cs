/*
 * Defaults the Tomcat path to a DirectoryType built from the Tomcat default path computed for the
 * model viewed as BeldeLia; it always reports success.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TomcatPathDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = new DirectoryType(JavaCompilerDefaultResolver.TomcatDefaultPath(ResolverHelper.GetModel(properties).GetAs<BeldeLia>()));
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
