/*
 * Sets the initial Tomcat path from the default path computed with no model, so it reads nothing
 * from the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TomcatPathInitialResolver : IInitialValueResolver
	{
		public bool GetInitialValue(IPropertyBag properties, out object value)
		{
			value = new DirectoryType(JavaCompilerDefaultResolver.TomcatDefaultPath(null));
			return true;
		}
	}
}
