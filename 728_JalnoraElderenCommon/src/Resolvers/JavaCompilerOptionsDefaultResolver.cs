/*
 * Builds the default javac options. The result is the memory flag alone, or the memory flag plus
 * -source and -target when deploying to the cloud with a JDK newer than the user's configured
 * cloud JDK version.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class JavaCompilerOptionsDefaultResolver : IDefaultResolver
	{
		private const string DEFAULT_VALUE = "-J-Xmx1024m";

		private const int MIN_JAVA_VERSION = 8;

		/// <summary>
		/// Reported as this default's dependencies; JDK_DIR_JAVA is read from the bag and
		/// DEPLOY_CLOUD from the generator.
		/// </summary>
		private readonly string[] m_Dependencies = { "DEPLOY_CLOUD", "JDK_DIR_JAVA" };

		#region IDefaultResolver Members

		/// <summary>
		/// Gets the default value from the "registry" resolver
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			GxGenerator gxGenerator = ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator;
			value = DEFAULT_VALUE;
			if (gxGenerator.GetValueString("DEPLOY_CLOUD").Equals("Yes"))
			{
				string maxJavaVersionUserSetting = ConfigurationHelper.GetUserSetting("DeployToCloudServerJDK", String.Empty);
				string currentJDKVersion = JavaCompilerDefaultResolver.JDKVersion;
				// An explicitly set JDK_DIR_JAVA replaces the registry-derived version with the
				// one in that JDK's release file.
				if (!properties.IsPropertyDefault("JDK_DIR_JAVA"))
					currentJDKVersion = JavaCompilerDefaultResolver.GetNotDefaultJDKVersion(properties, currentJDKVersion);

				if (!string.IsNullOrEmpty(currentJDKVersion) && !string.IsNullOrEmpty(maxJavaVersionUserSetting))
				{
					int currentJdkVersion, maxVersion;
					// A failed parse leaves 0, which is below MIN_JAVA_VERSION, so the plain
					// default is kept.
					int.TryParse(currentJDKVersion, out currentJdkVersion);
					int.TryParse(maxJavaVersionUserSetting, out maxVersion);
					// Example: current JDK "17" with setting "11" gives "-J-Xmx1024m -source 11
					// -target 11"; current "11" with setting "17" leaves the default.
					if (currentJdkVersion >= MIN_JAVA_VERSION && maxVersion >= MIN_JAVA_VERSION && currentJdkVersion > maxVersion)
						value = value?.ToString() + @" -source " + maxJavaVersionUserSetting + @" -target " + maxJavaVersionUserSetting;
				}
			}
			return true;
		}

		/// <summary>
		/// All the propeties that are needed to calculate the defualt
		/// </summary>
		/// <returns>The dependecies of the resolver</returns>
		public string[] GetDependencies()
		{
			return m_Dependencies;
		}

		#endregion
	}
}
