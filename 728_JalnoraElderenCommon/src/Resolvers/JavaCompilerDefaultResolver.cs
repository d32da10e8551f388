/*
 * Locates Java and Tomcat installations from version subkeys in the Windows registry and supplies
 * the default javac.exe path. Each lookup reads the 64-bit registry view first and falls back to
 * the 32-bit view only when the 64-bit view has no subkeys. It then keeps that same view when
 * reading the chosen subkey's values. JDK versions are ranked by the integer before the first dot,
 * other Java keys by string comparison, and Tomcat versions by parsing the subkey name as a
 * decimal. The other Java resolvers call the static members for their own defaults.
 */
using System;
using Jalnora.Common.Helpers.RegistryUtilities;
using System.IO;
using System.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class JavaCompilerDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Registry key whose subkeys are Tomcat version numbers such as "9.0".
		/// </summary>
		private const string TOMCAT_REGISTRY_ENTRY = @"SOFTWARE\Apache Software Foundation\Tomcat";

		#region Java / JDK
		/// <summary>
		/// Tries the "JRE" key first and the "Java Runtime Environment" key only when the first
		/// yields null.
		/// </summary>
		public static string JREPath
		{
			get
			{
				return JavaInstallationPath("JRE") ?? JavaInstallationPath("Java Runtime Environment");
			}
		}

		private static string JavaInstallationPath(string registryKey)
		{
			return JavaInstallationPath(registryKey, null);
		}

		/// <summary>
		/// Returns the JavaHome value of the highest version subkey, or null when neither registry
		/// view has subkeys. When maxJavaVersionSupported is set, JDK versions above it are
		/// skipped; the limit has no effect for other keys.
		/// </summary>
		private static string JavaInstallationPath(string registryKey, int? maxJavaVersionSupported)
		{
			string[] javaVersions;
			uint javaOption = RegistryHelper.KEY_WOW64_64KEY;
			javaVersions = RegistryHelper.GetSubKeyNames(@"SOFTWARE\JavaSoft\" + registryKey, javaOption);

			// The option chosen here is reused by the GetValue calls below, so the path comes from
			// the same registry view the versions were listed from.
			if (javaVersions.Length == 0)
			{
				javaOption = RegistryHelper.KEY_WOW64_32KEY;
				javaVersions = RegistryHelper.GetSubKeyNames(@"SOFTWARE\JavaSoft\" + registryKey, javaOption);
				if (javaVersions.Length == 0)
					return null;
			}

                // Because this starts at 1, JDK subkeys whose major part is 1 or less, such as
                // "1.8", never pass the comparison below.
                int maximumVersion = 1;
                int eachVersion = 1;
                string javaPath = null;
                string maxVersion = "";
                string javaRegSubKey = @"SOFTWARE\JavaSoft\" + registryKey + @"\";

                if (registryKey == "JDK")
                {
                    foreach (string value in javaVersions)
                    {
                        eachVersion = IntegerVersionValue(value);
                        if (maximumVersion < eachVersion)
                        {
                            // Example: subkeys "11", "17" and "21" with a limit of 17 yield the
                            // JavaHome of "17"; "21" is skipped without raising maximumVersion.
                            if (maxJavaVersionSupported.HasValue && eachVersion > maxJavaVersionSupported)
                                continue; 
                            
                            // A missing or non-string JavaHome value still becomes the chosen
                            // path, as null.
                            javaPath = RegistryHelper.GetValue(javaRegSubKey + value, "JavaHome", javaOption) as string;
                            maximumVersion = eachVersion;
                        }
                    }
                }
                else
                {  
                    foreach (string value in javaVersions)
                    {
                        // Ranks by string comparison, so "1.8.0_301" outranks "1.8".
                        if (value.CompareTo(maxVersion) > 0)
                        {
                            javaPath = RegistryHelper.GetValue(javaRegSubKey + value, "JavaHome", javaOption) as string;
                            maxVersion = value;
                        }
                    }
                }
                            
			return javaPath;
		}

		/// <summary>
		/// Same search as JavaInstallationPath without a limit, but returns the winning subkey name
		/// instead of its JavaHome. Returns null when no subkeys exist and an empty string when no
		/// JDK subkey passes the comparison.
		/// </summary>
		private static string JavaInstallationVersion(string registryKey)
		{
			string[] javaVersions;
			uint javaOption = RegistryHelper.KEY_WOW64_64KEY;
			javaVersions = RegistryHelper.GetSubKeyNames(@"SOFTWARE\JavaSoft\" + registryKey, javaOption);

			if (javaVersions.Length == 0)
			{
				javaOption = RegistryHelper.KEY_WOW64_32KEY;
				javaVersions = RegistryHelper.GetSubKeyNames(@"SOFTWARE\JavaSoft\" + registryKey, javaOption);
				if (javaVersions.Length == 0)
					return null;
			}

                int maximumVersion = 1;
                int eachVersion = 1;
                string maxVersion = "";

                if (registryKey == "JDK")
                {
                    foreach (string value in javaVersions)
                    {
                        eachVersion = IntegerVersionValue(value);
                        if (maximumVersion < eachVersion)
                        {
                            maxVersion = value;
                            maximumVersion = eachVersion;
                        }
                    }
                }
                else
                {
                    foreach (string value in javaVersions)
                    {
                        if (value.CompareTo(maxVersion) > 0)
                            maxVersion = value;
                    }
                }           

			return maxVersion;
		}

		/// <summary>
		/// Android targets, flagged by the ANDROID property or the generator type, cap the "JDK"
		/// lookup at version 17; every other case searches uncapped. Both fall back to the "Java
		/// Development Kit" key. A null bag skips the Android check.
		/// </summary>
		public static string JDKPath(IPropertyBag properties)
		{
			string jdkDefPath;

			if (properties != null)
			{
				GxGenerator genProperty = properties.GetPropertyValue<GxGenerator>("GX_GENERATOR_PROP");
				if (properties.GetPropertyValue<bool>("ANDROID") ||
					genProperty.GeneratorType == GeneratorType.Android)
				{
					jdkDefPath = JavaInstallationPath("JDK", 17) ?? JavaInstallationPath("Java Development Kit");
					return jdkDefPath;
				}
			}

			jdkDefPath = JavaInstallationPath("JDK") ?? JavaInstallationPath("Java Development Kit");
			return jdkDefPath;
		}

		/// <summary>
		/// For the "JDK" key, returns the part before the first dot, so "17.0.2" gives "17". For
		/// the "Java Development Kit" key, returns the single character at index 2, so "1.8" gives
		/// "8".
		/// </summary>
		public static string JDKVersion
		{
			get
			{
				string version = JavaInstallationVersion("JDK");
				if (version != null)
					return VersionValue(version);

				version = JavaInstallationVersion("Java Development Kit");
				return version != null ? version.Substring(2, 1) : null;
			}
		}

		/// <summary>
		/// Int32.Parse throws when the part before the first dot is not an integer.
		/// </summary>
		private static int IntegerVersionValue(string value)
		{
			return Int32.Parse(VersionValue(value));
		}
		/// <summary>
		/// Returns the text before the first dot, or the whole string when there is no dot or the
		/// dot is the first character.
		/// </summary>
		private static string VersionValue(string value)
		{
			string version;
			int pos = value.IndexOf(".");
			if (pos > 0)
				version = value.Substring(0, pos);
			else
				version = value;

			return version;
		}
		#endregion

		#region Tomcat
		[Obsolete("Deprecated. Use JavaCompilerDefaultResolver.TomcatDefaultPath(BeldeLia) instead.", true)]
		public static string TomcatPath
		{
			get { return TomcatDefaultPath(null); }
		}

		/// <summary>
		/// Maps the generator's TOMCAT_VERSION to an exclusive upper bound on the installed
		/// version. TOMCAT_7 searches below 8, TOMCAT_8_9 below 10 and TOMCAT_10 below 10.1; any
		/// other value, or a null beldeLia, searches below 100. Returns the chosen install path, or
		/// null when nothing qualifies.
		/// </summary>
		public static string TomcatDefaultPath(BeldeLia beldeLia)
		{
			double maxTomcatVersion = 100;
			if (beldeLia != null)
			{
                switch (beldeLia.Generator.Properties.GetPropertyValue<string>("TOMCAT_VERSION"))
				{
					case "TOMCAT_7":
						maxTomcatVersion = 8;
						break;
					case "TOMCAT_8_9":
						maxTomcatVersion = 10;
						break;
					case "TOMCAT_10":
						maxTomcatVersion = 10.1;
						break;
					default:
						break;
			}        
			}
			string tomcatInstallPath;
			CalculateMaxTomcatVersionFromRegistry(maxTomcatVersion, out tomcatInstallPath);
			return tomcatInstallPath;
		}

		/// <summary>
		/// When the version key has no subkeys, reads InstallPath from the key itself. Otherwise it
		/// reads InstallPath from each subkey in turn and returns the value from the last subkey
		/// enumerated, even if that value is null.
		/// </summary>
		private static string TomcatRealPath(string subKey, string subKeyName, uint option)
		{
			string tomcatInstallPath = null;
			string[] subKeys = RegistryHelper.GetSubKeyNames(subKey + subKeyName, option);
			if (subKeys.Length == 0)
			{
				tomcatInstallPath = RegistryHelper.GetValue(subKey + subKeyName, "InstallPath", option) as string;
			}
			else
			{
				foreach (string value in subKeys)
				{
					tomcatInstallPath = RegistryHelper.GetValue(subKey + subKeyName + @"\" + value, "InstallPath", option) as string;
				}
			}
			return tomcatInstallPath;
		}

		/// <summary>
		/// Passes 0 as the bound, meaning no upper limit, and discards the path.
		/// </summary>
		public static double TomcatVersion
		{
			get { string tomcatInstallPath; return CalculateMaxTomcatVersionFromRegistry(0, out tomcatInstallPath); }
		}

		/// <summary>
		/// Returns the highest qualifying version and its install path. Returns 0 with a null path
		/// when neither registry view has Tomcat subkeys, and 5.4 with a null path when subkeys
		/// exist but none qualify.
		/// </summary>
		public static double CalculateMaxTomcatVersionFromRegistry(double maxVersiontoSearch, out string tomcatInstallPath)
		{
			tomcatInstallPath = null;
			uint tomcatOption = RegistryHelper.KEY_WOW64_64KEY;
			string[] tomcatVersions = RegistryHelper.GetSubKeyNames(TOMCAT_REGISTRY_ENTRY, tomcatOption);

			if (tomcatVersions.Length == 0)
			{
				tomcatOption = RegistryHelper.KEY_WOW64_32KEY;
				tomcatVersions = RegistryHelper.GetSubKeyNames(TOMCAT_REGISTRY_ENTRY, tomcatOption);

				if (tomcatVersions.Length == 0)
					return 0;
			}

			// Only versions strictly above this floor are considered.
			double maxTomcatVersion = 5.4; //MinSupportedVersion

			string tomcatRegSubKey = @"SOFTWARE\Apache Software Foundation\Tomcat\";
			string result;

			foreach (string value in tomcatVersions)
			{
				double dMyVersion;
				// Subkey names are parsed as invariant-culture decimals, so "9.0" gives 9.0; names
				// that don't parse are skipped.
				if (Double.TryParse(value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out dMyVersion))
				{
					if (dMyVersion > maxTomcatVersion)
					{
						// Example: keys "7.0", "8.5" and "9.0" select 7.0 with a bound of 8 and
						// 9.0 with a bound of 0. A version is accepted only if TomcatRealPath
						// returns a non-null path, so a key without one never raises the maximum.
						if (maxVersiontoSearch == 0 || dMyVersion < maxVersiontoSearch)
						{
							if ((result = TomcatRealPath(tomcatRegSubKey, value, tomcatOption)) != null)
							{
								maxTomcatVersion = dMyVersion;
								tomcatInstallPath = result;
							}
						}
					}
				}
			}
			return maxTomcatVersion;
		}
		#endregion

		#region Java Cloud SDK - MaxJava
		/// <summary>
		/// We can have two Java in registry if local client has more than one,(java8 and java11)
		/// JDK_DIR_JAVA can be a complete path "C:\Program Files\Java\jdk-19\bin\javac.exe" or use the user secondary entry.
		/// </summary>
		public static string GetNotDefaultJDKVersion(IPropertyBag properties, string defaultJavaVersion)
		{
			// Keeps the caller's default unless the release file under the JDK_DIR_JAVA location
			// yields a version.
			string returnJDKVersion = defaultJavaVersion;
			var jdkDirJavaProperty = properties.GetPropertyValue<DirectoryType>("JDK_DIR_JAVA");
			var path = jdkDirJavaProperty.Location;

			path = Path.Combine(path, "release");

			// Code to be compatible with versions below 9 of Java
			var javaProps = new Kajabity.Tools.Java.JavaProperties();
			Stream release = null;
			// Any failure, such as a missing file, a missing JAVA_VERSION entry or an unparsable
			// value, lands in the empty catch, and the default is returned.
			try
			{
				release = new FileStream(path, FileMode.Open, FileAccess.Read);
				javaProps.Load(release);
				// Example: JAVA_VERSION="1.8.0_301" becomes 1.8.0 once the quotes and everything
				// from the first underscore are removed; "17.0.2" is parsed unchanged.
				var javaVersion = Version.Parse(javaProps.GetProperty("JAVA_VERSION").Replace("\"", "").Split(new char[] { '_' })[0]);// Split " _ " because we can have for example jdk-18.0.1.1 (in Java 9+ the version is represented by major.minor.build major is the most important)
				// Releases before Java 9 carry 1 as the major number, so the minor number is the
				// real version: 1.8.0 gives "8" and 17.0.2 gives "17".
				if (javaVersion.Major == 1)// Java type in releases 8 and below is : 1.X "java version="1.8""
					returnJDKVersion = javaVersion.Minor.ToString();// example 8
				else
					returnJDKVersion = javaVersion.Major.ToString();// Possibles values javaVersion => "18","18.0.1" , "18.0.1.1"  (java > 8) 
			}
			catch
			{
				// Nothing to do
			}
			finally
			{
				// Close runs in finally, so the file handle is released even when parsing throws.
				if (release != null)
				{
					release.Close();
				}
			}
			return returnJDKVersion;
		}

		#endregion

		#region IDefaultResolver Members

		/// <summary>
		/// Returns jdk\bin\javac.exe when a JDK is found; otherwise returns the bare "javac.exe"
		/// with false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string jdkPath = JDKPath(properties);

			if (jdkPath == null)
			{
				value = "javac.exe";
				return false;
			}

			value = Path.Combine(jdkPath, @"bin\javac.exe");
			return true;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}

		#endregion
	}
}
