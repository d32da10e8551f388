using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.ComponentModel;

using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.Prolog;
using Jalnora.Common.Helpers;
using Jalnora.Common.IPC;
using Jalnora.Common.Properties;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Elderen.Services.UserControls;

using Jalnora.Elderen.Common.Helpers;

using ControlsResolversFactory = Jalnora.Elderen.Common.Objects.Property.ControlsResolversFactory;

namespace Jalnora.Elderen.Common.Services.UserControls
{
	public class UserControlsContainer : Jalnora.Packages.Elderen.Services.UserControls.IUserControlsContainer
	{
		private Dictionary<string, ControlDefinition> m_Definitions;
		private Dictionary<int, ControlDefinition> m_DefinitionsById;
		private Dictionary<int, ControlDefinition> m_ControlInfoDefinitions;
		private List<IUserControlThemeExtension> m_SDThemeExtensions = new List<IUserControlThemeExtension>();
		private List<IUserControlThemeExtension> m_WebThemeExtensions = new List<IUserControlThemeExtension>();
		private string m_UserControlsPath;
		private BeldeLia m_Model;
		private DateTime m_LastReloadCheck = DateTime.MinValue;
		private const int MIN_RELOAD_TIME_IN_SECONDS = 5;

		/// <summary>
		/// Date of last load.
		/// </summary>
		public DateTime LastUpdate { get; private set; }

		/// <summary>
		/// Model to work with. Can be null.
		/// </summary>
		public BeldeLia Model
		{
			get
			{
				return m_Model;
			}
			internal set
			{
				// value must not be null. The path is derived before the model is stored. Example:
				// a KB at C:\KB with TargetPath "Web" gives C:\KB\UserControls\Web.
				m_UserControlsPath = GetUserControlsPath(value.Model);
				m_Model = value;
			}
		}

		public static string GetUserControlsPath(KBModel model)
		{
			return Path.Combine(model.KB.Location, "UserControls", model.TargetPath);
		}

		/// <summary>
		/// Definitions for control.
		/// </summary>
		private Dictionary<string, ControlDefinition> Definitions
		{
			get
			{
				EnsureLoad();
				return m_Definitions;
			}
		}

		/// <summary>
		/// Definitions for control by id
		/// </summary>
		private Dictionary<int, ControlDefinition> DefinitionsById
		{
			get
			{
				EnsureLoad();
				return m_DefinitionsById;
			}
		}

		public IEnumerable<ControlDefinition> ControlInfos
		{
			get
			{
				return DefinitionsById.Values;
			}
		}
		public IEnumerable<ControlDefinition> Controls
		{
			get
			{
				return Definitions.Values;
			}
		}
		public ControlDefinition GetControlById(int id)
		{
			ControlDefinition def;
			if (!DefinitionsById.TryGetValue(id, out def))
			{
				// An unknown id gets a placeholder with a fixed name, since there is no name to
				// carry.
				return MissingControl("MissingControl");
			}
			return def;
		}
		public ControlDefinition GetControlByName(string name)
		{
			ControlDefinition def;
			if (!Definitions.TryGetValue(name, out def))
			{
				return MissingControl(name);
			}
			return def;
		}

		private void LoadAssemblies()
		{
			foreach (ControlDefinition def in m_Definitions.Values)
			{
				TypeLoader.AddAssemblies(def.DefinitionDirectory);
			}
		}

		public string UserControlsPath
		{
			get
			{
				if (m_UserControlsPath == null)
				{
					// Used only when no model has set the path: first the user setting, otherwise
					// UserControls under the startup folder.
					if (!ConfigurationHelper.TryGetUserSetting("USER_CONTROLS_INSTALL_PATH", out m_UserControlsPath) || string.IsNullOrEmpty(m_UserControlsPath))
					{
						m_UserControlsPath = Path.Combine(PathHelper.StartupPath, "UserControls");
					}
				}
				return m_UserControlsPath;
			}
		}

		public List<IUserControlThemeExtension> SDThemeExtensions
		{
			get
			{
				EnsureLoad();
				return m_SDThemeExtensions;
			}
		}

		public List<IUserControlThemeExtension> WebThemeExtensions
		{
			get
			{
				EnsureLoad();
					return m_WebThemeExtensions;
			}
		}

		public bool IsUserControlType(int controlId)
		{
			return DefinitionsById.ContainsKey(controlId);
		}

