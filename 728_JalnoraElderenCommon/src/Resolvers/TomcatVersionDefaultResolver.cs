/*
 * Defaults the Tomcat version key: Spring Boot projects get TOMCAT_10_1, and others map the
 * version reported by JavaCompilerDefaultResolver to a key, falling back to TOMCAT_8_9.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TomcatVersionDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<string>("JAVA_FRAMEWORK") == "JAVA_FRAMEWORK_SPRINGBOOT")
			{
				value = "TOMCAT_10_1";
				return true;
			}
			
			value = "TOMCAT_8_9";
			double tomcatVersion = JavaCompilerDefaultResolver.TomcatVersion;
			// Checks run top-down, e.g. 10.5 gives TOMCAT_10_1, 10.0 gives TOMCAT_10, and 9.0 or
			// 8.5 stay TOMCAT_8_9.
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

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
