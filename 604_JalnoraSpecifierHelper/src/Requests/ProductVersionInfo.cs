/*
 * Reports the product version and revision, which are worked out once from the executing
 * assembly's informational version and kept in static fields.
 */
using System.Reflection;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.Generics;


namespace Jalnora.Specifier.Helper.Requests
{
	public class ProductVersionInfo
	{
		private static readonly string defaultVersion;

		private static readonly string defaultRevision;

		private static string productVersion;

		private static string productRevision;

		public static string i_product_version()
		{
			try
			{
				// Parsing runs again only while productVersion is null or empty. After that the
				// cached value is returned.
				if (string.IsNullOrEmpty(productVersion))
				{
					if (AssemblyHelper.TryParseProductVersion(TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(Assembly.GetExecutingAssembly()).InformationalVersion, out var assemblyMajorVersion, out var assemblyMinorVersion, out var assemblyBuildNumber, out var revision, out var _))
					{
						// The format receives major, minor, build number and revision, in that
						// order.
						productVersion = string.Format(qZdWvqGMnV(32558), assemblyMajorVersion, assemblyMinorVersion, assemblyBuildNumber, revision);
						productRevision = revision;
					}
					else
					{
						productVersion = defaultVersion;
						productRevision = defaultRevision;
					}
				}
				return productVersion;
			}
			catch
			{
				// Any exception returns defaultVersion and leaves the cache as it is.
				return defaultVersion;
			}
		}

		public static string i_product_revision()
		{
			if (string.IsNullOrEmpty(productRevision))
			{
				// productRevision is filled only as a side effect of i_product_version.
				i_product_version();
			}
			return productRevision;
		}

		static ProductVersionInfo()
		{
			defaultVersion = qZdWvqGMnV(32592);
			defaultRevision = qZdWvqGMnV(3202);
		}
		// The hidden-string decoder this class calls is not in the tree: a missing decoder gives "".
		static string qZdWvqGMnV(int id) { return ""; }
	}
}