		private bool EnsureLoad()
		{
			// All collections are replaced before loading, so a reload never merges with stale
			// entries.
			if (m_Definitions == null || ShouldReload())
			{
				m_Definitions = new Dictionary<string, ControlDefinition>();
				m_DefinitionsById = new Dictionary<int, ControlDefinition>();
				m_ControlInfoDefinitions = new Dictionary<int, ControlDefinition>();
				m_SDThemeExtensions = new List<IUserControlThemeExtension>();
				m_WebThemeExtensions = new List<IUserControlThemeExtension>();

				LoadDefinitions();
				// Assemblies must be registered before ActivateCustomTypes, which may resolve
				// types from those directories.
				LoadAssemblies();

				foreach (ControlDefinition def in m_Definitions.Values)
				{
					def.ActivateCustomTypes();
				}
				return true;
			}
			return false;
		}

		private bool ShouldReload()
		{
			// Catalogues with no model, or with a virtual model, never reload on their own. Reset
			// is the only way to force a rebuild for them.
			if (Model == null || Model.Model.IsVirtual)
				return false;

			if (m_LastReloadCheck != DateTime.MinValue)
			{
				// Throttles disk checks. Calls within 5 seconds of the last check reuse the cached
				// catalogue.
				if (DateTime.UtcNow.Subtract(m_LastReloadCheck) < TimeSpan.FromSeconds(MIN_RELOAD_TIME_IN_SECONDS))
				{
					return false;
				}
			}
			if (!Directory.Exists(UserControlsPath))
			{
				return false;
			}
			try
			{
				if (LastUpdate < Directory.GetLastWriteTimeUtc(UserControlsPath))
				{
					return true;
				}
				// Only the root folder and its immediate subfolders are checked. A change deeper
				// down, with no timestamp bump on its parent, does not trigger a reload.
				return Directory.GetDirectories(UserControlsPath).Any(folder => LastUpdate < Directory.GetLastWriteTimeUtc(folder));
			}
			finally
			{
				// The check time is recorded even if the directory scan throws, so a failing scan
				// is still retried at most once every MIN_RELOAD_TIME_IN_SECONDS.
				m_LastReloadCheck = DateTime.UtcNow;
			}
		}

		private void LoadDefinitions()
		{
			if (Model != null)
			{
				foreach (Objects.UserControl uc in Model.UserControls)
				{
					AddControlDefinition(Model.Model, uc.GetDefinition());
				}
			}
			else
			{
				string userControlsDir = UserControlsPath;
				if (!Directory.Exists(userControlsDir))
				{
					return;
				}
				foreach (string folder in Directory.GetDirectories(userControlsDir))
				{
					LoadDefinition(folder);
				}
			}
			LastUpdate = DateTime.UtcNow;
		}

		internal static ControlDefinition LoadDefinitionFromFile(string def, bool kbSpecific)
		{
			try
			{
				ControlDefinition controlDef = XmlSerializer<ControlDefinition>.Deserialize(def);
				controlDef.KBSpecific = kbSpecific;
				controlDef.DefinitionDirectory = System.IO.Path.GetDirectoryName(def);
				controlDef.LastLoad = DateTime.UtcNow;
				// Every definition ends up with at least one category.
				if (controlDef.Categories.Count == 0)
				{
					controlDef.Categories.Add("Miscellaneous");
				}
				return controlDef;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException("An exception occurred processing definition file: '" + def + "'", ex);
				// Errors are logged and null is returned, so one bad file does not stop loading of
				// the rest.
				return null;
			}
		}

		private void UpdateInternalDictionaries(ControlDefinition controlDef)
		{
			m_Definitions[controlDef.Name] = controlDef;
			m_DefinitionsById[controlDef.ControlInfoId] = controlDef;
			// The same definition is also keyed by the hash of its name, so lookups by id work
			// with either number. If two controls share an id or a name hash, the one loaded last
			// wins.
			m_DefinitionsById[controlDef.Name.GetHashCode()] = controlDef;
			if (controlDef.IncludeInControlInfo)
			{
				m_ControlInfoDefinitions[controlDef.ControlInfoId] = controlDef;
			}
			string themeFile;
			if (controlDef.HasThemeExtensionFileName(out themeFile))
			{
				XmlDocument xmlDoc = new XmlDocument();
				// A failure loading the theme file is thrown after the dictionaries have already
				// been updated, so the control stays registered without its extension. On the
				// folder path this is caught and logged per file; on the model path it reaches the
				// caller.
				xmlDoc.Load(themeFile);
				if (controlDef.SupportsPlatform("SmartDevices"))
				{
					m_SDThemeExtensions.Add(new UserControlThemeExtension(xmlDoc, controlDef));
				}
				if (controlDef.SupportsPlatform("Web") || controlDef.SupportsPlatform("WebLayout"))
				{
					m_WebThemeExtensions.Add(new UserControlThemeExtension(xmlDoc, controlDef));
				}
			}
		}

