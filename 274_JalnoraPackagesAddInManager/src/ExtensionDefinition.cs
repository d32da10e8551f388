/*
 * Defines the Add-in Manager UI package: it registers the settings category and the command
 * target, creates one shared modal form and one shared tool window, and starts background tasks
 * after initialization. Both hosts display the same WPF view. The static accessors and the
 * visibility handlers move that view between them, detaching it from one host before attaching it
 * to the other. Initialize must run before the static accessors or IsManagerVisible are used,
 * because those dereference the forms it creates. ShowManager events from the tasks manager open
 * the modal form on a requested page.
 */
using System;
using System.Windows.Forms;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.Entities;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Tasks;
using Jalnora.AddInManager.Core.ToolWindow;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Helpers.EldeRen;
using Jalnora.AddInManager.Helpers.EldeRen.VersionItem;
using Jalnora.AddInManager.Helpers.Log;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.UI;
using Jalnora.Packages.AddInManager.Settings;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Localization;
using System.Windows.Controls;
using Finder = Jalnora.AddInManager.Core.Finder;

namespace Jalnora.Packages.AddInManager
{
    /// <summary>
	/// This class defines the UI package to Add in Manager extension, mandatory to create the package.
    /// It defines basic informations about the Add in Manager extension and loads and defines commands, tools windows and UI options.
    /// </summary>
	[System.Runtime.InteropServices.GuidAttribute("2E9CA8BF-A022-4D46-B702-7C864EBB49D9")]
    public class ExtensionDefinition : AbstractPackageUI
    {
        /// <summary>
        /// Name of extension.
        /// </summary>
        public static string PackageName = "Add-in Manager";

        /// <summary>
        /// Internal identification GUID of the extension.
        /// </summary>
        public static Guid guid;
        /// <summary>
        /// Set by the first InitBackgroundTasks call; it decides whether later calls restart only
        /// the sync task.
        /// </summary>
        static bool _ExecutedInitBackgroundTasks = false;

        public static bool ExecutedInitBackgroundTasks
        {
            get
            {
                return _ExecutedInitBackgroundTasks;
            }
        }

        /// <summary>
        /// Counts TaskCompleted events received since the last Initialize reset it to zero.
        /// </summary>
        private int _nTasksCompleted;

        /// <summary>
        /// Shared by all instances; Initialize creates each one only while it is still null.
        /// </summary>
        static StartForm _TheStartForm;
        static ToolWindow _TheToolWindow;

        public static ToolWindow TheToolWindow
        {
            get
            {
                // The view is detached from the modal form first, since a WPF element can have
                // only one parent at a time.
                _TheStartForm.DetachWpfControl();
                _TheToolWindow.AttachWpfControl();
                return _TheToolWindow;
            }
        }

        public static StartForm TheStartForm
        {
            get
            {
                _TheToolWindow.DetachWpfControl();
                _TheStartForm.AttachWpfControl();
                return _TheStartForm;
            }
        }

        /// <summary>
        /// Initializes extension static members (guid). 
        /// </summary>
        static ExtensionDefinition()
        {
            // Type.GUID returns the value of the GuidAttribute on this class, and that value is
            // also published to AddinsManager as a string.
            guid = typeof(ExtensionDefinition).GUID;
            AddinsManager.AddinManagerGuid = guid.ToString();
        }

        /// <summary>
        /// Starts all background tasks.
        /// </summary>
        public static void InitBackgroundTasks()
        {
            // On repeated calls only the sync task is started again; the file, extension and
            // memory tasks start on the first call only.
            if (_ExecutedInitBackgroundTasks)
            {
                TasksManager.Manager.InitTask(TasksTypes.Sync, true);
                return;
            }
            _ExecutedInitBackgroundTasks = true;

            TasksManager.Manager.InitTask(TasksTypes.Sync, true);
            TasksManager.Manager.InitTask(TasksTypes.FilesManager, true);
            TasksManager.Manager.InitTask(TasksTypes.InMemoryExtensionManager, true);
            TasksManager.Manager.InitTask(TasksTypes.InMemoryManager, true);
        }

        /// <summary>
        /// Name of extension.
        /// </summary>
        public override string Name
        {
            get { return PackageName; }
        }

