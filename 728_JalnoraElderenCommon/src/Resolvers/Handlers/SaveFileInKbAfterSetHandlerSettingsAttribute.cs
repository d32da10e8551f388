/*
 * Holds per-platform extraction settings for the save-file handler. Each 'extract for' name in a
 * fixed map can carry an optional flag, and its paired folder name can carry an optional
 * directory. Values come either from custom attribute arguments, where flags are parsed as
 * booleans and directories are converted from text, or from the public setters. Names outside the
 * map are ignored. The handler reads each pair back through the getters, where an absent entry
 * yields null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using System.Collections;
using Jalnora.Elderen.Common.CustomTypes;

using Attribute = System.Attribute;
namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class SaveFileInKbAfterSetHandlerSettingsAttribute : Attribute
	{
		#region Static Members

		/// <summary>
		/// Maps each extraction-flag property name to its extraction-folder property name. The keys
		/// are the only flag names, and the values the only folder names, that the setters accept.
		/// </summary>
		public static IReadOnlyDictionary<string, string> ExtractPropertiesMap = new Dictionary<string, string>
		{
			{ "AndroidExtract", "AndroidExtractFolder" },
			{ "IOSExtract", "iOSExtractFolder" },
			{ "JavaExtract", "JavaExtractFolder" },
			{ "NetCoreExtract", "NetCoreExtractFolder" },
			{ "NetExtract", "NetExtractFolder" },
		};
		public static IEnumerable<string> SDExtractForPropertyNames = new string[] { "AndroidExtract", "IOSExtract" };
		/// <summary>
		/// These three web flag names are the ones DefaultSettings enables.
		/// </summary>
		public static IEnumerable<string> WebExtractForPropertyNames = new string[] { "JavaExtract", "NetCoreExtract", "NetExtract" };

		public static SaveFileInKbAfterSetHandlerSettingsAttribute DefaultSettings
		{
			get
			{
				// Builds a new instance on every access, so a caller may change the result without
				// affecting later defaults.
				SaveFileInKbAfterSetHandlerSettingsAttribute settings = new SaveFileInKbAfterSetHandlerSettingsAttribute();

				foreach (var extractForName in WebExtractForPropertyNames)
				{
					string directoryName = ExtractPropertiesMap[extractForName];
					settings.SetExtranctFor(extractForName, true, false);
					settings.SetExtractionDirectory(directoryName, "private", false);
				}
				return settings;
			}
		}

		#endregion

		#region Members

		/// <summary>
		/// Stores only the flags that were explicitly set. A missing key means the flag is
		/// unspecified, which GetExtractFor reports as null rather than false.
		/// </summary>
		private Dictionary<string, bool> ExtranctForValues = new Dictionary<string, bool>();
		private Dictionary<string, DirectoryType> ExtractionDirectoryValues = new Dictionary<string, DirectoryType>();

		#endregion

		#region Constructors
		public SaveFileInKbAfterSetHandlerSettingsAttribute()
		{
		}

		public SaveFileInKbAfterSetHandlerSettingsAttribute(CustomAttributeArgument args)
		{
			foreach (var p in ExtractPropertiesMap)
			{
				// Set the settings of the 'extract for directory' properties.
				string val = args.GetValue(p.Key);
				bool value;
				// Empty or non-boolean argument text leaves the flag unspecified rather than
				// setting it to false.
				if (!string.IsNullOrEmpty(val) && bool.TryParse(val, out value))
					SetExtranctFor(p.Key, value, false);
				// Set the settings of the 'extraction directory' properties.
				string propValue = args.GetValue(p.Value);
				// Unlike the flags, only null is skipped here. An empty string is still passed to
				// the directory converter.
				if (propValue != null)
					SetExtractionDirectory(p.Value, propValue, false);
			}
		}
		#endregion

		#region methods
		public bool? GetExtractFor(string extractForPropertyName)
		{
			bool value;
			if (ExtranctForValues.TryGetValue(extractForPropertyName, out value))
				return value;
			return null;
		}

		public void SetExtranctFor(string extractForPropertyName, bool? value)
		{
			SetExtranctFor(extractForPropertyName, value, true);
		}

		/// <summary>
		/// A name that is not a key of the map is ignored. A null value removes any stored flag,
		/// which returns it to the unspecified state.
		/// </summary>
		private void SetExtranctFor(string extractForPropertyName, bool? value, bool validatePropName)
		{
			if (!ExtractPropertiesMap.ContainsKey(extractForPropertyName))
				return;
			if (value != null)
				ExtranctForValues[extractForPropertyName] = value.Value;
			else
				ExtranctForValues.Remove(extractForPropertyName);
		}

		public DirectoryType GetExtractionDirectory(string extractionDirectoryPropertyName)
		{
			DirectoryType value;
			if (ExtractionDirectoryValues.TryGetValue(extractionDirectoryPropertyName, out value))
				return value;
			return null;
		}

		public void SetExtractionDirectory(string extractionDirectoryPropertyName, string value)
		{
			SetExtractionDirectory(extractionDirectoryPropertyName, value, true);
		}

		private void SetExtractionDirectory(string extractionDirectoryPropertyName, string value, bool validatePropName)
		{
			// Text is converted through the DirectoryType type converter, as with 'private' in
			// DefaultSettings. Null skips the conversion and clears the entry.
			DirectoryType dirValue = (value == null) ? null : ((DirectoryType)TypeDescriptor.GetConverter(typeof(DirectoryType)).ConvertFromString(value));
			SetExtractionDirectory(extractionDirectoryPropertyName, dirValue, validatePropName);
		}

		public void SetExtractionDirectory(string extractionDirectoryPropertyName, DirectoryType value)
		{
			SetExtractionDirectory(extractionDirectoryPropertyName, value, true);
		}

		private void SetExtractionDirectory(string extractionDirectoryPropertyName, DirectoryType value, bool validatePropName)
		{
			// Checks the name against the map's values, the folder names, rather than its keys.
			if (!ExtractPropertiesMap.Values.Contains(extractionDirectoryPropertyName))
				return;
			if (value != null)
				ExtractionDirectoryValues[extractionDirectoryPropertyName] = value;
			else
				ExtractionDirectoryValues.Remove(extractionDirectoryPropertyName);
		}
		#endregion
	}
}
