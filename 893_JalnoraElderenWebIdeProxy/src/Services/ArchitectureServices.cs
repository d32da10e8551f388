/*
 * Exposes installed-component information to the web IDE. ArchitectureServices holds one shared
 * instance of each service. Each service reads a platform registry (pattern engine, package
 * manager, modules manager or user controls manager) and copies the entries into small
 * serializable classes. The list-returning properties build a new List on every read, so each
 * caller gets a fresh snapshot. Resetting the user controls manager is serialized by a lock, and
 * the next read of Definitions rebuilds from the manager.
 */
using System.Collections.Generic;
using System.Web;
using System.Diagnostics;
using System.Reflection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Tracing;
using Jalnora.Common.Properties;
using Jalnora.Common.Localization;
using Jalnora.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Patterns;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Packages.Patterns.Definition;

namespace Jalnora.Elderen.WebIdeProxy.Services
{
	public class ArchitectureServices
    {
		/// <summary>
		/// Created once, when the class is first used. UserControls, Extensions, Modules and
		/// PatternService hand out these same instances to every caller.
		/// </summary>
		private static UserControlService m_ucService = new UserControlService();
		private static StatisticsService m_statService = new StatisticsService();
		private static ExtensionService m_extensionsService = new ExtensionService();
		private static ModuleService m_modulesService = new ModuleService();
		private static PatternManagerService m_patternService = new PatternManagerService();

		public static UserControlService UserControls { get { return m_ucService; } }
		public static StatisticsService Statistics { get { return new StatisticsService(); } }
		public static ExtensionService Extensions { get { return m_extensionsService; } }
		public static ModuleService Modules { get { return m_modulesService; } }
		public static PatternManagerService PatternService { get { return m_patternService; } }
	}

	public class PatternManagerService
	{
		public List<GxInstalledPattern> InstalledPatterns
		{
			get
			{
				List<GxInstalledPattern> patterns = new List<GxInstalledPattern>();
				// Each read walks the pattern engine's current definitions, so a pattern loaded
				// later appears on the next read.
				foreach (PatternDefinition def in Jalnora.Packages.Patterns.PatternEngine.Patterns)
                {
					patterns.Add( new GxInstalledPattern(def) );
                }
				return patterns;
			}
		}
	}

	public class ModuleService
	{
		public static ServerModules Modules 
		{
			get { return ModulesManager.ServerModules; } 
		}

		public static void Save()
		{
			ModulesManager.Save();
		}
	}

	public class GxInstalledPattern
	{
		public GxInstalledPattern()
		{
		}

		/// <summary>
		/// Copies the four values once, at construction, and stores Version as its ToString text.
		/// The public parameterless constructor leaves all four null.
		/// </summary>
		internal GxInstalledPattern(PatternDefinition def)
		{
			Name = def.Name;
			Description = def.Description;
			Manufacturer = def.Publisher;
			Version = def.Version.ToString();
		}


		public string Name
		{
			get;
			private set;
		}
		public string Description
		{
			get;
			private set;
		}
		public string Manufacturer
		{
			get;
			private set;
		}
		public string Version
		{
			get;
			private set;
		}
	}

	public class ExtensionService
	{
		public List<ExtensionDefinition> InstalledExtensions
		{
			get
			{
				List<ExtensionDefinition> extensions = new List<ExtensionDefinition>();
				foreach (IGxPackage package in Jalnora.Architecture.Common.Packages.PackageManager.Manager.Packages)
				{
					// Only packages whose assembly carries a PackageAttribute not marked IsCore
					// count as extensions. Core packages and packages without the attribute are
					// skipped.
					PackageAttribute atr = TypeInformation.GetAttribute<PackageAttribute>(package.GetType().Assembly);
					if ((atr != null) && (!atr.IsCore))
					{
						ExtensionDefinition extension = new ExtensionDefinition()
						{
							Name = package.Name,
							Manufacturer = atr.Manufacturer
						};
						// A null or empty Manufacturer from the attribute falls back to the
						// assembly's company attribute. If that attribute is absent too, the value
						// stays as the package attribute gave it.
						if (string.IsNullOrEmpty(extension.Manufacturer))
						{
							AssemblyCompanyAttribute aca = TypeInformation.GetAttribute<AssemblyCompanyAttribute>(package.GetType().Assembly);
							if (aca != null)
							{
								extension.Manufacturer = aca.Company;
							}
						}
						// Version is the product version from the file resource of the assembly
						// that holds the attribute's PackageClassType, read from disk through its
						// Location.
						FileVersionInfo assemblyInfo = FileVersionInfo.GetVersionInfo(atr.PackageClassType.Assembly.Location);
						if (assemblyInfo != null)
						{
							extension.Version = assemblyInfo.ProductVersion.ToString();
						}
						extensions.Add(extension);
					}
				}
				return extensions;
			}
		}

