/*
 * Serves user control definitions from one installation-wide container, plus per-model containers
 * that are cached by the design model's user controls path. Every lookup checks the installation
 * container first and the model container second. Initialize loads the installation container
 * once. Per-model initialization drops the model's cached container, loads libraries, builds
 * property definitions and can regenerate the definition file. Event subscriptions clear or reset
 * the caches when knowledge bases close, when models are copied, and when user control objects are
 * saved or deleted. The companion resources class imports a control's missing resources and
 * applies its declared actions to an object's variables, events and properties.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Elderen.Services.UserControls;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers.IO;
using System.Diagnostics;
using Jalnora.Elderen.Common.Services.UserControls;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects.UserControls;
using System.Linq;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Commands.UserControls;
using Jalnora.Elderen.Common.Commands.DesignSystems;
using Jalnora.Elderen.Common.Commands.UrlRewrite;
using Jalnora.Packages.CalroRa.Services.UserControls;

namespace Jalnora.Packages.CalroRa.Services
{
	public class UserControlsManagerService : AbstractService, IUserControlsManagerService, IUserControlsManagerServiceResources
	{
		/// <summary>
		/// Set after the first load of the installation container, so later calls skip adding
		/// control info properties and activating custom types again.
		/// </summary>
		bool m_InstallationControlsLoaded;
		UserControlsManagerServicesResources m_ResourcesManager;
		/// <summary>
		/// Installation-wide definitions. Lookups fall back to a model container only when this one
		/// answers with a MissingControlDefinition.
		/// </summary>
		UserControlsContainer m_InstallationControls = new UserControlsContainer();
		/// <summary>
		/// Containers for non-virtual models, keyed by the bare user controls path. Virtual models
		/// are cached in ScopedValuesCache instead.
		/// </summary>
		Dictionary<string, IUserControlsContainer> m_KbControlsDefinitions = new Dictionary<string, IUserControlsContainer>();

		public UserControlsManagerService()
			: base()
		{
			// The resources helper gets this service, so control names it resolves go through the
			// installation-then-model lookup.
			this.m_ResourcesManager = new UserControlsManagerServicesResources(this);
		}

		public override Guid Id
		{
			get { return CalroRaServicesGuid.SUserControlsManagerService; }
		}

		public string InstallationUserControlsPath
		{
			get { return m_InstallationControls.UserControlsPath; }
		}

		public IEnumerable<ControlDefinition> ControlDefinitionCollection
		{
			get { return m_InstallationControls.Controls; }
		}

		public IEnumerable<ControlDefinition> ControlInfoDefinitionCollection
		{
			get { return m_InstallationControls.ControlInfos; }
		}

		public DateTime LastUpdate
		{
			get { return m_InstallationControls.LastUpdate; }
		}

		/// <summary>
		/// List of objects that have added custom types.
		/// </summary>
		public List<IUserControlThemeExtension> SDThemesExtensions
		{
			get { return m_InstallationControls.SDThemeExtensions; }
		}

		/// <summary>
		/// List of objects that have added custom types.
		/// </summary>
		public List<IUserControlThemeExtension> WebThemeExtensions
		{
			get { return m_InstallationControls.WebThemeExtensions; }
		}

		public string UserControlsPath
		{
			get { return m_InstallationControls.UserControlsPath; }
		}

		public override void Initialize()
		{
			// A null model here means only installation-level setup runs; per-model work happens
			// in Initialize(KBModel, bool).
			this.InitializeInstallationControls(null, false);
			base.Initialize();
		}

		public void PostInitialize()
		{
			bool setup = false;
			// Any startup argument ending in "setup", in any letter case, turns on support file
			// generation; for example "/Setup" matches.
			foreach (string argument in Jalnora.Common.Helpers.Startup.StartupArguments)
			{
				if (argument.ToLower().EndsWith("setup"))
				{
					setup = true;
				}
			}

			if (setup)
			{
				this.CreateSupportFiles(PathHelper.StartupPath);
			}
		}

		private void InitializeInstallationControls(KBModel model, bool generateSupportFiles)
		{
			if (!m_InstallationControlsLoaded)
			{
				// Runs only on the first call, guarded by the loaded flag.
				this.m_InstallationControls.AddControlInfoProperties(Package.My);
				this.ActivateControlTypes();
				this.m_InstallationControlsLoaded = true;
			}
		}
		public void Initialize(KBModel model, bool generateSupportFiles)
		{
			if (model != null)
			{
				// Drops the cached container for this design model, so the next GetContainer call
				// rereads definitions after the libraries below are loaded.
				m_KbControlsDefinitions.Remove(UserControlsContainer.GetUserControlsPath(model.GetDesignModel()));
				// Library loading runs only when the registered base library manager is this
				// concrete type; otherwise the step is skipped.
				BaseLibraryManagerService blm = CalroRaServices.BaseLibraryManager as BaseLibraryManagerService;
				if (blm != null)
				{
					blm.LoadLibraries(model);
				}
				Trace.WriteLine("Init UC for " + model.KB.Name);
				// Property definitions are built from the merged installation and model collection
				// before the installation container is ensured loaded.
				CreateControlProperties(model);
				InitializeInstallationControls(model, generateSupportFiles);
				if (generateSupportFiles)
				{
					// Regenerates definitions from the merged set of installation and design-model
					// controls.
					UserControlsAriGenerator.CreateDefinitionAri(model, GetControlDefinitionCollection(model.GetDesignModel()), false);
				}
			}
		}

		public void Initialize(KBModel model)
		{
			// This overload always asks for support file generation.
			Initialize(model, true);
		}

		private void ActivateControlTypes()
		{
			foreach (ControlDefinition control in m_InstallationControls.Controls)
			{
				control.ActivateCustomTypes();
			}
		}

		public void RefreshModelContainer(KBModel model)
		{
			RefreshModelContainer(model, false);
		}
		private void RefreshModelContainer(KBModel model, bool skipIfImporting)
		{
			// When the flag is set, nothing happens while the knowledge base is importing, so the
			// container keeps its state until a later refresh.
			if (skipIfImporting && BLServices.KnowledgeManager.GetIsImporting(model.KB))
			{
				return;
			}

			GetContainer(model).Reset(); // Force the reload of the user controls on the model.
			// Libraries are reloaded after the reset, so the definition file below is built from
			// the fresh container contents.
			BaseLibraryManagerService.LoadModelLibraries(model);
			UserControlsAriGenerator.CreateDefinitionAri(model, GetControlDefinitionCollection(model.GetDesignModel()), false);
		}

		[EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		void OnAfterCloseKB(object sender, EventArgs args)
		{
			// Drops every cached non-virtual container. Entries for virtual models live in
			// ScopedValuesCache and are not touched here.
			m_KbControlsDefinitions.Clear();
		}

		[EventSubscription("event://KnowledgeBase/AfterCopyModel")]
		void OnAfterCopyModel(object sender, CopyModelEventArgs args)
		{
			// Resets the destination model's container so that copied user controls are read
			// again.
			GetContainer(args.ToModel).Reset();
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			// Hosted knowledge bases are skipped entirely. Otherwise the handler proceeds when the
			// knowledge manager is unavailable or reports no import in progress.
			if (!KBPropertiesHelper.IsHostedKB(args.KB))
			{
				if ((!BLServices.IsKnowledgeManagerAvailable) || (!BLServices.KnowledgeManager.GetIsImporting(args.KB)))
				{
					if (args.Key.Type == ObjClass.UserControl)
					{
						// The model container and definition file are refreshed first, then output
						// for the saved control itself is regenerated.
						RefreshModelContainer(args.Model);
						SpecifyUCCommand.Generate(args.KBObject, true);
					}
					if (args.Key.Type == ObjClass.DesignSystem)
					{
						GenerateDesignSystemCommand.Generate((DesignSystem)args.KBObject, false, true, "", false);
					}
					if (args.Key.Type == ObjClass.URLRewrite)
					{
						UrlRewriteCommand.GenerateRewriteObject(args.KBObject, true);
					}
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		void OnAfterDeleteKBObject(object sender, KBObjectEventArgs args)
		{
			if (args.Key.Type == ObjClass.UserControl)
			{
				// Deletions use the import-aware overload, so no refresh happens while importing.
				RefreshModelContainer(args.Model, true);
			}
		}

		[EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
		void OnBeforeCloseKB(object sender, KBEventArgs args)
		{
			foreach (KBModel model in args.KB.Models)
			{
				// Clears the cache entry of every model in the closing knowledge base, keyed by
				// its user controls path.
				m_KbControlsDefinitions.Remove(UserControlsContainer.GetUserControlsPath(model));
			}
		}

		/// <summary>
		/// Reset and install all user controls properties & designers.
		/// </summary>
		public void Reset()
		{
			// Clears the installation container, then rewrites the support files into the startup
			// folder through Install.
			m_InstallationControls.Reset();
			Install();
		}

		private void CreateControlProperties(KBModel model = null)
		{
			// With the default null model this covers only installation controls. Each control is
			// handled on its own: a failure is logged and the loop continues with the rest.
			foreach (ControlDefinition control in GetControlDefinitionCollection(model))
			{
				try
				{
					control.CreatePropertiesDefinition();
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
				}
			}

		}

		public void CreateSupportFiles(string folder)
		{
			UserControlsAriGenerator.CreateDatFile(folder, m_InstallationControls);
		}

		/// <summary>
		/// Gets the additional items that the control needs to be correctly included in a KB, such as the GX Resource declarations.
		/// </summary>
		/// <param name="controlName">Name of the UserControl.</param>
		/// <param name="model">The model.</param>
		/// <returns>The list of dependent items of the control class.</returns>
		public IEnumerable<IExportItem> GetControlDependencies(string controlName, KBModel model)
		{
			// The definition is resolved from installation controls first, then from the model
			// container.
			ControlDefinition definition = GetDefinition(model, controlName);
			if (definition != null && definition.HasGxResources())
			{
				foreach (IExportItem item in definition.GetExportItems(model))
				{
					// Only items not already in the model are yielded. Because this is an
					// iterator, the checks run lazily as the caller enumerates.
					if (!model.Objects.Exists(item.Type, item.QualifiedName))
					{
						yield return item;
					}
				}
			}
		}

		private IUserControlsContainer GetContainer(KBModel model)
		{
			// A null model gets a new empty container on each call, and nothing is cached.
			if (model == null)
				return new UserControlsContainer();

			KBModel designModel = model.GetDesignModel();
			string path = UserControlsContainer.GetUserControlsPath(designModel);
			// Virtual models use this prefixed key in the model-scoped cache; non-virtual models
			// use the bare path in the service dictionary.
			string containerKey = "UC_CONTAINER:" + path;
			IUserControlsContainer container;
			if (!model.IsVirtual)
			{
				if (m_KbControlsDefinitions.TryGetValue(path, out container))
				{
					return container;
				}
			}
			else
			{
				if (ScopedValuesCache.TryGetValue<IUserControlsContainer>(model, containerKey, out container))
				{
					return container;
				}
			}
			// On a miss the container is read from the design model and stored, so later calls for
			// the same path get the same instance.
			container = designModel.GetAs<BeldeLia>().UserControlDefinitions;
			if (!model.IsVirtual)
				m_KbControlsDefinitions[path] = container;
			else
				ScopedValuesCache.SetValue(model, containerKey, container);
			return container;
		}

		public IEnumerable<ControlDefinition> GetControlInfoDefinitionCollection(KBModel model)
		{
			if (model == null)
				return m_InstallationControls.ControlInfos;

			// Union keeps the installation entries and drops any model entry with equal directory,
			// name and version. A model control with the same name but a different version stays,
			// so both appear.
			return m_InstallationControls.ControlInfos.Union(GetContainer(model).ControlInfos, new ControlDefinitionComparer());
		}

		public IEnumerable<ControlDefinition> GetControlDefinitionCollection(KBModel model)
		{
			if (model == null)
				return m_InstallationControls.Controls;

			// Same merge for controls. The Union is deferred, so it reflects the container
			// contents when it is enumerated.
			return m_InstallationControls.Controls.Union(GetContainer(model).Controls, new ControlDefinitionComparer());
		}

		public ControlDefinition GetControlInfoById(KBModel model, int id)
		{
			// A MissingControlDefinition marks a miss. Only then is the model container asked, and
			// its answer is returned as is, even when it is another missing marker.
			ControlDefinition def = m_InstallationControls.GetControlById(id);
			if (!(def is MissingControlDefinition))
				return def;

			return GetContainer(model).GetControlById(id);
		}

		public ControlDefinition GetDefinition(KBModel model, string name)
		{
			ControlDefinition def = m_InstallationControls.GetControlByName(name);
			if (!(def is MissingControlDefinition))
				return def;

			return GetContainer(model).GetControlByName(name);
		}

		/// <summary>
		/// List of objects that have added custom types.
		/// </summary>
		public List<IUserControlThemeExtension> GetSDThemesExtensions(KBModel model)
		{
			// The model argument is not consulted; the extensions come only from the installation
			// container.
			return m_InstallationControls.SDThemeExtensions;
		}

		/// <summary>
		/// List of objects that have added custom types.
		/// </summary>
		public List<IUserControlThemeExtension> GetWebThemeExtensions(KBModel model)
		{
			return m_InstallationControls.WebThemeExtensions;
		}

		public ControlDefinition GetDefinitionByDesc(KBModel model, string description)
		{
			ControlDefinition def = m_InstallationControls.GetControlByDesc(description);
			if (!(def is MissingControlDefinition))
				return def;

			return GetContainer(model).GetControlByDesc(description);
		}

		public ControlDefinition GetControlDefinitionForThemeClassName(KBModel model, string themeClassName)
		{
			//As user controls classes are installation wide, we dont use model.
			return m_InstallationControls.GetControlDefinitionForThemeClassName(themeClassName);
		}

		public PropertiesDefinition GetDefinitionExtensionForThemeClassName(KBModel model, string themeClassName)
		{
			//As user controls classes are installation wide, we dont use model.
			return m_InstallationControls.DefinitionExtensionForThemeClassName(themeClassName);
		}

		public bool IsUserControlType(KBModel model, int controlId)
		{
			// True when either the installation container or the model container recognises the
			// id.
			return m_InstallationControls.IsUserControlType(controlId) || GetContainer(model).IsUserControlType(controlId);
		}

		public IControlThemeStyleSerializer GetThemeStyleSerializerForClass(KBModel model, string themeClassName)
		{
			//As user controls classes are installation wide, we don't use model.
			return m_InstallationControls.ThemeStyleSerializerForClass(themeClassName);
		}

		public void AddControlProperties(int generator, PropertiesDefinition baseProperties)
		{
			//Install properties for new controls.
			m_InstallationControls.AddControlProperties(generator, baseProperties);
		}

		public void EnsureResources(ControlDefinition definition, KBObject obj, PropertiesObject properties)
		{
			this.m_ResourcesManager.EnsureResources(definition, obj, properties);
		}

		public void EnsureResources(ControlDefinition definition, KBObject obj, VariablesPart variablesPart, Action onVariablesPartChanged, ref string eventsSource, PropertiesObject properties)
		{
			this.m_ResourcesManager.EnsureResources(definition, obj, variablesPart, onVariablesPartChanged, ref eventsSource, properties);
		}

		public void EnsureResources(string definition, KBObject obj, PropertiesObject properties)
		{
			this.m_ResourcesManager.EnsureResources(definition, obj, properties);
		}

		public void EnsureResources(string definition, KBObject obj, VariablesPart variablesPart, Action onVariablesPartChanged, ref string eventsSource, PropertiesObject properties)
		{
			this.m_ResourcesManager.EnsureResources(definition, obj, variablesPart, onVariablesPartChanged, ref eventsSource, properties);
		}

		public DateTime GetLastUpdate(KBModel model)
		{
			// Starts at DateTime.MinValue, so with a null model the installation timestamp is
			// returned.
			DateTime date = DateTime.MinValue;
			if (model != null)
			{
				// Reads the model container's timestamp through UserControlsContainer.
				date = (GetContainer(model) as UserControlsContainer).LastUpdate;
			}
			// Returns the later of the two timestamps, and ties go to the installation. For
			// example, installation 10:00 and model 09:00 gives 10:00.
			if (m_InstallationControls.LastUpdate >= date)
				return m_InstallationControls.LastUpdate;
			else
				return date;
		}

		public void CopyResources(KBModel model)
		{
			// Every theme of the model copies its base library CSS references.
			foreach (Theme theme in Theme.GetAll(model))
			{
				theme.CopyBaseLibraryCssReferences();
			}
		}

		#region Obsolete Interface Methods

		public ControlDefinition GetControlInfoById(int id)
		{
			// These overloads consult only the installation container, never a model container.
			return m_InstallationControls.GetControlById(id);
		}

		public ControlDefinition GetDefinition(string name)
		{
			return m_InstallationControls.GetControlByName(name);
		}

		public ControlDefinition GetDefinitionByDesc(string description)
		{
			return m_InstallationControls.GetControlByDesc(description);
		}

		public void Initialize(KnowledgeBase kb)
		{
			// Delegates to the target model of the design model's environment, with support file
			// generation on.
			Initialize(kb.DesignModel.Environment.TargetModel);
		}

		public bool IsUserControlType(int controlId)
		{
			return m_InstallationControls.IsUserControlType(controlId);
		}

		#endregion Obsolete Interface Methods

		#region Obsolete Interface Methods

		public object GetDesignerHelper(ControlDefinition def, Jalnora.Elderen.Common.Parts.WebForm.IUserControlInfo controlInfo)
		{
			return def.GetDesignerHelper(controlInfo);
		}

		public PropertiesDefinition DefinitionExtensionForThemeClassName(string themeClassName)
		{
			return m_InstallationControls.DefinitionExtensionForThemeClassName(themeClassName);
		}

		public IControlThemeStyleSerializer ThemeStyleSerializerForClass(string themeClassName)
		{
			return m_InstallationControls.ThemeStyleSerializerForClass(themeClassName);
		}
		public void Install()
		{
			// Writes the support data file for installation controls into the startup folder.
			CreateSupportFiles(PathHelper.StartupPath);
		}

		#endregion
	}

	/// <summary>
	/// Applies a control definition's requirements to a knowledge base object. It first imports
	/// missing resources into the design model, then runs the definition's actions.
	/// </summary>
	public class UserControlsManagerServicesResources : IUserControlsManagerServiceResources
	{
		IUserControlsManagerService m_UCManager;
		public UserControlsManagerServicesResources(IUserControlsManagerService ucManager)
		{
			m_UCManager = ucManager;
		}

		public void EnsureResources(string name, KBObject obj, PropertiesObject properties)
		{
			// eventsSource stays null when the object has no events part, which makes code snippet
			// actions do nothing. The edited text is written back only when the part exists.
			string eventsSource = null;
			EventsPart eventsPart = obj.Parts.Get<EventsPart>();

			if (eventsPart != null)
			{
				eventsSource = eventsPart.Source;
			}

			// The variables part may be null, in which case variable declaration actions return
			// early. No change callback is passed here.
			EnsureResources(name, obj, obj.Parts.Get<VariablesPart>(), null, ref eventsSource, properties);

			if (eventsPart != null)
			{
				eventsPart.Source = eventsSource;
			}
		}

		public void EnsureResources(string name, KBObject obj, VariablesPart variablesPart, Action onVariablesPartChanged, ref string eventsSource, PropertiesObject properties)
		{
			ControlDefinition def = this.m_UCManager.GetDefinition(obj.Model, name);
			// Work continues only with a non-null definition.
			if (def != null)
			{
				this.EnsureResources(def, obj, variablesPart, onVariablesPartChanged, ref eventsSource, properties);
			}
		}

		public void EnsureResources(ControlDefinition definition, KBObject obj, PropertiesObject properties)
		{
			string eventsSource = null;
			EventsPart eventsPart = obj.Parts.Get<EventsPart>();

			if (eventsPart != null)
			{
				eventsSource = eventsPart.Source;
			}

			EnsureResources(definition, obj, obj.Parts.Get<VariablesPart>(), null, ref eventsSource, properties);

			if (eventsPart != null)
			{
				eventsPart.Source = eventsSource;
			}
		}

		public void EnsureResources(ControlDefinition definition, KBObject obj, VariablesPart variablesPart, Action onVariablesPartChanged, ref string eventsSource, PropertiesObject properties)
		{
			if (definition.HasGxResources())
			{
				bool importFile = false;
				// Stops at the first export item missing from the design model; one missing item
				// is enough to import the whole resource file.
				foreach (IExportItem item in definition.GetExportItems(obj.Model))
				{
					if (KBObject.Get(obj.Model.KB.DesignModel, item.Type, item.QualifiedName) == null)
					{
						importFile = true;
						break;
					}
				}
				if (importFile)
				{
					// Imports into the design model without a backup, whichever model obj belongs
					// to.
					BLServices.KnowledgeManager.ImportFile(definition.GetGxResources(), obj.Model.KB.DesignModel, ImportOptions.NoBackup);
				}
			}

			if (definition.HasActions())
			{
				// Actions run after any resource import has finished.
				DoActions(definition, obj, variablesPart, onVariablesPartChanged, ref eventsSource, properties);
			}
		}

		static void DoActions(ControlDefinition definition, KBObject obj, VariablesPart variablesPart, Action onVariablesPartChanged, ref string eventsSource, PropertiesObject properties)
		{
			// Actions run in the enumeration order of the sorted actions' values. Action types
			// other than the four handled here are ignored.
			foreach (ControlDefinition.Action action in definition.GetSortedActions().Values)
			{
				if (action.ActionType == ControlDefinition.ActionType.VarDeclaration)
				{
					DoVarDeclaration(action, variablesPart, onVariablesPartChanged);
				}
				else if (action.ActionType == ControlDefinition.ActionType.CodeSnippet)
				{
					DoCodeSnippet(action, ref eventsSource);
				}
				else if (action.ActionType == ControlDefinition.ActionType.SetProperty)
				{
					DoSetProperty(action, definition.Name, properties);
				}
				else if (action.ActionType == ControlDefinition.ActionType.CustomAction)
				{
					// Custom actions without a handler are skipped.
					if (action.CustomAction != null)
						action.CustomAction.DoAction(obj, properties);
				}
			}
		}

		static void DoSetProperty(ControlDefinition.Action action, string ucName, PropertiesObject properties)
		{
			foreach (var key in action.ActionProperties.Keys)
			{
				object value = action.ActionProperties[key];
				// First tries a property named with the control name as a prefix, then the bare
				// key. For example, key "Width" on control "Chart" tries "Chart_Width", then
				// "Width".
				System.ComponentModel.PropertyDescriptor descriptor = properties.GetPropertyDescriptor(ucName + "_" + key);
				if (descriptor != null)
				{
					value = ConvertValue(properties, value, descriptor);
				}
				else
				{
					descriptor = properties.GetPropertyDescriptor(key);
					if (descriptor != null)
					{
						value = ConvertValue(properties, value, descriptor);
					}
				}
				// The value is stored under the found descriptor's name. If neither name exists,
				// the raw value is stored unconverted under the prefixed name.
				properties[(descriptor != null ? descriptor.Name : null) ?? (ucName + "_" + key)] = value;
			}
		}

		static void DoCodeSnippet(ControlDefinition.Action action, ref string eventsSource)
		{
			// With no events source there is nothing to insert a snippet into.
			if (eventsSource == null)
			{
				return;
			}
			// The snippet is prepended with a newline only when a loose comparison does not
			// already find it.
			if (!Contains(eventsSource, action.Data))
			{
				eventsSource = action.Data + "\n" + eventsSource;
			}
		}

		static bool Contains(string s1, string s2)
		{
			// Spaces, line breaks and case are ignored, so "Event Start" counts as present inside
			// "event   start\r\n", since both become "eventstart".
			s1 = s1.Replace("\n", "").Replace(" ", "").Replace("\r", "").ToLower();
			s2 = s2.Replace("\n", "").Replace(" ", "").Replace("\r", "").ToLower();
			return s1.Contains(s2);
		}

		static void DoVarDeclaration(ControlDefinition.Action action, VariablesPart variablesPart, Action onVariablesPartChanged)
		{
			if (variablesPart == null)
			{
				return;
			}
			// An action without a Name property declares nothing.
			if (!action.ActionProperties.ContainsKey("Name"))
			{
				return;
			}
			string variableName = action.ActionProperties["Name"];
			// The name comparison is exact and case-sensitive; an existing variable with that name
			// leaves the part unchanged.
			foreach (Variable variable in variablesPart.Variables)
			{
				if (variable.Name == variableName)
				{
					return;
				}
			}
			Variable newvar = new Variable(variablesPart);
			foreach (var key in action.ActionProperties.Keys)
			{
				object value = action.ActionProperties[key];
				// Keys with no matching property on the new variable are skipped.
				var descriptor = newvar.GetPropertyDescriptor(key);
				if (descriptor != null)
				{
					value = ConvertValue(newvar, value, descriptor);
					newvar.SetPropertyValue(key, value);
				}
			}
			// The variable is added only after all its properties are set, and the callback fires
			// only when a variable was actually added.
			variablesPart.Add(newvar);
			if (onVariablesPartChanged != null)
			{
				onVariablesPartChanged();
			}
		}

		static object ConvertValue(object owner, object value, System.ComponentModel.PropertyDescriptor descriptor)
		{
			// Converters that accept the KMString type are tried first, then converters that
			// accept string. Both branches convert with the invariant culture, and if neither type
			// is accepted the value is returned unchanged.
			TypeDescriptorContext context = new TypeDescriptorContext(descriptor, owner);
			if (descriptor.Converter.CanConvertFrom(typeof(Jalnora.Common.Properties.KMString)))
			{
				value = descriptor.Converter.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, value);
			}
			else if (descriptor.Converter.CanConvertFrom(typeof(string)))
			{
				value = descriptor.Converter.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, value);
			}
			return value;
		}
	}
}
