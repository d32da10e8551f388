using System;
using System.Text.RegularExpressions;
using Jalnora.Common.Helpers.IO;
using System.IO;
using Jalnora.Common.Exceptions;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Common.Helpers.MSBuild
{
	public class MSBuildHelper
	{
		private const string MSBUILD_EXE = "MSBuild.exe";
		public const string EXTERNAL_REFERENCE = "GxExternalReference";

		private const string RESOURCE = "resource";

		private static readonly char[] PROP_SEPARATOR = { ';', ' ', ':' };
		private static readonly char[] PROP_EQUAL_SEPARATOR = { '=' };

		private static readonly char[] FLAG_SEPARATOR = { ' ', '/' };
		private static readonly char[] FLAG_EQUAL_SEPARATOR = { ':' };

		public const string CONFIGURATION = "Configuration";
		public const string CONFIGURATION_DEFAULT = "Release";

		public const string MSBUILD_V40 = "4.0"; //Visual Studio 2010
		public const string MSBUILD_V12 = "12.0"; //Visual Studio 2013
		public const string MSBUILD_V14 = "14.0"; //Visual Studio 2015
		public const string DEFAULT_MSBUILD_VERSION = MSBUILD_V14;
		
		private static readonly Dictionary<string, string> m_MSBuildToolsVersions = new Dictionary<string, string>();
		private static readonly string m_MSBuildToolsVersion;
		private static readonly string m_MSbuildPath;
		private static readonly ConcurrentDictionary<string, Regex> m_NormalizationRegex = new ConcurrentDictionary<string, Regex>();

		private static readonly DelimiterHandler m_SimpleDelimiter = new DelimiterHandler("\"", "");
		private static readonly DelimiterHandler m_EscapedDelimiter = new DelimiterHandler("\\\"", "\"");

		/// <summary>
		/// Versions are probed newest first. Every version whose directory exists goes into
		/// m_MSBuildToolsVersions.
		/// </summary>
		static MSBuildHelper()
		{
			string[] versionArray = { MSBUILD_V14, MSBUILD_V12, MSBUILD_V40 };
			foreach (string toolsVer in versionArray)
			{
				m_MSbuildPath = RegistryUtilities.RegistryHelper.FindPathValue(@"SOFTWARE\Microsoft\MSBuild\ToolsVersions\" + toolsVer, "MSBuildToolsPath");
				if (!string.IsNullOrEmpty(m_MSbuildPath))
				{
					if (Directory.Exists(m_MSbuildPath))
					{
						m_MSBuildToolsVersions[toolsVer] = m_MSbuildPath;
						// Because of the probe order, this ends holding the oldest version found.
						m_MSBuildToolsVersion = toolsVer;
					}
				}
			}
		}

		public static string MSBuildToolsPath
		{
			get { return m_MSbuildPath; }
		}

		public static string FullMSBuildExePath()
		{
			// Path.Combine throws ArgumentNullException when MSBuildToolsPath is null.
			return Path.Combine(MSBuildToolsPath, MSBUILD_EXE);
		}

		/// <summary>
		/// Only V40 gets its own path, and only when 4.0 was found. Every other request uses
		/// MSBuildToolsPath.
		/// </summary>
		public static string FullMSBuildExePath(FrameworkVersion preferredVersion)
		{
			if (preferredVersion == FrameworkVersion.V40)
			{
				if (m_MSBuildToolsVersions.ContainsKey(MSBUILD_V40))
					return Path.Combine(m_MSBuildToolsVersions[MSBUILD_V40], MSBUILD_EXE);
				else
					return Path.Combine(MSBuildToolsPath, MSBUILD_EXE);
			}
			else
			{
				return Path.Combine(MSBuildToolsPath, MSBUILD_EXE);
			}
		}

		public static string MSBuildToolsVersion
		{
			get { return m_MSBuildToolsVersion; }
		}

		/// <summary>
		/// Returns the value of an msbuild property, or msbuildOptionDefaultValue if it isn't found.
		/// Properties are typically following -p: (MSBuildPropertyPrefix), and are separated by space or ';'.
		/// Note that in ST generated files, it could also be separated by ':' check GenerateComponents.MSBuildProperties.vm
		/// It parses a string splitting it using ' ', ':', ';'  and takes the value of the first string whose format is 'xxx=xyz'
		/// where xxx is msbuildOptionKey.
		/// If xxx doesn't exist in msbuildOptions or has no value, msbuildOptionDefaultValue is returned.
		/// </summary>
		/// <param name="msbuildOptions"></param>
		/// <param name="msbuildOptionKey"></param>
		public static string GetMsBuildProperty(string msbuildOptions, string msbuildOptionKey, string msbuildOptionDefaultValue)
		{
			return GetMsBuildOption(msbuildOptions, msbuildOptionKey, msbuildOptionDefaultValue, PROP_SEPARATOR, PROP_EQUAL_SEPARATOR);
		}

		/// <summary>
		/// Returns the value of an msbuild flag, or msbuildOptionDefaultValue if it isn't found.
		/// It parses a string splitting it using ' ' or '/'  and takes the value of the first string whose format is 'xxx:yyy'
		/// where xxx is msbuildOptionKey.
		/// If xxx doesn't exist in msbuildOptions or has no value, msbuildOptionDefaultValue is returned.
		/// </summary>
		/// <param name="msbuildOptions"></param>
		/// <param name="msbuildOptionKey"></param>
		public static string GetMsBuildFlag(string msbuildOptions, string msbuildOptionKey, string msbuildOptionDefaultValue)
		{
			return GetMsBuildOption(msbuildOptions, msbuildOptionKey, msbuildOptionDefaultValue, FLAG_SEPARATOR, FLAG_EQUAL_SEPARATOR);
		}

		/// <summary>
		/// Example with property separators: "/p:Configuration=Debug;Platform=x64" splits into
		/// "/p", "Configuration=Debug" and "Platform=x64", so the key "Configuration" gives
		/// "Debug".
		/// </summary>
		public static string GetMsBuildOption(string msbuildOptions, string msbuildOptionKey, string msbuildOptionDefaultValue, char[] flagSeparator, char[] equalSep)
		{
			if (!string.IsNullOrEmpty(msbuildOptions))
			{
				string[] keys = msbuildOptions.Split(flagSeparator, StringSplitOptions.RemoveEmptyEntries);
				foreach (string key in keys)
				{
					// This is a case-insensitive prefix match, so the key "Conf" also matches
					// "Configuration=Debug". The first entry that has a value wins.
					if (key != null && key.Length > 0 && key.StartsWith(msbuildOptionKey, StringComparison.OrdinalIgnoreCase))
					{
						// Only the second piece is returned, so "a=b=c" gives "b". An entry like
						// "Key=" has no second piece, and the search moves on.
						string[] propValue = key.Split(equalSep, StringSplitOptions.RemoveEmptyEntries);
						if (propValue.Length > 1)
							return propValue[1];
					}
				}
			}
			return msbuildOptionDefaultValue;
		}

		/// <summary>
		/// WCF: referenceproxy properties in msbuild language don't escape space characters and as a resul
		/// properties with spaces messed up the build arguments.
		/// </summary>
		/// <param name="inputstring"></param>
		/// <param name="propertyName">the msbuild property being processed</param>
		/// <returns></returns>
		public static string NormalizeListOfProperties(string inputstring, string propertyName)
		{
			return NormalizeListOfProperties(inputstring, propertyName, false);
		}

		/// <summary>
		/// Every /p:Name= occurrence is removed and replaced by one merged property at the end.
		/// Values are split on ';' and ',', and duplicates are dropped. HashSet order is not
		/// guaranteed. Example: a /p:R=x /p:R="y z" becomes a /p:R="x;y z".
		/// </summary>
		public static string NormalizeListOfProperties(string inputstring, string propertyName, bool escapeDelimiters)
		{
			try
			{
				if (!string.IsNullOrEmpty(inputstring))
				{
					string propertyPrefix = "/p:" + propertyName + "=";
					if (inputstring.IndexOf(propertyPrefix) != -1)
					{
						// One compiled regex is cached per property name. The name goes into the
						// pattern as written.
						Regex regex = m_NormalizationRegex.GetOrAdd(propertyName, (propName) =>
							new Regex(@"/p:" + propName + @"=(?<quotes>\\?"")?(?(quotes)(?<" + RESOURCE + @">.+?)\k<quotes>|(?<" + RESOURCE + @">\S+))", RegexOptions.Compiled));
						var resources = new HashSet<string>();
						foreach (Match match in regex.Matches(inputstring))
						{
							if (match.Success)
							{
								Group resGroup = match.Groups[RESOURCE];
								if (resGroup.Success)
								{
									resources.UnionWith(resGroup.Value.Split(new char[] { ';', ',' }));
								}
							}
						}
						var delimiterHandler = escapeDelimiters ? m_EscapedDelimiter : m_SimpleDelimiter;
						string globalDelimiter = delimiterHandler.GetGlobalDelimiter(resources);
						string newproperty = propertyPrefix + globalDelimiter + string.Join(";", resources.Select(delimiterHandler.Escape)) + globalDelimiter;
						// All matched occurrences are removed, then Trim drops the spaces left
						// behind.
						inputstring = regex.Replace(inputstring, string.Empty).Trim();
						return inputstring + " " + newproperty; //this will ensure that the resulting string is correctly normalized, too.
					}
				}
			}
			catch (Exception ex)
			{
				// After any exception the input is returned unchanged.
				ExceptionManager.LogException(ex);
			}
			return inputstring;
		}

		/// <summary>
		/// The global delimiter wraps the whole list when it has more than one item or any item
		/// contains a space. The single delimiter wraps only items that contain a space. Simple
		/// uses " with nothing per item. Escaped uses \" around the list and " around each item.
		/// </summary>
		private struct DelimiterHandler
		{
			private readonly string m_GlobalDelimiter;
			private readonly string m_SingleDelimiter;

			public DelimiterHandler(string globalDelimiter, string singleDelimiter)
			{
				m_GlobalDelimiter = globalDelimiter;
				m_SingleDelimiter = singleDelimiter;
			}

			public string GetGlobalDelimiter(ICollection<string> resources)
			{
				return resources.Count > 1 || resources.Any(NeedsDelimiter) ? m_GlobalDelimiter : string.Empty;
			}

			public string Escape(string resource)
			{
				if (NeedsDelimiter(resource))
					return m_SingleDelimiter + resource + m_SingleDelimiter;
				else
					return resource;
			}

			private static bool NeedsDelimiter(string resource)
			{
				return resource.Contains(' ');
			}
		}

	}
}