		public List<GxKBObjectDescriptor> InstalledDescriptors
		{
			get
			{
				// SortedList keys on Description. When two descriptors share a description, only
				// the first one seen is kept. The result comes back ordered by description under
				// the default string comparer, and a null description makes ContainsKey throw.
				SortedList<string, GxKBObjectDescriptor> descriptors = new SortedList<string, GxKBObjectDescriptor>();
				foreach (KBObjectDescriptor descriptor in PackageManager.Manager.GetKBObjectDescriptors())
				{
					if (!descriptors.ContainsKey(descriptor.Description))
					{
						descriptors.Add(descriptor.Description, new GxKBObjectDescriptor(descriptor));
					}
				}
				return new List<GxKBObjectDescriptor>(descriptors.Values);
			}
		}
	}

	public class ExtensionDefinition
	{
		public string Name { get; set; }
		public string Version { get; set; }
		public string Manufacturer { get; set; }
	}

	public class UserControlService
    {
		private static readonly object m_root = new object();

		/// <summary>
		/// Each read rebuilds the wrapper list from the manager's current collection.
		/// </summary>
		public List<UserControlDefinition> Definitions { get { return WrapDefinitions(); } }
		
		/// <summary>
		/// Reloads the definitions.
		/// </summary>
		public void ReloadDefinitions()
		{
			// m_root is static, so this serializes concurrent Reset calls across all instances.
			lock (m_root)
			{
				CalroRaServices.UserControlsManager.Reset();
			}
		}

		/// <summary>
		/// Get the UserControl's full path.
		/// </summary>
		/// <param name="name">The name of the UserControl</param>
		public string GetPath(string name)
		{
			return Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.GetDefinition(null, name).DefinitionDirectory;
		}

		private List<UserControlDefinition> WrapDefinitions()
		{
			List<UserControlDefinition> definitions = new List<UserControlDefinition>();
			foreach (Jalnora.Elderen.Common.Services.ControlDefinition definition in Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.GetControlDefinitionCollection(null))
			{
				definitions.Add(new UserControlDefinition(definition));
			}
			return definitions;
		}
	}

	public class UserControlDefinition
	{
		/// <summary>
		/// The properties below read through to this definition on every access rather than copying
		/// its values.
		/// </summary>
		private Jalnora.Elderen.Common.Services.ControlDefinition m_uc;
		public UserControlDefinition()
		{
		}

		internal UserControlDefinition(Jalnora.Elderen.Common.Services.ControlDefinition uc)
		{
			m_uc = uc;
		}

		public string Name { get { return m_uc.Name; } }
		public string Version { get { return m_uc.Version; } }
		public string Author { get { return m_uc.Author; } }

		public string Icon 
		{
			get 
			{
				if (!string.IsNullOrEmpty(m_uc.ToolboxIcon))
				{
					// Makes the icon path relative to the web root. It strips WebStartupPath plus
					// one separator character from the definition directory, appends ToolboxIcon
					// and turns backslashes into slashes. For example, WebStartupPath C:\site,
					// directory C:\site\UC\Map and icon map.png give UC/Map/map.png. The directory
					// must start with WebStartupPath, or Substring yields a wrong path or throws.
					return System.IO.Path.Combine( m_uc.DefinitionDirectory.Substring(Jalnora.Common.Helpers.IO.PathHelper.WebStartupPath.Length + 1), m_uc.ToolboxIcon ).Replace( "\\", "/" );
				}
				return string.Empty;
			}
		}

		public List<string> Categories
		{
			get
			{
				return m_uc.Categories;
			}
		}
	}
}
