/*
 * Discovers extension libraries and registers the properties they declare. Initialize looks in a
 * "Libraries" folder under the startup path and treats each subfolder as one library folder. Every
 * *.library XML file in that folder is deserialized into an ExtensionLibrary, tagged with its
 * folder and stored in a static dictionary keyed by name. If a library declares properties, its
 * definition is copied with renamed, recategorised and gated properties. That copy is registered
 * on the SDPanel object and the WorkWithDevices and Dashboard patterns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Extensions;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.CalroRa.Services
{
	public class ExtensionLibraryManagerService : AbstractService, IExtensionLibraryManagerService
	{
		/// <summary>
		/// Static, so every instance shares it; entries are keyed by library name, and a later file
		/// with the same name replaces the earlier entry through the indexer in LoadLibrary.
		/// </summary>
		public static Dictionary<string, ExtensionLibrary> ExtensionLibraries = new Dictionary<string, ExtensionLibrary>();
		public override Guid Id
		{
			get
			{
				return CalroRaServicesGuid.SExtensionLibraryManagerService;
			}
		}

		public IEnumerable<ExtensionLibrary> GetLibraries()
		{
			// Returns the dictionary's live Values view, so libraries loaded later show up through
			// it.
			return ExtensionLibraries.Values;
		}

		public override void Initialize()
		{
			base.Initialize();
			string librariesPath = Path.Combine(PathHelper.StartupPath, "Libraries");
			this.LoadDefinitions(librariesPath);
		}

		internal void LoadDefinitions(string librariesPath)
		{
			// A missing folder just means no libraries; only the immediate subdirectories are
			// searched, not deeper ones.
			if (!Directory.Exists(librariesPath))
			{
				return;
			}
			string[] directories = Directory.GetDirectories(librariesPath);
			foreach (string directory in directories)
			{
				this.LoadLibrary(directory);
			}
		}

		private void LoadLibrary(string folder)
		{
			// LoadLibraries yields lazily, so each file is read and deserialized only as this loop
			// advances.
			foreach (ExtensionLibrary library in this.LoadLibraries(folder))
			{
				library.Path = folder;
				ExtensionLibraries[library.Name] = library;
				LoadLibraryProperties(folder, library);
			}
		}

		private static void LoadLibraryProperties(string folder, ExtensionLibrary library)
		{
			// Libraries without a Properties section or with an empty Definition contribute no
			// properties.
			if (library.Properties != null && !string.IsNullOrEmpty(library.Properties.Definition))
			{
				string folderResolvers = Path.Combine(folder, "Properties");
				if (!string.IsNullOrEmpty(library.Properties.ResolverFactory))
				{
					// Assemblies are loaded from the library's Properties subfolder only when a
					// resolver factory is named.
					TypeLoader.AddAssemblies(folderResolvers);
				}
				PropertiesDefinition pd = ControlDefinition.CreatePropertiesDefinition(library.Properties.ResolverFactory, folderResolvers, library.Properties.ObjClass, library.Properties.Definition);
				if (pd != null)
				{
					// Only a Compatibility value of exactly "NoPrefix" keeps the names; otherwise
					// library "Maps" with property "Zoom" yields "Maps_Zoom".
					bool noPrefix = library.Properties.Compatibility != null && library.Properties.Compatibility.Equals("NoPrefix");
					PropertiesDefinition newPD = new PropertiesDefinition("");
					foreach (PropDefinition prop in pd)
					{
						// Name, category and resolvers are changed on the result of Clone, not on
						// the entries of pd.
						PropDefinition newProp = prop.Clone();
						if (!noPrefix)
						{
							newProp.Name = string.Format("{0}_{1}", library.Name, newProp.Name);
						}
						// The fixed path is joined directly to FixCategoryString's result; no
						// separator is added here.
						newProp.Category = "General\\Main object properties" + ControlDefinition.FixCategoryString(newProp.Category);
						if (library.Implements?.AnalyticsProvider != null)
						{
							// This resolver makes the property apply only when ANALYTICS_PROVIDER
							// equals this library's provider name.
							newProp.Resolvers.Add(new AnalyticsProviderApplyResolver(library.Implements.AnalyticsProvider.name));
						}
						// Every registered property is also gated on the IsMain flag.
						newProp.Resolvers.Add(IfMainApplyResolver.Instance);
						newPD.Add(newProp);
					}
					// The same newPD instance is registered for all three targets.
					Package.My.AddPropertiesDefinition(":Object:SDPanel", newPD);
					Package.My.AddPropertiesDefinition(":Pattern:WorkWithDevices", newPD);
					Package.My.AddPropertiesDefinition(":Pattern:Dashboard", newPD);
				}
			}
		}

		private IEnumerable<ExtensionLibrary> LoadLibraries(string libraryDir)
		{
			string[] files = Directory.GetFiles(libraryDir, "*.library");
			foreach (string path in files)
			{
				XmlSerializer ser = new XmlSerializer(typeof(ExtensionLibrary));
				using (FileStream fs = File.OpenRead(path))
				{
					ExtensionLibrary res = null;
					try
					{
						res = (ser.Deserialize(fs) as ExtensionLibrary);
					}
					catch (Exception ex)
					{
						// A file that fails to deserialize is logged and skipped, and the
						// remaining files are still read.
						ExceptionManager.LogException(ex);
					}
					if (res != null)
					{
						yield return res;
					}
				}
			}
		}

		/// <summary>
		/// Makes a property applicable only when the bag's boolean "IsMain" is true;
		/// GetDependencies reports the single property this decision reads.
		/// </summary>
		internal class IfMainApplyResolver : IApplyResolver, IResolver
		{
			private const string IsMainPropertyName = "IsMain";

			private static string[] s_Dependencies = new string[] { "IsMain" };

			/// <summary>
			/// Holds no per-use state, so one shared instance serves every property.
			/// </summary>
			public static readonly IApplyResolver Instance = new IfMainApplyResolver();

			public bool IsApplicable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsMainPropertyName);
			}

			public string[] GetDependencies()
			{
				return s_Dependencies;
			}
		}

		/// <summary>
		/// One instance per provider name; IsApplicable compares the bag's ANALYTICS_PROVIDER
		/// string with the stored value using ordinal string equality.
		/// </summary>
		internal class AnalyticsProviderApplyResolver : IApplyResolver, IResolver
		{
			private const string AnalyticsProviderPropertyName = "ANALYTICS_PROVIDER";

			private static string[] s_Dependencies = new string[] { "ANALYTICS_PROVIDER" };

			private readonly string m_PropertyValue;

			public AnalyticsProviderApplyResolver(string propertyValue)
			{
				m_PropertyValue = propertyValue;
			}

			public bool IsApplicable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AnalyticsProviderPropertyName) == m_PropertyValue;
			}

			public string[] GetDependencies()
			{
				return s_Dependencies;
			}
		}
	}
}
