/*
 * Defaults the use-annotations setting to "Yes". It returns "No" only when the environment is not
 * deployed to the cloud and the Tomcat version formats as "6.0". The resolver declares an empty
 * dependency list.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class UseAnnotationsDefaultResolver : IDefaultResolver
	{
		#region Resolver
		internal static string TomcatVersion
		{
			get
			{
				// The format keeps one to four decimals using invariant culture, so 6 becomes
				// "6.0" and 8.55 becomes "8.55".
				return JavaCompilerDefaultResolver.TomcatVersion.ToString("0.0###", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			BeldeLia model = ResolverHelper.GetModel(properties).GetAs<BeldeLia>();
			// Cloud deployment settles the value as "Yes" without looking at the Tomcat version.
			if (model.Environment.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
			{
				value = "Yes";
			}
			else
			{
				value = "Yes";
				string tomcatVersion = TomcatVersion;
				if (tomcatVersion == "6.0")
				{
					value = "No";
				}
			}
			return true;
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private string[] m_dependencies = new string[] { };
		#endregion

	}

}
