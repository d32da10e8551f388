/*
 * Maps the Tomcat version from JavaCompilerDefaultResolver to the initial key, with the same
 * mapping as the default resolver but no Spring Boot case; only exactly 7.0 gives TOMCAT_7.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TomcatVersionInitialResolver : IInitialValueResolver
	{
		public bool GetInitialValue(IPropertyBag properties, out object value)
		{
			value = "TOMCAT_8_9";
			double tomcatVersion = JavaCompilerDefaultResolver.TomcatVersion;
			if (tomcatVersion == 7.0)
			{
				value = "TOMCAT_7";
			}
			else if (tomcatVersion >= 10.1)
			{
				value = "TOMCAT_10_1";
			}
			else if (tomcatVersion >= 10.0)
			{
				value = "TOMCAT_10";
			}
			return true;
		}
	}
}