		private void LoadDefinition(string folder)
		{
			foreach (string def in Directory.GetFiles(folder, "*.control"))
			{
				try
				{
					AddControlDefinition(Model?.Model, def);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException("An exception occurred processing definition file: '" + def + "'", ex);
				}
			}
		}

		public void AddControlProperties(int generator, PropertiesDefinition baseProperties)
		{
			EnsureLoad();
			// Non-web generators get no control properties.
			if (!GeneratorHelper.IsWebGenerator((Entities.GeneratorType)generator))
				return;

			foreach (ControlDefinition def in m_Definitions.Values)
			{
				PropertiesDefinition controlDef = def.GetWebGeneratorPropertiesDefinition();
				if (controlDef == null)
					continue;
				foreach (PropDefinition controlProp in controlDef)
				{
					PropDefinition prop = controlProp.Clone();
					// Prefixing with the control name keeps same-named properties of different
					// controls apart. Example: control "Chart" with property "Width" gives
					// "Chart_Width".
					prop.Name = def.Name + "_" + prop.Name;
					prop.Category = "General\\User interface\\Web interface\\Controls" + ControlDefinition.FixCategoryString(prop.Category);
					baseProperties.Add(prop);
				}
			}
		}

		internal void AddControlInfoProperties(Jalnora.Architecture.Common.Packages.AbstractPackage package)
		{
			EnsureLoad();
			// Runs once per container. Later reloads do not re-register control-info or grid
			// properties.
			if (m_ControlInfoProcess)
				return;

			PropertiesDefinition propsInfo;
			PropertiesDefinition propsVarInfo;
			propsInfo = new PropertiesDefinition("");

			foreach (ControlDefinition def in m_ControlInfoDefinitions.Values)
			{
				IApplyResolver applyResolver = new UserControlInfoApplyResolver(def.ControlInfoId);

				foreach (PropDefinition controlProp in def.GetPropertiesDefinition())
				{
					string controlPropFlag;
					// Only properties flagged ControlInfoProp with a value other than "False"
					// become attribute properties.
					if (!(controlProp.HasFlag("ControlInfoProp", out controlPropFlag)
						&& controlPropFlag != "False"))
					{
						continue;
					}
					PropDefinition prop = controlProp.Clone();
					prop.Name = string.Format("{0}_{1}", def.Name, prop.Name);
					prop.Category = ControlDefinition.GetControlInfoCategory(controlProp);
					prop.Resolvers.Add(applyResolver);
					prop.AddFlag("NoSpecify", "");
					propsInfo.Add(prop);
					// Changes the source property itself, not the clone. The one-shot guard keeps
					// this resolver from being added again on repeat calls.
					controlProp.Resolvers.Add(ControlsResolversFactory.GetDefaultFromParent(prop.Name));
				}
			}
			// Add Attribute Properties
			package.AddPropertiesDefinition(DefinitionsHelper.GetPropertiesDefinitionKey<Objects.Attribute>(), propsInfo);
			propsInfo = new PropertiesDefinition("");
			propsVarInfo = new PropertiesDefinition("");

			foreach (ControlDefinition controlDef in Definitions.Values)
			{
				if (controlDef.ControlType != "grid")
				{
					continue;
				}
				IApplyResolver applyResolver = new UserControlGridApplyResolver(controlDef.Name);

				foreach (PropDefinition controlProp in controlDef.GetPropertiesDefinition())
				{
					AddGridProperty(propsInfo, controlDef, applyResolver, controlProp);
				}
				PropertiesDefinition colPropertiesDefinition = controlDef.GetColumnPropertiesDefinition();
				if (colPropertiesDefinition != null)
				{
					IApplyResolver applyResolverColumn = new UserControlGridColumnApplyResolver(controlDef.Name);
					foreach (PropDefinition controlProp in colPropertiesDefinition)
					{
						AddGridProperty(propsVarInfo, controlDef, applyResolverColumn, controlProp);
					}
				}
			}

			package.AddPropertiesDefinition("HTMLSFL", propsInfo);
			package.AddPropertiesDefinition("HTMLSFLFS", propsInfo);
			package.AddPropertiesDefinition("HTMLSFLCOL", propsVarInfo);
			m_ControlInfoProcess = true;
		}