        /// <summary>
        /// Initializes the UI extension. Registering command handlers, adding tools windows definitions and registrating UI options.
        /// </summary>
        /// <param name="services">A service provider to get access to main UI services.</param>
        public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider services)
        {
            base.Initialize(services);

            // Each host is created once, so it gets a single VisibleChanged subscription even if
            // Initialize runs again.
            if (_TheToolWindow == null)
            {
                _TheToolWindow = new ToolWindow();
                _TheToolWindow.VisibleChanged += TheToolWindow_VisibleChanged;
            }

            if (_TheStartForm == null)
            {
                _TheStartForm = new StartForm();
                _TheStartForm.VisibleChanged += TheStartForm_VisibleChanged;
            }

            // The loader keeps its own flag, so calling this on every Initialize loads the
            // assemblies only once.
            AssembliesLoader.Instance.LoadAssemblies();

            // The counter restarts here, and Manager_TaskCompleted increments it for every
            // completed task.
            _nTasksCompleted = 0;
            TasksManager.Manager.TaskCompleted += Manager_TaskCompleted;
            TasksManager.Manager.ShowManager += Manager_ShowManager;
            
            LoadCategories();
            LoadCommands();
        }

        /// <summary>
        /// Starts the background tasks once initialization is done.
        /// </summary>
        public override void PostInitialize()
        {
            base.PostInitialize();
            InitBackgroundTasks();
        }

        /// <summary>
        /// Creates an instance of requested tool window.
        /// </summary>
        /// <param name="toolWindowId">GUID that identifies the requested tool window.</param>
        /// <returns>An instance of interface IToolWindows to the requested tool window.</returns>
        public override IToolWindow CreateToolWindow(Guid toolWindowId)
        {
            // Only the Add-in Manager tool window GUID is served here, returning the existing
            // shared instance when there is one; other GUIDs go to the base implementation.
            if ((toolWindowId.Equals(ToolWindow.guid)))
            {
                if (_TheToolWindow != null)
                {
                    return _TheToolWindow;
                }
                return _TheToolWindow = new ToolWindow();
            }
            return base.CreateToolWindow(toolWindowId);
        }

        internal static void DetachWpfControl(AddinManagerMode  mode)
        {
            // Modes other than Modal and ToolWindow are ignored, and a host that has not been
            // created yet is skipped.
            switch (mode)
            {
                case AddinManagerMode.Modal:
                    if (_TheStartForm != null)
                    {
                        _TheStartForm.DetachWpfControl();
                    }
                    break;
                case AddinManagerMode.ToolWindow:
                    if (_TheToolWindow != null)
                    {
                        _TheToolWindow.DetachWpfControl();
                    }
                    break;
            }
        }

        internal static bool IsManagerVisible(AddinManagerMode addinManagerMode)
        {
            var visible = false;

            // Unlike DetachWpfControl this does not check for null, so both hosts must already
            // exist from Initialize; unknown modes report false.
            switch(addinManagerMode)
            {
                case AddinManagerMode.Modal:
                    visible = _TheStartForm.Visible;
                    break;
                case AddinManagerMode.ToolWindow:
                    visible = _TheToolWindow.Visible;
                    break;
            }
            return visible;
        }

        #region Helpers

        private void LoadCommands()
        {
            AddCommandTarget(new Commands.CommandManager());
        }

        private void LoadCategories()
        {
            // Registers the Add-in Manager options category, which the Settings singleton builds
            // once, with the Tools Options service.
            UIServices.ToolsOptions.RegisterCategory(Settings.Settings.AddinManagerSettings.Category);
        }

        private void Manager_ShowManager(Jalnora.AddInManager.Core.GUI.Menu page)
        {
            // Going through the TheStartForm accessor moves the WPF view into the modal form
            // before Show selects the page and opens the dialog.
            TheStartForm.Show(page);
        }


        private void Manager_TaskCompleted(object sender, TaskCompletedEventArgs e)
        {
            this._nTasksCompleted++;
        }

        private void TheStartForm_VisibleChanged(object sender, EventArgs e)
        {
            // Attaches the view when the form becomes visible and releases it when the form is
            // hidden, so the tool window can take it over.
            if (_TheStartForm.Visible)
            {
                _TheStartForm.AttachWpfControl();
            }
            else
            {
                _TheStartForm.DetachWpfControl();
            }
        }
        private void TheToolWindow_VisibleChanged(object sender, EventArgs e)
        {
            // Mirrors the modal form handler: the tool window holds the view only while it is
            // visible.
            if (_TheToolWindow.Visible)
            {
                _TheToolWindow.AttachWpfControl();
            }
            else
            {
                _TheToolWindow.DetachWpfControl();
            }
        }

        #endregion
    }
}
