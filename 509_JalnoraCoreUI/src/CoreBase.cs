/*
 * Sets up the core UI package as a single shared instance. The constructor registers command
 * handlers, tool windows and property editors, and PostInitialize then wires the status bar,
 * options categories, output listener, model tree and knowledge-base event handlers. Each command
 * pairs an optional handler, which reads parameters and the selection context from CommandData and
 * hands the work to UIServices, with a query callback that decides whether the command is visible
 * or enabled. Static state is shared across calls: the main window, the command manager, the menu
 * updater and cached tool-window instances. Hooker filters which tool windows, menus and commands
 * the package exposes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Tracing;
using Jalnora.Core.UI.Configuration;
using Jalnora.Core.UI.Controls;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Core.UI.Documents;
using Jalnora.Core.UI.Help;
using Jalnora.Core.UI.Managers;
using Jalnora.Core.UI.Recents;
using Jalnora.Core.UI.Resources;
using Jalnora.Core.UI.Resources.Strings;
using Jalnora.Core.UI.Services;
using Jalnora.Core.UI.ToolWindows;
using Jalnora.Core.UI.Templates;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Commands;
using Jalnora.Packages.Definition;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinTabbedMdi;
using Microsoft.Practices.CompositeUI.EventBroker;
using ChromiumBrowser;
using Module = Jalnora.Architecture.Common.Objects.Module;
using Menu = Jalnora.Packages.Definition.Menu;
using OutputService = Jalnora.Core.UI.Services.OutputService;

namespace Jalnora.Core.UI
{
	/// <summary>
	/// The GUID in this attribute is read back through typeof(CoreBase).GUID into guid, which keys
	/// this package's menu items and command keys.
	/// </summary>
	[Guid("98121D96-A7D8-468b-9310-B1F468F812AE")]
	public class CoreBase : AbstractPackageUI
	{
		/// <summary>
		/// Created the first time Environment is assigned, initialized in PostInitialize and
		/// consulted first by UpdateDynamicMenu, so dynamic menus rely on Environment having been
		/// set.
		/// </summary>
		private static CoreMenuUpdater _CoreMenuUpdater;
	    /// <summary>
	    /// Backing store for Product, which can be set to a non-null value only once.
	    /// </summary>
	    private IProductInfoService m_ProductInfoService;
		/// <summary>
		/// Opening more selected objects than this at once asks for confirmation first; six objects
		/// prompt, five do not.
		/// </summary>
		private const short MAX_OPENABLE_OBJECTS = 5;

		/// <summary>
		/// Private, so Core is the only instance. Instance initializers such as Hooker run before
		/// this body, so AddToolWindows can already consult the hooker.
		/// </summary>
		private CoreBase()
		{
			AddCommandsHandlers();
			AddToolWindows();
            // Associates each editor type (first argument) with the value type it edits (second
            // argument).
            this.AddUITypeEditor<KBObjectReferenceUITypeEditor, KBObjectReference>();
            this.AddUITypeEditor<KBObjectReferenceCollectionUITypeEditor, KBObjectReferenceCollection>();
		}

        /// <summary>
        /// Created during static initialization of the class, which runs the constructor and its
        /// registrations.
        /// </summary>
        public static readonly CoreBase Core = new CoreBase();
		public static Guid guid = typeof(CoreBase).GUID;

        /// <summary>
        /// Filters tool windows, menus and commands. It can be replaced, and
        /// ValidatePackageDeclaration and QueryViewObjects treat a null hooker as "no filtering".
        /// </summary>
        public IPackageHooker Hooker { get; set; } = new StandardPackageHooker();

        public IProductInfoService Product
        {
            get { return m_ProductInfoService; }
            // Write-once: the first non-null value sticks, and later assignments only log a
            // warning. Assigning null while it is still unset leaves it open for a later value.
            set
            {
                if (m_ProductInfoService == null)
                    m_ProductInfoService = value;
                else
                {
                    TraceManager.Warn("Cannot overwrite 'IProductInfoService' service");
                }
            }
        }

		public override string Name
		{
			get { return "Core"; }
		}

        /// <summary>
        /// Runs after construction. It attaches UI pieces that need the main window and services,
        /// then lets the base class finish before the model tree and KB event handlers are hooked
        /// up.
        /// </summary>
        public override void PostInitialize()
		{
            // The updater exists only if Environment was assigned before this point.
            if (_CoreMenuUpdater != null)
                _CoreMenuUpdater.Initialize();

            // Makes the folder view the selected tool window at startup.
            UIServices.ToolWindows.SelectToolWindow(ToolWindowsGuid.FolderView);

		    IStatusBarService statusBarService = UIServices.StatusBar;
			// The status bar is attached only when the service, its bar and the main window all
			// exist; otherwise the step is skipped silently.
			if (statusBarService != null && statusBarService.GetStatusBar() != null && Environment != null)
			{
                Environment.AddStatusBar(statusBarService.GetStatusBar());
				statusBarService.ShowStatusBar(true);
			}

			// These categories are registered before ShowOrphanCategories runs further down, so
			// they are known by then.
			UIServices.ToolsOptions.RegisterCategory(KnowledgeBaseSettings.Category);
			UIServices.ToolsOptions.RegisterCategory(new ConfigurationCategory("Editors", Strings.Editors));
			UIServices.ToolsOptions.RegisterCategory(new ConfigurationCategory("Folder View", General.FolderView, new ModelTreeSettings(true)));
			UIServices.ToolsOptions.RegisterCategory(TraceSettings.Category);
			UIServices.ToolsOptions.RegisterCategory(HelpSettings.Category);

            // Registers three output types by numeric id. The first uses no copy target and a true
            // flag; the other two use the standard copy target and a false flag.
            RegisterOutputType(1529, CopyToTarget.None, true);
            RegisterOutputType(23500, CopyToTarget.Standard, false);
            RegisterOutputType(23501, CopyToTarget.Standard, false);
            
            // Rebuilds the recent-KBs menu from the stored list so it is populated before any KB
            // is opened.
            RecentKBsManager.UpdateRecentKBsMenu();

            var outputService = CommonServices.Output;
            IToolWindow toolWindow;
            // If the output tool window was filtered out or is not a GxOutput, toolWindow ends up
            // null and the listener is built with null.
            UIServices.ToolWindows.TryGet(typeof(GxOutput).GUID, out toolWindow);
            OutputService listener = new OutputService(toolWindow as GxOutput);
            outputService.AddListener(listener);

            base.PostInitialize();

            InitializeModelTree();
            ((ToolsOptionsService)UIServices.ToolsOptions).ShowOrphanCategories();

            // Everything after this check depends on the team development client; without it the
            // method ends here.
            if (!UIServices.IsTeamDevClientAvailable)
                return;

            UIServices.CreateKBDialog.AddNewKBProvider(new NewKBFromSample());
        }

		/// <summary>
		/// Initializes the model tree through its concrete type, then subscribes to KB events
		/// whether or not a tree exists.
		/// </summary>
		private static void InitializeModelTree()
		{
			if (UIServices.IsModelTreeAvailable && UIServices.ModelTree.GetModelTree() != null)
			    ((ModelTree)UIServices.ModelTree.GetModelTree()).Initialize();
			UIServices.KB.CurrentModelChanged += KB_CurrentModelChanged;
            UIServices.KB.KBPropertiesChanged += KB_KBPropertiesChanged;
		}

		/// <summary>
		/// Pushes the new current model to every open tool window that implements IModelViewer;
		/// other windows are skipped.
		/// </summary>
		private static void KB_CurrentModelChanged(KBModel previousModel, KBModel model)
		{
			foreach (IToolWindow mdiChildWindow in UIServices.ToolWindows.ToolWindows)
			{
				if (mdiChildWindow is IModelViewer)
					((IModelViewer) mdiChildWindow).OnModelChange(model);
			}
		}

        /// <summary>
        /// Tells every tool window that implements IKBViewer that the KB properties were saved.
        /// </summary>
        private static void KB_KBPropertiesChanged(KnowledgeBase kb)
        {
            foreach (IToolWindow mdiChildWindow in UIServices.ToolWindows.ToolWindows)
            {
                if (mdiChildWindow is IKBViewer)
                    ((IKBViewer)mdiChildWindow).AfterSaveKBProperties(kb);
            }
        }

        /// <summary>
        /// The third argument is the query callback that sets visibility and enabled state.
        /// Commands registered without one rely on default handling.
        /// </summary>
        private void AddCommandsHandlers()
		{
			AddCommand(CommandKeys.Core.Close, HandleClose);
			AddCommand(CommandKeys.Core.Exit, HandleCloseApplication);
			AddCommand(CommandKeys.Core.SaveAll, HandleSaveAll);
			AddCommand(CommandKeys.Core.WindowCloseAll, HandleCloseAll);
            AddCommand(CommandKeys.Core.UndoCloseDocument, HandleUndoCloseDocument);
            AddCommand(CommandKeys.Core.Properties, HandleProperties, QueryProperties);
			AddCommand(CommandKeys.Core.NewKnowledgeBase, HandleNewKB);
            AddCommand(CommandKeys.Core.CreateKBFromSample, HandleCreateKBFromSample);
			AddCommand(CommandKeys.Core.OpenKnowledgeBase, HandleOpenKB);
			AddCommand(CommandKeys.Core.CloseKB, HandleCloseKB, QueryCurrentKB);
			AddCommand(CommandKeys.Core.NewModel, HandleNewModel, QueryCurrentKB);
			AddCommand(CommandKeys.Core.NewObject, HandleNewObject, QueryNewObject);
			AddCommand(CommandKeys.Core.OpenObject, HandleOpenObject, QueryCurrentModel);
			AddCommand(CommandKeys.Core.CreateDefault, HandleCreateDefault, QueryCreateDefault);
			AddCommand(CommandKeys.Core.CreateDefaultAll, HandleCreateDefaultAll, QueryCreateDefaultAll);
			AddCommand(CommandKeys.Core.ExtensionManager, HandleExtensionsManager, QueryExtensionsManager);
			// Options shares the query of the extensions manager, which always enables the
			// command.
			AddCommand(CommandKeys.Core.Options, HandleToolsOptions, QueryExtensionsManager);
			AddCommand(CommandKeys.Core.References, HandleReferences, QueryReferences);
			AddCommand(CommandKeys.Core.OpenSelectedObjectPart, HandleOpenSelectedObjectPart, QueryOpenSelectedObjectPart);
			AddCommand(CommandKeys.Core.OpenSelectedObject, HandleOpenSelectedObject, QueryOpenSelectedObject);
			AddCommand(CommandKeys.Core.LocateInFolderView, HandleLocateInFolderView, QueryLocateInFolderView);
			AddCommand(CommandKeys.Core.ViewHistory, HandleViewHistory, QueryViewHistory);
			AddCommand(CommandKeys.Core.ViewObjects, HandleViewObjects, QueryViewObjects);
			AddCommand(CommandKeys.Core.SaveAs, HandleSaveAs, QuerySaveAs);
			AddCommand(CommandKeys.Core.FocusToolWindow, HandleFocusToolWindow);
			AddCommand(CommandKeys.Core.ViewKBInformation, HandleViewKBInformation, QueryCurrentKB);
			AddCommand(CommandKeys.Core.OpenPath, HandleOpenPath);
			AddCommand(CommandKeys.Core.ExploreKnowledgeBaseDirectory, HandleExploreKB, QueryCurrentKB);
            AddCommand(CommandKeys.Core.ExploreTargetEnvironmentDirectory, HandleExploreEnvironment, QueryCurrentKB);
            AddCommand(CommandKeys.Core.CMDEnvironmentDirectory, HandleCMDEnvironment, QueryCurrentKB);

            // A null handler paired with QueryInvisible keeps these commands registered but always
            // hidden.
            AddCommand(CommandKeys.Core.ConvertToFolder, null, QueryInvisible);
            AddCommand(CommandKeys.Core.ConvertToModule, null, QueryInvisible);

		}

		/// <summary>
		/// Each call goes through the AddToolWindow override, so the hooker can drop any of these
		/// windows.
		/// </summary>
		private void AddToolWindows()
		{
			AddToolWindow<ModelTree>();
			AddToolWindow<CategoriesControl>();
			AddToolWindow<GeneralSearchToolWindow>();
			AddToolWindow<GxOutput>();
			AddToolWindow<WorkWithObjects>();
            AddToolWindow<HelpSearchToolWindow>();
            AddToolWindow<GxErrorList>();
		}

        /// <summary>
        /// A tool window is registered only if the hooker accepts the GUID of its type.
        /// </summary>
        public override void AddToolWindow<T>()
        {
            if (Hooker.IsSupportedToolWindow(typeof(T).GUID))
                base.AddToolWindow<T>();
        }

        /// <summary>
        /// Reuses HandleOpenPath with the KB location as the only parameter, so Process.Start
        /// receives the folder path.
        /// </summary>
        public bool HandleExploreKB(CommandData commandData)
        {
            CommandData data = new CommandData(UIServices.KB.CurrentKB.Location);
					
            return HandleOpenPath(data);
        }

        public bool HandleExploreEnvironment(CommandData commandData)
        {
            // Path.Combine appends the target path to the KB location; a rooted target path
            // replaces the location entirely. For example, C:\KBs\Sales plus Env1 gives
            // C:\KBs\Sales\Env1, which becomes C:\KBs\Sales\Env1\Web when the target model's
            // UserInterface property is "Web".
            string alias = Path.Combine(UIServices.KB.CurrentKB.Location, UIServices.KB.WorkingEnvironment.TargetModel.TargetPath);
            if (((UIServices.KB.WorkingEnvironment.TargetModel)["UserInterface"]).ToString() == "Web")
                alias += @"\Web";

            // A missing directory shows an information message but still returns true, so the
            // command counts as handled.
            if (!Directory.Exists(alias))
            {
                StandardMessageBox.Information(Messages.FormatCannotOpenEnvironmentPath(alias));
                return true;
            }
            CommandData data = new CommandData(alias);

            return HandleOpenPath(data);
        }

        public bool HandleCMDEnvironment(CommandData commandData)
        {
            string alias = Path.Combine(UIServices.KB.CurrentKB.Location, UIServices.KB.WorkingEnvironment.TargetModel.TargetPath);
            // Starts CMD with /K so the window stays open after changing into the target
            // directory. The path is quoted so spaces survive, and the Web suffix is not appended
            // here.
            Process.Start("CMD", @"cmd /K cd """ + alias + @"""");
            return true;
        }

        /// <summary>
        /// Parameter 0 is what to start, and the optional parameter 1 is passed as its arguments.
        /// Extra parameters are ignored. No parameters, or any exception from Process.Start,
        /// returns false; the exception is logged rather than shown.
        /// </summary>
        public bool HandleOpenPath(CommandData commandData)
        {
            if (commandData.Parameters.Length < 1)
                return false;

            try
            {
                String path = commandData.Parameters[0].ToString();
                if (commandData.Parameters.Length > 1)
                {
                    String arg = commandData.Parameters[1].ToString();
                    Process.Start(path, arg);
                }
                else
                    Process.Start(path);
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                return false;
            }
            return true;
        }

		/// <summary>
		/// The wait cursor is restored in finally even if creation throws. Success means the
		/// manager returned a non-null KB.
		/// </summary>
		public bool HandleNewKB(CommandData commandData)
		{
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                return KnowledgeBaseManager.Create(null, null) != null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
		}

        /// <summary>
        /// Expects exactly one parameter, a string dictionary with optional ServerURL, Name and
        /// Version keys. Missing keys leave the matching locals null.
        /// </summary>
        public bool HandleCreateKBFromSample(CommandData commandData)
        {
            string targetAdress, sampleToSearch, version;

            if (commandData.Parameters.Length != 1)
                return false;

            Dictionary<string, string> parameters = commandData.Parameters[0] as Dictionary<string, string>;

            parameters.TryGetValue("ServerURL", out targetAdress);
            parameters.TryGetValue("Name", out sampleToSearch);
            parameters.TryGetValue("Version", out version);

            NewKBFromSample newKBFromSample;

            // A non-empty server URL selects that server; otherwise the default sample source is
            // used.
            if (!string.IsNullOrEmpty(targetAdress))
                newKBFromSample = new NewKBFromSample(targetAdress);
            else
                newKBFromSample = new NewKBFromSample();

            newKBFromSample.SetSelectedVersion(version);

            // Picks the first sample whose name matches Name, ignoring case under the current
            // culture.
            var sample = newKBFromSample.NewKBItemsByCategory(null)
            .FirstOrDefault(s => s.Name.Equals(sampleToSearch, StringComparison.CurrentCultureIgnoreCase));

            // When no sample is found, an error names the server and sample. The method still
            // returns true in this case.
            if (sample == null)
            {
                StandardMessageBox.Error(Messages.FormatKnowledgeBaseNotFound(targetAdress, sampleToSearch));
            }
            else
            {
                using (CreateSample dlg = new CreateSample(sample))
                {
                    // The KB is created only when the modal dialog, owned by the main window,
                    // closes with OK, using the connection and sample chosen there.
                    if (dlg.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
                    {
                        newKBFromSample.CreateKnowledgeBase(dlg.ConnectionInfo, dlg.Sample);
                    }
                }
            }
            return true;
        }

		/// <summary>
		/// Opens a specific KB only when there is exactly one parameter and it is a non-null
		/// string; any other input passes an empty string. For example, a single "C:\KBs\Sales"
		/// opens that path, while a single integer or two strings pass "".
		/// </summary>
		public bool HandleOpenKB(CommandData commandData)
		{
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                KnowledgeBaseManager.Open(commandData.Parameters.Length == 1 &&
				                          commandData.Parameters[0] != null &&
				                          commandData.Parameters[0].GetType() == typeof (string)
					                          ? commandData.Parameters[0].ToString()
					                          : "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
			return true;
		}
		
		public bool HandleCloseKB(CommandData commandData)
		{
			KnowledgeBaseManager.Close();
			return true;
		}
		
		public bool HandleCloseAll(CommandData commandData)
		{
			IDocumentManagerService service = UIServices.DocumentManager;
			if (service == null)
				return false;
			service.CloseAll();
			return true;
		}

        public bool HandleUndoCloseDocument(CommandData commandData)
        {
            // Undo is available only on the concrete DocumentManagerService; any other
            // implementation makes the command return false.
            DocumentManagerService service = UIServices.DocumentManager as DocumentManagerService;
            if (service == null)
                return false;
            service.UndoCloseDocument();
            return true;
        }

		/// <summary>
		/// Success means the model manager returned a new model.
		/// </summary>
		public bool HandleNewModel(CommandData commandData)
		{
			return Managers.ModelManager.Create() != null;
		}

		/// <summary>
		/// Builds the creation options from parameters first and then from the selection. Parameter
		/// 0 gives the object type and parameter 1 a module. A single selected Module overrides the
		/// parameter module; for example, parameter module M1 with module M2 selected creates the
		/// object in M2.
		/// </summary>
		public bool HandleNewObject(CommandData commandData)
		{
			if (!UIServices.IsObjectsAvailable || !UIServices.IsKBAvailable)
				return false;

        	CreateObjectOptions options = new CreateObjectOptions();
        	options.Type = commandData.Parameters.Length != 0 ? commandData.Parameters[0] as KBObjectDescriptor : null;

        	if (commandData.Parameters.Length > 1)
        		options.Module = commandData.Parameters[1] as Module;

        	var selectedObject = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(commandData.Context);
            if (selectedObject is Module)
                options.Module = selectedObject as Module;
        	// These are reset to null whenever the single selection is not a Folder or a
        	// KBCategory.
        	options.Folder = selectedObject as Folder;
        	options.Category = selectedObject as KBCategory;
            return UIServices.Objects.Create(options) != null;
		}

		/// <summary>
		/// Calls Open with no object, leaving the choice of object to the objects service.
		/// </summary>
		public bool HandleOpenObject(CommandData commandData)
		{
			IObjectsService service = UIServices.Objects;
			if (service == null)
				return false;
			return service.Open();
		}

        /// <summary>
        /// Acts only on the part shown in the active sub-view of the active document. Returns false
        /// when there is no environment, no active view, or the viewed object is not an
        /// IGxDocumentPart.
        /// </summary>
        private static bool HandleCreateDefault(CommandData commandData)
        {
            IEnvironmentService environmentService = UIServices.Environment;
            if (environmentService != null)
            {
                IDocumentView currentViewDoc;
                if ((currentViewDoc = environmentService.ActiveView) != null)
                {
                    var part = currentViewDoc.ActiveView.Viewed as IGxDocumentPart;
                    if (part != null)
                    {
                        part.CreateDefault();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Recreates defaults for every part of the active document that can calculate one. Returns
        /// true even when no part qualifies.
        /// </summary>
        private static bool HandleCreateDefaultAll(CommandData commandData)
        {
            IEnvironmentService environmentService = UIServices.Environment;
            if (environmentService != null)
            {
                IDocumentView currentViewDoc;
                if ((currentViewDoc = environmentService.ActiveView) != null && (currentViewDoc.Document != null))
                {
                    foreach (IGxDocumentPart part in currentViewDoc.Document.GetDocumentParts())
                    {
                        if (part.Part.Default.CanCalculateDefault())
                        {
                            part.CreateDefault();
                        }
                    }
                    return true;
                }
            }
            return false;
        }

		/// <summary>
		/// Returns false when no objects can be read from the context. Declining the confirmation
		/// for more than MAX_OPENABLE_OBJECTS still returns true, so the command counts as handled
		/// without opening anything.
		/// </summary>
		private static bool HandleOpenSelectedObject(CommandData commandData)
		{
			var objectList = KBObjectSelectionHelper.TryGetKBObjectsFrom(commandData.Context);
			IObjectsService service = UIServices.Objects;
			if (objectList == null || service == null)
				return false;

            List<KBObject> listOfObject = new List<KBObject>(objectList);
            if (listOfObject.Count > MAX_OPENABLE_OBJECTS && !StandardMessageBox.Confirm(Messages.FormatMMConfirmOpenMany(listOfObject.Count)))
                return true;

		    foreach (KBObject kbObject in objectList)
			{
				service.Open(kbObject, OpenDocumentOptions.CurrentVersion);
			}
			return true;
		}

		/// <summary>
		/// Parameter 0 must be the Guid of the part to open. A missing or non-Guid parameter, or no
		/// single object in the context, returns false.
		/// </summary>
		private static bool HandleOpenSelectedObjectPart(CommandData commandData)
		{
			IDocumentManagerService docManager = UIServices.DocumentManager;
			KBObject kbObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
            if (docManager == null || kbObject == null || commandData.Parameters.Length < 1 || !(commandData.Parameters[0] is Guid))
				return false;
            OpenDocumentOptions options = OpenDocumentOptions.CurrentVersion;
            Guid part = (Guid)commandData.Parameters[0];
            options.Part = part;
			docManager.OpenDocument(kbObject, options);
			return true;
		}

		private static bool HandleSaveAll(CommandData commandData)
		{
			IDocumentManagerService service = UIServices.DocumentManager;
			if (service == null)
				return false;
			service.SaveAll(false);
			return true;
		}

		/// <summary>
		/// Returning false without a navigator leaves status untouched. Otherwise a non-empty
		/// current selection enables the command and an empty or missing one hides it.
		/// </summary>
		private static bool QueryProperties(CommandData cmdData, ref CommandStatus status)
		{
			INavigatorService navigatorService = UIServices.Navigator;
			if (navigatorService == null) return false;

			INavigator nav = navigatorService.GetNavigator();
			if (nav == null) return false;

			ISelectionContainer selection = nav.CurrentSelection;
			if (selection != null && selection.Count > 0)
				status.State = CommandState.Enabled;
			else
				status.State = CommandState.Invisible;

			return true;
		}
		/// <summary>
		/// Brings the property inspector forward, looked up by its tool-window id.
		/// </summary>
		private static bool HandleProperties(CommandData commandData)
		{
			IToolWindowsService service = UIServices.ToolWindows;
			if (service == null) return false;
            service.FocusToolWindow(UIServices.Property.GetPropertyInspector().Id);
			return true;
		}

		/// <summary>
		/// One extensions manager instance is kept for the process: the first request creates it
		/// and adds it as an MDI window, and later requests only focus it by id.
		/// </summary>
		private static IToolWindow m_extensionsManager;

		private static bool HandleExtensionsManager(CommandData commandData)
		{
			IToolWindowsService toolWindowsService = UIServices.ToolWindows;
			if (toolWindowsService == null)
				return false;

			if (m_extensionsManager == null)
			{
				m_extensionsManager = new ExtensionsManagerToolwindow();
				toolWindowsService.AddMdiToolWindow(m_extensionsManager);
			}
			else
			{
				toolWindowsService.FocusToolWindow(m_extensionsManager.Id);
			}
			return true;
		}

		private static bool HandleToolsOptions(CommandData commandData)
		{
			IToolsOptionsService service = UIServices.ToolsOptions;
			if (service == null) return false;

			service.ShowOptions();
			return true;
		}
		
		/// <summary>
		/// Shutdown order: the embedded browser first, then the current KB is closed, then the
		/// message loop is told to exit and finally the main window is closed.
		/// </summary>
		private static bool HandleCloseApplication(CommandData commandData)
		{
            ChromiumBrowser.ChromiumBrowser.Shutdown();
			KnowledgeBaseManager.Close();
			Application.Exit();
			Environment.Close();     
			return true;
		}

		/// <summary>
		/// Closes whichever tab is current in the main window.
		/// </summary>
		private static bool HandleClose(CommandData commandData)
		{
			Environment.CloseCurrentTab();
			return true;
		}

		/// <summary>
		/// Needs both an object in the context and the call browser service, and returns false if
		/// either is missing.
		/// </summary>
		private static bool HandleReferences(CommandData commandData)
		{
		    KBObject kbObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
			if (kbObject == null)
				return false;
			ICallBrowserService service = UIServices.CallBrowser;
			if (service == null) return false;
			service.ShowObjectReferences(kbObject);
			return true;
		}

		/// <summary>
		/// Copies the selected objects into an array for the tree's multi-select call. Returns
		/// false if there are no objects, no service or no tree.
		/// </summary>
		private static bool HandleLocateInFolderView(CommandData commandData)
		{
            var objects = KBObjectSelectionHelper.TryGetKBObjectsFrom(commandData.Context);
			IModelTreeService service = UIServices.ModelTree;
		    IModelTree tree;
            if (objects == null || service == null || (tree = service.GetModelTree()) == null)
                return false;
            KBObject[] targets = new List<KBObject>(objects).ToArray();
            tree.SelectNodes(targets, true, true);
			return true;
		}

		/// <summary>
		/// Cached dialog instance. If focusing by its type GUID fails (it is not shown yet), the
		/// cached instance is added as an MDI window.
		/// </summary>
		private static StatisticsDialog m_kbDialog;
		private static bool HandleViewKBInformation(CommandData commandData)
		{
			if (m_kbDialog == null)
				m_kbDialog = new StatisticsDialog();
			if (!UIServices.ToolWindows.FocusToolWindow(typeof(StatisticsDialog).GUID))
				UIServices.ToolWindows.AddMdiToolWindow(m_kbDialog);
			return true;
		}

		/// <summary>
		/// The history entity comes from the command data. Returns false when none is found or the
		/// history service is missing.
		/// </summary>
		private static bool HandleViewHistory(CommandData commandData)
		{
		    Entity entity = HistoryController.GetHistoryEntity(commandData);
			IHistoryManagerService service = UIServices.HistoryManager;
		    if (entity == null || service == null)
                return false;

		    service.ShowEntityHistory(entity);
			return true;
		}

		/// <summary>
		/// Returns whether focusing the objects window succeeded.
		/// </summary>
		private static bool HandleViewObjects(CommandData commandData)
		{
			IToolWindowsService service = UIServices.ToolWindows;
			if (service == null)
				return false;
			return service.FocusToolWindow(typeof(WorkWithObjects).GUID);
		}
        
		/// <summary>
		/// Folders cannot be copied this way. The copy is opened only when Copy returns one, and
		/// true is returned either way.
		/// </summary>
		private static bool HandleSaveAs(CommandData commandData)
		{
		    var selectedObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
            IObjectsService objectsService = UIServices.Objects;
            if (selectedObject == null || objectsService == null || selectedObject is Folder)
				return false;

            KBObject newObject = objectsService.Copy(selectedObject);
            if (newObject != null)
			    UIServices.Objects.Open(newObject, OpenDocumentOptions.CurrentVersion);

			return true;
		}

		/// <summary>
		/// First tries to focus an already shown window. If that fails, it reuses a registered
		/// window or creates one, sets the command context only on a newly created window, adds it
		/// as an MDI window and focuses again. If the first focus succeeds, the existing window's
		/// context is updated instead.
		/// </summary>
		private static bool HandleFocusToolWindow(CommandData commandData)
		{
            if (commandData.Parameters.Length < 1 || !(commandData.Parameters[0] is Guid))
                return false;

            Guid toolWindowGuid = (Guid)commandData.Parameters[0];
			IToolWindowsService toolWindowsService = UIServices.ToolWindows;

            if (!toolWindowsService.FocusToolWindow(toolWindowGuid))
            {
                IToolWindow toolWindow;
                if (!toolWindowsService.TryGet(toolWindowGuid, out toolWindow))
                {
                    // Creation may yield null, which the checks below handle by returning false.
                    toolWindow = toolWindowsService.CreateToolWindow(toolWindowGuid);
                    var toolWindowInfo = toolWindow as IToolWindowInfo;
                    if (toolWindowInfo != null)
                        toolWindowInfo.SetContext(commandData.Context);

                    if (toolWindow != null)
                        toolWindowsService.AddMdiToolWindow(toolWindow, true);
                }
                if (toolWindow == null)
                    return false;
                return toolWindowsService.FocusToolWindow(toolWindowGuid);
            }
            IToolWindow focusedToolWindow;
            // When focus succeeded directly, the existing window still receives the current
            // context if it implements IToolWindowInfo.
            if (toolWindowsService.TryGet(toolWindowGuid, out focusedToolWindow))
            {
                var focusedToolWindowInfo = focusedToolWindow as IToolWindowInfo;
                if (focusedToolWindowInfo != null)
                    focusedToolWindowInfo.SetContext(commandData.Context);
            }

            return true;
		}

        #region Query
        /// <summary>
        /// Used for commands that must stay registered but never appear.
        /// </summary>
        private static bool QueryInvisible(CommandData commandData, ref CommandStatus status)
        {
			status.State = CommandState.Invisible;
			return true;		
        }

        /// <summary>
        /// Starts hidden and becomes visible only when a model is current and the active document
        /// view shows a document part. The label includes the part's description, and the command
        /// is enabled only when that part can calculate a default, otherwise disabled.
        /// </summary>
        private static bool QueryCreateDefault(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Invisible;
			var kbModel = UIServices.KB.CurrentModel;
			if (kbModel != null)
			{
				IDocumentView currentViewDoc = UIServices.Environment.ActiveView;
				if (currentViewDoc != null && currentViewDoc.Document != null && currentViewDoc.ActiveView != null)
				{
					var part = currentViewDoc.ActiveView.Viewed as IGxDocumentPart;
					if (part != null)
					{
					    status.Text = Messages.FormatCreateDefault(part.Description);
						status.State = part.Part.Default.CanCalculateDefault() ? CommandState.Enabled : CommandState.Disabled;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Enabled when the active object's parts can calculate multiple defaults. If that check
		/// throws, the exception is logged and the command is shown disabled instead of hidden.
		/// </summary>
		private static bool QueryCreateDefaultAll(CommandData commandData, ref CommandStatus status)
        {
            status.State = CommandState.Invisible;
            status.Text = Messages.CreateDefaultAll;
            var kbModel = UIServices.KB.CurrentModel;
            if (kbModel != null)
            {
                IDocumentView currentViewDoc = UIServices.Environment.ActiveView;
                if (currentViewDoc != null && currentViewDoc.Document != null && currentViewDoc.ActiveView != null)
                {
                    try
                    {
                        if (currentViewDoc.Document.Object.Parts.CanCalculateMultipleDefaults())
                        {
                            status.State = CommandState.Enabled;
                        }
                    }
                    catch (Exception e)
                    {
                        ExceptionManager.LogException(e);
                        status.State = CommandState.Disabled;
                    }
                }
            }
            return true;
        }

        
		private static bool QueryViewObjects(CommandData commandData, ref CommandStatus status)
		{
			
			// Requires an open KB, plus either no hooker or a hooker that supports the Work With
			// Objects window; otherwise the command is hidden.
			status.State =  UIServices.KB != null && UIServices.KB.CurrentKB != null && (Core.Hooker == null || Core.Hooker.IsSupportedToolWindow(ToolWindowsGuid.WorkWithObjects)) ? CommandState.Enabled : CommandState.Invisible;			
            return true;
		}

		private static bool QueryCurrentKB(CommandData commandData, ref CommandStatus status)
		{
			IKBService kbService = UIServices.KB;
			// Enablement depends only on whether a KB is currently open.
			status.Enable(kbService != null && kbService.CurrentKB != null);
			return true;
		}
		
		private static bool QueryNewObject(CommandData commandData, ref CommandStatus status)
		{
			IKBService kbService = UIServices.KB;
			KBCategory selectedCategory = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(commandData.Context) as KBCategory;
            // Because && binds tighter than ||, the command is hidden when there is no KB service,
            // no current model, or a single dynamic category is selected. For example, with a
            // model open and a non-dynamic category selected, it is enabled.
            status.State = kbService == null || kbService.CurrentModel == null || selectedCategory != null && selectedCategory.IsDynamic
				               ? CommandState.Invisible
				               : CommandState.Enabled;
			return true;
		}

		private static bool QueryCurrentModel(CommandData commandData, ref CommandStatus status)
		{
		    IKBService kbService = UIServices.KB;
			// Shows the command only while a model is current.
			status.State = kbService == null || kbService.CurrentModel == null ? CommandState.Invisible : CommandState.Enabled;
			return true;
		}

		private static bool QueryExtensionsManager(CommandData commandData, ref CommandStatus status)
		{
            // Always enabled, regardless of context.
            status.State = CommandState.Enabled;
			return true;
		}

		/// <summary>
		/// Enabled only when the context yields an object; otherwise hidden.
		/// </summary>
		private static bool QueryContextContainsKBObject(CommandData commandData, ref CommandStatus status)
		{
		    KBObject kbObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
            status.State = kbObject == null ? CommandState.Invisible : CommandState.Enabled;
			return true;
		}
        
		private static bool QueryContextContainsKBObjectButNoFolder(CommandData commandData, ref CommandStatus status)
		{
		    // Enabled only when the object from the context is a Folder; any other object, or
		    // none, hides it.
		    Folder folder = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context) as Folder;
            status.State = folder == null ? CommandState.Invisible : CommandState.Enabled;
			return true;
		}

		private static bool QueryContextContainsOnlyOneKBObject(CommandData commandData, ref CommandStatus status)
		{
		    // Enabled only when the context yields exactly one object.
		    KBObject kbObject = KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(commandData.Context);
            status.State = kbObject == null ? CommandState.Invisible : CommandState.Enabled;
			return true;
		}

		private static bool QueryOpenSelectedObjectPart(CommandData commandData, ref CommandStatus status)
		{
			KBObject kbObject =KBObjectSelectionHelper.TryGetOnlyOneKBObjectFrom(commandData.Context);
            // Hidden unless exactly one openable, non-folder object with a type descriptor is
            // selected.
            if (kbObject == null || kbObject is Folder || kbObject.TypeDescriptor == null || !UIServices.DocumentManager.IsOpenable(kbObject.TypeDescriptor))
			{
				status.State = CommandState.Invisible;
				return true;
			}
            ICommandDispatcherService commandDispatcher = UIServices.CommandDispatcher;
			// The package that defines the object's type may answer the query itself. If it does,
			// its status stands; otherwise the command is enabled.
			if (commandDispatcher != null && commandDispatcher.QueryObjectDefinedPackage(kbObject, CommandKeys.Core.OpenSelectedObjectPart, commandData, ref status))
				return true;
			status.State = CommandState.Enabled;
			return true;
		}

		/// <summary>
		/// Every selected object must be openable, and any folder or non-openable object hides the
		/// whole command. A non-null but empty list leaves status as it came in.
		/// </summary>
		private static bool QueryOpenSelectedObject(CommandData commandData, ref CommandStatus status)
		{
            var objectList = KBObjectSelectionHelper.TryGetKBObjectsFrom(commandData.Context);
            if (objectList == null)
			{
				status.State = CommandState.Invisible;
				return true;
			}

            ICommandDispatcherService commandDispatcher = UIServices.CommandDispatcher;
            foreach (KBObject kbObject in objectList)
            {
                if (kbObject is Folder || kbObject.TypeDescriptor == null || !UIServices.DocumentManager.IsOpenable(kbObject.TypeDescriptor))
                {
                    status.State = CommandState.Invisible;
                    return true;
                }
                
                // Stops at the first object whose defining package answers without the Enabled
                // flag. For example, with three objects where the second's package reports
                // Disabled, the result is Disabled.
                if (commandDispatcher != null && 
                    commandDispatcher.QueryObjectDefinedPackage(kbObject, CommandKeys.Core.OpenSelectedObject, commandData, ref status) && 
                    (status.State & CommandState.Enabled) != CommandState.Enabled)
                    return true;
                
                status.State = CommandState.Enabled;
            }
            return true;
		}

		private static bool QueryReferences(CommandData commandData, ref CommandStatus status)
		{
		    KBObject kbObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
            ICommandDispatcherService commandDispatcher = UIServices.CommandDispatcher;
            // The defining package is asked first even when no object was found. Otherwise the
            // command is enabled only when there is an object.
            if (commandDispatcher != null && commandDispatcher.QueryObjectDefinedPackage(kbObject, CommandKeys.Core.References, commandData, ref status))
                return true;
			status.Enable(kbObject != null);
			return true;
		}
		private static bool QueryLocateInFolderView(CommandData commandData, ref CommandStatus status)
		{
		    KBObject kbObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
            ICommandDispatcherService commandDispatcher = UIServices.CommandDispatcher;
            if (commandDispatcher != null && commandDispatcher.QueryObjectDefinedPackage(kbObject, CommandKeys.Core.LocateInFolderView, commandData, ref status))
                return true;
            // Hidden when there is no object, no type descriptor, or the type is flagged
            // NotInFolderView.
            status.State = kbObject == null || kbObject.TypeDescriptor == null ||
				               kbObject.TypeDescriptor.Flags.HasFlag(ObjectTypeFlags.NotInFolderView)
					               ? CommandState.Invisible
					               : CommandState.Enabled;
			return true;
		}

		private static bool QueryViewHistory(CommandData commandData, ref CommandStatus status)
		{
		    KBObject kbObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
            ICommandDispatcherService commandDispatcher = UIServices.CommandDispatcher;
            if (commandDispatcher != null && commandDispatcher.QueryObjectDefinedPackage(kbObject, CommandKeys.Core.ViewHistory, commandData, ref status))
                return true;
            // Falls back to a model in the context, so history can be viewed for a model as well
            // as for an object.
            bool enable = kbObject != null;
            if (!enable)
			{
                enable = KBObjectSelectionHelper.TryGetKBModelFrom(commandData.Context) != null;
			}
			status.Enable(enable);
			return true;
		}

		private static bool QuerySaveAs(CommandData commandData, ref CommandStatus status)
		{
            KBObject kbObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
            ICommandDispatcherService commandDispatcher = UIServices.CommandDispatcher;
            if (commandDispatcher != null && commandDispatcher.QueryObjectDefinedPackage(kbObject, CommandKeys.Core.SaveAs, commandData, ref status))
                return true;
			status.State = CommandState.Enabled;
            // The short-circuit order checks for null and Folder before reading Model and
            // TypeDescriptor. The command is hidden for read-only models and for types flagged
            // BlockDirectAccess.
            if (kbObject == null || kbObject is Folder || kbObject.Model.IsReadOnly || kbObject.TypeDescriptor.Flags.HasFlag(ObjectTypeFlags.BlockDirectAccess))
                status.State = CommandState.Invisible;
            return true;
		}

		#endregion Query

		/// <summary>
		/// The core menu updater gets the first chance; only when it does not handle the menu does
		/// the base class try.
		/// </summary>
		public override bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			if (_CoreMenuUpdater.UpdateDynamicMenu(dynamicMenu, data))
				return true;
			return base.UpdateDynamicMenu(dynamicMenu, data);
		}

		/// <summary>
		/// Setting the main window also creates the shared menu updater once; later assignments
		/// keep the same updater.
		/// </summary>
		public static IMainWindow Environment
		{
			get { return _Environment; }
			set
			{
				_Environment = value;
				_CoreMenuUpdater = _CoreMenuUpdater ?? new CoreMenuUpdater();
			}
		}

		/// <summary>
		/// Static command manager with plain get and set.
		/// </summary>
		public static CommandManager CommandManager
		{
			get { return _CommandManager; }
			set { _CommandManager = value; }
		}

		private static IMainWindow _Environment;
		private static CommandManager _CommandManager;

		/// <summary>
		/// Resets Cancel, then gives the closing tab's content a chance to cancel. Concrete
		/// document views are notified directly; for other forms, a first nested control
		/// implementing IVirtualDocument decides Cancel through its Closing result.
		/// </summary>
		public void OnTabClosing(object sender, CancelableMdiTabEventArgs args)
		{
			args.Cancel = false;

            if (UIServices.DocumentManager is DocumentManagerService && args.Tab.Form is DocumentMdiView)
            {
                ((DocumentMdiView)args.Tab.Form).OnTabClosing();
            }
            //Some CAs handle their tabs closing event by their own, therefore the OnTabClosing method implemented is not called -> DocumentBase.OnClosing() is not called
            else if (args.Tab.Form.Controls.Count > 0 && args.Tab.Form.Controls[0].Controls.Count > 0)
            {
                // The count checks above guarantee both nested Controls collections have a first
                // entry.
                Control control = args.Tab.Form.Controls[0].Controls[0];
                if (control is IVirtualDocument)
                {
                    args.Cancel = ((IVirtualDocument)control).Closing();
                }
            }

            // Limpiamos la posible variable "MainWindowKBObjectContext" del TAG de la lista de menú respectiva.
            String stringMenuContext = "MainWindowKBObjectContext";
            // The menu lookups are keyed by this package's guid. The tags are cleared even when
            // closing was cancelled.
            object objMenu = UIServices.Menu.GetMenuItem(guid, stringMenuContext);
            IMenuList menuList = objMenu as IMenuList;
            if (menuList != null)
            {
                menuList.Tag = null;
            }

            // Limpiamos la posible variable "UIGuidMainWindowContext" del TAG de la lista de menú respectiva.
            String stringMenuContextUIGuid = "MainWindowContext";
            objMenu = UIServices.Menu.GetMenuItem(guid, stringMenuContextUIGuid);
            menuList = objMenu as IMenuList;
            if (menuList != null)
            {
                menuList.Tag = null;
            }
		}

		/// <summary>
		/// Document views are told they were selected and become the environment's active view.
		/// Forms that are not MDI child windows clear the editor services, and MDI child windows
		/// leave them unchanged.
		/// </summary>
		public void OnTabSelected(object sender, MdiTabEventArgs e)
		{
            if (e.Tab.Form is DocumentMdiView)
			{
				DocumentMdiView docMdiView = (DocumentMdiView) e.Tab.Form;
				docMdiView.OnTabSelected();

				EnvironmentService environmentService = UIServices.Environment as EnvironmentService;
				if (environmentService != null)
					environmentService.OnActiveViewChanged(docMdiView);
			}
			else if (!(e.Tab.Form is MdiChildWindow))
				EditorServicesHelper.UpdateServices(null);
		}

		/// <summary>
		/// Subscribed by topic string. When called off the UI thread, it re-runs itself through
		/// Invoke on the environment and returns, so the cleanup below always runs on the UI
		/// thread. Any exception during cleanup is swallowed.
		/// </summary>
		[EventSubscriptionAttribute("event://KnowledgeBase/BeforeCloseKB")]
		public void OnBeforeCloseKB(object sender, EventArgs args)
		{
            // BR20764: Controlar el formulario al hacer close de la KB. Primero desactivar la Grilla de Propiedades y luego hacer la selección al Model Tree.
			// Lo anterior es para evitar una excepcion que sale ultimamente cuando se hace close de la KB.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(
					new Action(() =>
					{
						OnBeforeCloseKB(sender, args);
					}));
				return;
			}
		    try
		    {
		        IPropertyService propertyService = UIServices.Property;
                propertyService.GetPropertyInspector().Clear();
                ITrackSelectionService trackSelection = UIServices.TrackSelection;
                trackSelection.OnSelectChange(null);
            }
		    catch 
		    {}
        }

		/// <summary>
		/// Records the newly opened KB in the recent-KBs list.
		/// </summary>
		[EventSubscriptionAttribute("event://UI/AfterOpenKB")]
		public void On_UIEvent_AfterOpenKB(object sender, Architecture.Common.Events.KBEventArgs e)
        {
            RecentKBsManager.OnCurrentKBChanged(e.KB);
        }
		
		/// <summary>
		/// With a hooker present, it replaces the package's menus and commands with only those the
		/// hooker accepts. Commands are checked as keys built from this package's guid and the
		/// definition id. Base validation then runs on the filtered package, or on the unchanged
		/// one if Hooker is null.
		/// </summary>
		protected override bool ValidatePackageDeclaration(Package package)
		{
			if (Hooker != null)
			{
				List<Menu> properMenu = new List<Menu>();
				foreach (Menu menu in package.Menus)
				{
					if (Hooker.IsSupportedMenu(menu))
						properMenu.Add(menu);
				}
				package.Menus = properMenu.ToArray();

				List<CommandDefinition> properCommands = new List<CommandDefinition>();
				foreach (CommandDefinition commandDefinition in package.Commands)
				{
					if (Hooker.IsSupportedCommand(new CommandKey(guid, commandDefinition.id)))
						properCommands.Add(commandDefinition);
				}
				package.Commands = properCommands.ToArray();
			}

			return base.ValidatePackageDeclaration(package);
		}
	}
}
