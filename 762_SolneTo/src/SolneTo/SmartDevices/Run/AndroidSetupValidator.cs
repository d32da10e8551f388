/*
 * Checks the Android environment settings: a keystore file, a JDK directory and an Android SDK
 * directory. Each public Validate method returns false at the first failed check and writes an
 * error to CommonServices.Output, and true when all checks pass. The JDK check reads the JDK's
 * "release" file as Java properties. The SDK check walks the static component list, reads each
 * component's source.properties and compares its Pkg.Revision against that component's
 * requirement. Every failing component is collected and reported together as one error that
 * carries a requirements link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Kajabity.Tools.Java;

using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace SolneTo.SmartDevices.Run
{
	internal class AndroidSetupValidator
	{
		/// <summary>
		/// Each entry's relative path is resolved under the SDK root. For EXACT entries the folder
		/// name and the version match, so only that one build-tools folder counts. The ANY entry
		/// has a null version, which is never compared.
		/// </summary>
		private static readonly List<AndroidSdkComponent> ANDROID_SDK_COMPONENTS = new List<AndroidSdkComponent>
		{
			new AndroidSdkComponent("Android SDK Tools", "tools", new Version("25.1.7"), VersionRequirementType.MINIMUM),
			new AndroidSdkComponent("Android SDK Platform-tools", "platform-tools", new Version("23.1"), VersionRequirementType.MINIMUM),
			new AndroidSdkComponent("Android SDK Build-tools", Path.Combine("build-tools", "23.0.2"), new Version("23.0.2"), VersionRequirementType.EXACT),
			new AndroidSdkComponent("Android 7.0 (API 24) SDK Platform", Path.Combine("platforms", "android-24"), null, VersionRequirementType.ANY),
			new AndroidSdkComponent("Android Support Repository", Path.Combine("extras", "android", "m2Repository"), new Version("36.0.0"), VersionRequirementType.MINIMUM),
			new AndroidSdkComponent("Google Repository", Path.Combine("extras", "google", "m2Repository"), new Version("28.0.0"), VersionRequirementType.MINIMUM)
		};

		/// <summary>
		/// MINIMUM passes when the revision is at least Version, EXACT only on equality, and ANY on
		/// any revision that parses.
		/// </summary>
		internal enum VersionRequirementType { MINIMUM, EXACT, ANY }

		internal class AndroidSdkComponent
		{
			public string Name { get; private set; }
			public string RelativePath { get; private set; }
			public Version Version { get; private set; }
			public VersionRequirementType VersionRequirementType { get; private set; }

			/// <summary>
			/// Version is left null, so this constructor suits only ANY requirements.
			/// </summary>
			public AndroidSdkComponent(string name, string relativePath) : this(name, relativePath, null, VersionRequirementType.ANY)
			{  }

			public AndroidSdkComponent(string name, string relativePath, Version version, VersionRequirementType versionRequirementType)
			{
				Name = name;
				RelativePath = relativePath;
				Version = version;
				VersionRequirementType = versionRequirementType;
			}
		}

		// Validations called from Android env properties
		public bool ValidateKeyStoreFilePath(PropDefinition def, FileType keystoreFile)
		{
			if (!File.Exists(keystoreFile.Location))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatFileNotFound(keystoreFile.Location, def.DisplayName));
				return false;
			}

			return true;
		}

		/// <summary>
		/// The checks run in order: null, then existence, then the release file. A later check runs
		/// only after the earlier ones pass.
		/// </summary>
		public bool ValidateJDKPath(PropertyManager.PropertySpecDescriptor desc, DirectoryType jdkDir)
		{
			if (jdkDir == null)
			{
				CommonServices.Output.AddErrorLine($"{Strings.FormatAndroidMissingRequiredEnvironmentProperty(desc.DisplayName)} {Strings.AndroidJDKRequirements}");
				return false;
			}

			if (!Directory.Exists(jdkDir.Location))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatDirectoryNotFound(jdkDir.Location, desc.DisplayName));
				return false;
			}

			if (!IsCorrectVersionOfJDK(jdkDir.Location))
			{
				CommonServices.Output.AddErrorLine($"{Strings.AndroidInvalidJDKVersion} {Strings.AndroidJDKRequirements}");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Only the null case and the missing-components case attach the requirements link. A
		/// nonexistent directory gives a plain error.
		/// </summary>
		public bool ValidateAndroidSDKPath(PropertyManager.PropertySpecDescriptor desc, DirectoryType androidSdkDir)
		{
			if (androidSdkDir == null)
			{
				string errorLine = Strings.FormatAndroidMissingRequiredEnvironmentProperty(desc.DisplayName);
				AddErrorLineWithAndroidRequirementsDocLink(errorLine);
				return false;
			}

			if (!Directory.Exists(androidSdkDir.Location))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatDirectoryNotFound(androidSdkDir.Location, desc.DisplayName));
				return false;
			}

			List<AndroidSdkComponent> missing = CheckAndroidSDKComponents(androidSdkDir.Location);
			if (missing.Count > 0)
			{
				ReportMissingComponents(missing);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Internal so that callers holding their own list of missing components can report it in
		/// the same format.
		/// </summary>
		internal void ReportMissingComponents(List<AndroidSdkComponent> components)
		{
			string errorLine = FormatMissingSDKComponentsStatement(components);
			AddErrorLineWithAndroidRequirementsDocLink(errorLine);
		}

		private void AddErrorLineWithAndroidRequirementsDocLink(string message)
		{
			UrlPosition position = new UrlPosition(Strings.AndroidSDKRequirementsLink, Strings.AndroidSDKRequirementsLinkText);
			OutputError error = new OutputError(message, MessageLevel.Error, position);
			CommonServices.Output.Add(error);
		}

		/// <summary>
		/// A missing or unreadable release file, or a missing JAVA_VERSION or OS_ARCH key, counts
		/// as a wrong JDK.
		/// </summary>
		private bool IsCorrectVersionOfJDK(string jdkDirectoryPath)
		{
			string releaseFilePath = Path.Combine(jdkDirectoryPath, "release");
			JavaProperties jdkReleaseProps = LoadJavaPropertiesFromFile(releaseFilePath);
			if (jdkReleaseProps == null)
			{
				return false;
			}

			string version = jdkReleaseProps.GetProperty("JAVA_VERSION");
			string arch = jdkReleaseProps.GetProperty("OS_ARCH");

			if (version == null || arch == null)
			{
				return false;
			}

			// Remove double quotes
			version = version.Replace("\"", "");
			arch = arch.Replace("\"", "");

			// For example, "1.8.0_121" becomes 1.8.0, whose Minor is 8, which passes the >= 7
			// test.
			string versionToCheck = version.Split('_')[0];

			// On a 64-bit OS the JDK must report "amd64", and on a 32-bit OS it must report
			// "i586".
			bool isCorrectArch = (Environment.Is64BitOperatingSystem && arch.Equals("amd64")) ||
								 (!Environment.Is64BitOperatingSystem && arch.Equals("i586"));

			//Android requires Version greater or equals to 1.7
			return Version.Parse(versionToCheck).Minor >= 7 && isCorrectArch;
		}

		private List<AndroidSdkComponent> CheckAndroidSDKComponents(string androidSdkPath)
		{
			List<AndroidSdkComponent> missing = new List<AndroidSdkComponent>();
			foreach (AndroidSdkComponent component in ANDROID_SDK_COMPONENTS)
			{
				if (!HasRequiredComponent(androidSdkPath, component))
				{
					missing.Add(component);
				}
			}
			return missing;
		}

		/// <summary>
		/// Any failure to load the file, a missing Pkg.Revision key or an unparseable revision
		/// counts as a missing component. For example, a Pkg.Revision of "25" parses as 25.0.0,
		/// which is at least 25.1.7? No: 25.0.0 is below 25.1.7, so the tools entry fails.
		/// </summary>
		internal bool HasRequiredComponent(string androidSdkPath, AndroidSdkComponent component)
		{
			string propertiesFilePath = Path.Combine(androidSdkPath, component.RelativePath, "source.properties");
			JavaProperties properties = LoadJavaPropertiesFromFile(propertiesFilePath);
			if (properties == null)
			{
				return false;
			}

			string revisionString = properties.GetProperty("Pkg.Revision");
			if (revisionString == null)
			{
				return false;
			}

			Version version = ParseRevision(revisionString);
			if (version == null)
			{
				return false;
			}

			// The default branch covers ANY, so presence plus a parseable revision is enough.
			switch (component.VersionRequirementType)
			{
				case VersionRequirementType.MINIMUM:
					return version >= component.Version;
				case VersionRequirementType.EXACT:
					return version == component.Version;
				default:
					return true;
			}
		}

		/// <summary>
		/// Any exception from opening or parsing the file yields null, which callers treat as
		/// absent. The finally block closes the stream on both paths.
		/// </summary>
		private JavaProperties LoadJavaPropertiesFromFile(string filePath)
		{
			JavaProperties properties = new JavaProperties();
			Stream stream = null;
			try
			{
				stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
				properties.Load(stream);
			}
			catch (Exception)
			{
				properties = null;
			}
			finally
			{
				if (stream != null)
				{
					stream.Close();
				}
			}
			return properties;
		}

		/// <summary>
		/// Plain integers fall through to int parsing. For example, "25" becomes 25.0.0, while a
		/// non-numeric text yields null.
		/// </summary>
		private Version ParseRevision(string revision)
		{
			Version version;
			if (!Version.TryParse(revision, out version))
			{
				//Some revisions are plain numbers rather than valid versions, but should work for us
				int versionValue;
				if (!int.TryParse(revision, out versionValue))
				{
					return null;
				}
				version = new Version(versionValue, 0, 0);
			}
			return version;
		}

		/// <summary>
		/// Builds a heading, then one "- " line per component, then the SDK manager hint and the
		/// requirements text, each separated by a newline.
		/// </summary>
		private string FormatMissingSDKComponentsStatement(List<AndroidSdkComponent> missingComponents)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(Strings.AndroidMissingSDKComponents);
			builder.Append(Environment.NewLine);

			foreach (AndroidSdkComponent component in missingComponents)
			{
				builder.Append($"- {FormatMissingSDKComponent(component)}");
				builder.Append(Environment.NewLine);
			}

			builder.Append(Strings.AndroidOpenSDKManager);
			builder.Append(Environment.NewLine);
			builder.Append(Strings.AndroidSDKRequirements);

			return builder.ToString();
		}

		/// <summary>
		/// For example, the build-tools entry yields "Android SDK Build-tools (Rev. 23.0.2
		/// exactly)".
		/// </summary>
		private string FormatMissingSDKComponent(AndroidSdkComponent component)
		{
			switch (component.VersionRequirementType)
			{
				case VersionRequirementType.MINIMUM:
					return $"{component.Name} (Rev. {component.Version} or later)";
				case VersionRequirementType.EXACT:
					return $"{component.Name} (Rev. {component.Version} exactly)";
				default:
					return $"{component.Name} (Any revision)";
			}
		}
	}
}