		private static void AddGridProperty(PropertiesDefinition props, ControlDefinition controlDef, IApplyResolver applyResolver, PropDefinition propDef)
		{
			PropDefinition newProp = propDef.Clone();
			newProp.Name = controlDef.Name + "_" + newProp.Name;
			newProp.Category = ControlDefinition.GetGridCategory(controlDef.Name, propDef);
			newProp.Resolvers.Add(applyResolver);
			newProp.AddFlag("Specificable", "IfApply");
			// The specification name is the original property name in Prolog case, without the
			// control prefix.
			newProp.AddFlag("SpecificationName", PrologWriter.ToPrologCase(propDef.Name));
			props.Add(newProp);
		}

		private IEnumerable<IUserControlThemeExtension> Extensions(string themeClassName)
		{
			EnsureLoad();
			// The class-name suffix alone decides between smart-device and web extensions.
			if (themeClassName.EndsWith("SDClassThemeStyle"))
			{
				return SDThemeExtensions;
			}
			return WebThemeExtensions;
		}

		public ControlDefinition GetControlDefinitionForThemeClassName(string themeClassName)
		{
			foreach (IUserControlThemeExtension themeExtension in Extensions(themeClassName))
			{
				if (themeExtension.ControlDefinition.GetDefinitionForExtendedThemeClass(themeClassName) != null)
				{
					return themeExtension.ControlDefinition;
				}
			}
			return null;
		}

		public PropertiesDefinition DefinitionExtensionForThemeClassName(string themeClassName)
		{
			foreach (IUserControlThemeExtension themeExtension in Extensions(themeClassName))
			{
				PropertiesDefinition controlDef = themeExtension.ControlDefinition.GetDefinitionForExtendedThemeClass(themeClassName);
				if (controlDef != null)
				{
					return controlDef;
				}
			}
			// When no extension matches, the result is an empty definition named after the class,
			// never null.
			return new PropertiesDefinition(themeClassName);
		}

		public IControlThemeStyleSerializer ThemeStyleSerializerForClass(string themeClassName)
		{
			foreach (IUserControlThemeExtension themeExtension in Extensions(themeClassName))
			{
				IControlThemeStyleSerializer controlDef = themeExtension.ControlDefinition.GetThemeStyleSerializerForClass(themeClassName);
				if (controlDef != null)
				{
					return controlDef;
				}
			}
			return null;
		}

		public void Reset()
		{
			// Clearing m_Definitions makes the next access rebuild everything.
			m_Definitions = null;
			m_DefinitionsById = null;
			m_ControlInfoDefinitions = null;
			m_SDThemeExtensions = null;
			m_WebThemeExtensions = null;
		}

		private ControlDefinition MissingControl(string name)
		{
			return new MissingControlDefinition(name);
		}

		public ControlDefinition GetControlByDesc(string desc)
		{
			foreach (ControlDefinition def in this.Definitions.Values)
			{
				if (StringComparer.OrdinalIgnoreCase.Equals(def.Description, desc) ||
					StringComparer.OrdinalIgnoreCase.Equals(def.Name, desc))
				{
					return def;
				}
			}
			// Current names and descriptions are checked across all controls before any old
			// description. A renamed control cannot shadow a control that currently uses that
			// description.
			foreach (ControlDefinition def in this.Definitions.Values)
			{
				if (def.OldDescriptions != null)
				{
					foreach (string oldDesc in def.OldDescriptions)
					{
						if (StringComparer.OrdinalIgnoreCase.Equals(oldDesc, desc))
						{
							return def;
						}
					}
				}
			}
			// Unknown names, ids and descriptions give a placeholder definition rather than null.
			return MissingControl(desc);
		}

		public void AddControlDefinition(KBModel model, string controlDef)
		{
			AddControlDefinition(model, LoadDefinitionFromFile(controlDef, model != null));
		}
		public void AddControlDefinition(KBModel model, ControlDefinition controlDef)
		{
			// Null (failed load) and non-public definitions are dropped silently.
			if (controlDef != null && controlDef.IsPublic)
			{
				UpdateInternalDictionaries(controlDef);
			}
			// LastUpdate advances even when the definition was null or not public. This keeps
			// ShouldReload from seeing the folder as newer again.
			LastUpdate = DateTime.UtcNow;
		}

		private class UserControlThemeExtension : IUserControlThemeExtension
		{
			public XmlDocument ThemeDefinition { get; }
			public ControlDefinition ControlDefinition { get; }

			internal UserControlThemeExtension(XmlDocument doc, ControlDefinition def)
			{
				this.ThemeDefinition = doc;
				this.ControlDefinition = def;
			}
		}

		private bool m_ControlInfoProcess;
	}
}
