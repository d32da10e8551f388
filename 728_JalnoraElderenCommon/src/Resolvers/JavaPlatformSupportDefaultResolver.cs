/*
 * Chooses between JAVA_EE and JAKARTA_EE from the generator's Java framework, Tomcat version and
 * cloud deployment settings.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class JavaPlatformSupportDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var beldeLia = ResolverHelper.GetModel(properties).GetAs<BeldeLia>();
			// Spring Boot always maps to JAKARTA_EE, whatever the Tomcat or cloud settings.
			if (beldeLia.Generator.Properties.GetPropertyValue<string>("JAVA_FRAMEWORK") == "JAVA_FRAMEWORK_SPRINGBOOT")
			{
				value = "JAKARTA_EE";
				return true;
			}

			GxGenerator generator = ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator;
			value = "JAVA_EE";
			var tomcatVersion = generator.GetValueString("TOMCAT_VERSION");
			// JAVA_EE is kept only for TOMCAT_7, TOMCAT_8_9 or cloud deployment; for example,
			// TOMCAT_10 with DEPLOY_CLOUD "No" gives JAKARTA_EE.
			if (!tomcatVersion.Equals("TOMCAT_7") &&
			   !tomcatVersion.Equals("TOMCAT_8_9") && 
				!generator.GetValueString("DEPLOY_CLOUD").Equals("Yes"))
				value = "JAKARTA_EE";
					
			return true;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}

		#endregion
	}
}
