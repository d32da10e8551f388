/*
 * Keeps one language configuration object per configuration name for the life of the process. The
 * first request for a name reads an XML file named after it in the user application data folder,
 * or builds a fresh configuration if the file is absent or unreadable. The overloads that take a
 * part type or no name all end in the string overload. SaveConfiguration writes a configuration
 * back to that same file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using System.Xml;
using System.Xml.Serialization;
using Jalnora.Common.Localization;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using System.Xml.XPath;
using Jalnora.Architecture.Common;

namespace Jalnora.FrameworkDE.Text
{
	public abstract class TextEditorConfigManager
	{
		/// <summary>
		/// Keyed by configuration name; entries are never removed, so every later load of a name
		/// returns the same object.
		/// </summary>
		private static Dictionary<string, ILanguageConfig> m_TextEditorConfigs = new Dictionary<string, ILanguageConfig>();

		/// <summary>
		/// The part type is turned into its descriptor's Name, which becomes both the cache key and
		/// part of the file name.
		/// </summary>
		public static string GetConfigName(Guid partType)
		{
			return Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBObjectPartDescriptor(partType).Name;
		}

		/// <summary>
		/// Returns the general configuration.
		/// </summary>
		public static ILanguageConfig LoadGeneralConfiguration()
		{
			return LoadConfiguration(TextEditorConfig.GeneralConfigName, new GeneralConfigInitializer());
		}

		/// <summary>
		/// Returns the configuration for the specified <paramref name="partType"/>.
		/// </summary>
		public static ILanguageConfig LoadConfiguration(Guid partType, ILanguageConfigInitializer configInitializer)
		{
			return LoadConfiguration(GetConfigName(partType), configInitializer);
		}

		/// <summary>
		/// Returns the configuration with the specified name.
		/// </summary>
		public static ILanguageConfig LoadConfiguration(string configName, ILanguageConfigInitializer configInitializer)
		{
			if (!m_TextEditorConfigs.ContainsKey(configName))
			{
				// For a configuration named Foo the file is TextEditorConfig_Foo.xml in the user
				// application data folder.
				string path = Path.Combine(PathHelper.UserAppDataPath, string.Format("TextEditorConfig_{0}.xml", configName));
				if (File.Exists(path))
				{
					try
					{
						// The new object is cached before reading, and the catch below replaces it
						// so a failed read never leaves a half-filled entry.
						m_TextEditorConfigs[configName] = new TextEditorConfig(configName, true, configInitializer);
						// DTDs are ignored and no resolver is set, so the file cannot pull in
						// external entities.
						using (XmlReader reader = new XmlTextReader(path) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null })
						{
							// Advances the reader to its first node before the configuration reads
							// itself.
							reader.Read();
							((IXmlSerializable)m_TextEditorConfigs[configName]).ReadXml(reader);
							reader.Close();
						}
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException("Error loading text editor configuration.", ex);
						m_TextEditorConfigs[configName] = new TextEditorConfig(configName, true, configInitializer);
					}
				}
				else
				{
					m_TextEditorConfigs[configName] = new TextEditorConfig(configName, true, configInitializer);
				}
			}
			
			return m_TextEditorConfigs[configName];
		}

		/// <summary>
		/// Saves the specified <paramref name="config"/>.
		/// </summary>
		/// <param name="config">The object to save.</param>
		public static void SaveConfiguration(ILanguageConfig config)
		{
			string path = Path.Combine(PathHelper.UserAppDataPath, string.Format("TextEditorConfig_{0}.xml", config.ConfigName));
			try
			{
				// UTF8Encoding(false) writes no byte-order mark; an existing file is overwritten.
				using (XmlWriter writer = new XmlTextWriter(path, new System.Text.UTF8Encoding(false)))
				{
					((IXmlSerializable)config).WriteXml(writer);
					writer.Close();
				}
			}
			catch (Exception ex)
			{
				// Save errors go to the exception handler instead of reaching the caller.
				ExceptionManager.HandleException(ex);
			}
		}
	}

}
