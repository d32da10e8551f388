/*
 * Defines the Report Editor package and the loaders that plug it into the host framework.
 * MyPackage is a lazily created singleton that registers commands, object types, a layout part and
 * output types. It opens .rpt files as StandaloneReport documents in an in-memory knowledge base
 * and writes each report's layout back to its file after every save. PackageDeclarationLoader
 * installs MyPackage as the core hooker, builds menus from a package definition and creates the
 * allowed tool windows. PackagesChooser admits only packages whose lowercase id is in its static
 * ValidPackages table, and MyPackage's IPackageHooker members decide which tool windows, core
 * commands and menus the shell shows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Jalnora.Core.Layers.Data;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.ReportEditor.Helper;
using Jalnora.ReportEditor.Properties;
using Jalnora.Elderen.Common;

using System.Runtime.InteropServices;
using Jalnora.Architecture.UI.Framework.Packages;

using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using System.Drawing;
using System.IO;
using Jalnora.ReportEditor.Parts;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Events;
using Jalnora.ReportEditor.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.UI.Framework.Sessions;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.ReportEditor.Objects;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Navigation;
using Jalnora.Architecture.UI.Framework.Services.Logging;
using Jalnora.Elderen.Common.Layout;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Packages.Definition;
namespace Jalnora.ReportEditor
{
    [Guid("D9C3FAE1-C981-4c81-916C-25134B9AE8C8")]
    public class MyPackage : AbstractPackageUI, IPackageHooker
    {
        /// <summary>
        /// Backing field for Core, created on first access.
        /// </summary>
        private static MyPackage m_Core;
        internal static MyPackage Core
        {
            get
            {
                if (m_Core == null)
                    m_Core = new MyPackage();

                return m_Core;
            }
        }
        /// <summary>
        /// Private so that instances are obtained only through Core.
        /// </summary>
        private MyPackage() { }
        /// <summary>
        /// Calls the base first, then maps the OpenRPT and DocumentOutliner command keys to their
        /// handlers and registers the object types and part.
        /// </summary>
        public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider services)
        {
            base.Initialize(services);
            AddCommand(CommandKeys.GxReportEditor.OpenRPT, new ExecHandler(OpenReport));
            AddCommand(CommandKeys.GxReportEditor.DocumentOutliner, new ExecHandler(OpenDocumentOutliner));
            LoadObjectTypes();
        }
        private void LoadObjectTypes()
        {
            // Registers the report type plus the language, image and folder types and the layout
            // part that reports use.
            base.AddObjectType<StandaloneReport>();
			base.AddObjectType<Jalnora.Elderen.Common.Objects.Language>();
			base.AddObjectType<Jalnora.Elderen.Common.Objects.Image>();
			base.AddObjectType<Jalnora.Architecture.Common.Objects.Folder>();
			base.AddPart<LayoutPart>();
        }
		public override void PostInitialize()
		{
			// Output types are registered before base.PostInitialize runs.
			this.InitializeOutputType();
			base.PostInitialize();
		}
		/// <summary>
		/// Design model created by the first OpenReport call; every report opened later is created
		/// in this same model.
		/// </summary>
		KBModel m_Model;
		/// <summary>
		/// On the first call, builds a knowledge base with a design model and a working model of
		/// type RemoteServer whose parent is the design model, and makes it the current KB. Then it
		/// asks for a file and either reuses an open report with that path or creates a new one
		/// from the file. It returns true even when the dialog is cancelled.
		/// </summary>
		public bool OpenReport(CommandData cmdData)
		{
			if (m_Model == null)
			{
				KnowledgeBase kb = KnowledgeBaseFactory.Factory.New();
				m_Model = kb.AddModel("design");

				var targetModel = kb.CreateModel("working");
				targetModel.ParentModel = m_Model;
				targetModel.Type = ModelType.RemoteServer;
				targetModel.Save();

				kb.DesignModel = m_Model;
				kb.DesignModel.Environment.TargetModel = targetModel;
				((Jalnora.Core.UI.Services.KBService)(object)UIServices.KB).CurrentKB = kb;
			}
			using (OpenFileDialog openFileDlg = new OpenFileDialog())
			{
				openFileDlg.Filter = "rpt files (*.rpt)|*.rpt|All files (*.*)|*.*";

				if (openFileDlg.ShowDialog() == DialogResult.OK)
				{
					string name = Path.GetFileNameWithoutExtension(openFileDlg.FileName);
					string nameTry = name;
					int index = 1;
					StandaloneReport obj;
					// Picks a unique document name. Example: opening C:\r\Sales.rpt while a
					// different Sales is open tries Sales, then Sales1, then Sales2, stopping at
					// the first free name. A match on the same file path reuses that document
					// instead.
					while (true)
					{
						obj = null;
						foreach (StandaloneReport o in UIServices.DocumentManager.OpenedDocuments())
						{
							if (o.Name == nameTry || o.FilePath == openFileDlg.FileName)
							{
								obj = o;
								break;
							}
						}

						if (obj == null)
						{
							// The report is loaded and saved before AfterSave is attached, so this
							// first save does not write the layout back to the file.
							obj = new StandaloneReport(m_Model);
							obj.Name = nameTry;
							obj.FilePath = openFileDlg.FileName;
							var layout = obj.Layout;
							LayoutDynamicXml.LoadFromXml(obj, layout, openFileDlg.FileName);
							obj.Save();
							obj.AfterSave += kbObject_AfterSave;
							break;
						}
						else if (obj.FilePath == openFileDlg.FileName)
						{
							break;
						}
						nameTry = name + (index++).ToString();
					}

					// Opens or focuses either the reused or the new document.
					UIServices.DocumentManager.OpenDocument(obj, new OpenDocumentOptions());
				}
			}
			return true;
		}

		public bool OpenDocumentOutliner(CommandData cmdData)
		{
			// Focuses the outliner tool window; always reports success.
			UIServices.ToolWindows.FocusToolWindow(Jalnora.Architecture.UI.Framework.Core.ToolWindowsGuid.Outliner);
			return true;
		}
		/// <summary>
		/// Writes the report's layout to its .rpt path after each knowledge base save, keeping the
		/// file in step with edits.
		/// </summary>
		void kbObject_AfterSave(object sender, KBObjectEventArgs e)
		{
			var startUpInfo = e.KBObject as StandaloneReport;

			LayoutDynamicXml.SaveToXml(startUpInfo.Layout, startUpInfo.FilePath);
		}

		/// <summary>
		/// When a document closes, detaches the save handler and deletes the object from the
		/// in-memory knowledge base; the .rpt file keeps what the last save wrote.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterCloseDocument")]
		public void OnDocumentClose(Object source, DocumentEventArgs args)
		{
			args.Document.Object.AfterSave -= new EventHandler<KBObjectEventArgs>(kbObject_AfterSave);
			args.Document.Object.Delete();
		}

		public override string Name
        {
            get { return "ReportEditor"; }
        }

        #region IPackageHooker Members

        /// <summary>
        /// Only the properties view and the outliner are offered to the shell.
        /// </summary>
        public bool IsSupportedToolWindow(Guid guid)
        {
            return guid == ToolWindowsGuid.PropertiesView ||
                   guid == ToolWindowsGuid.Outliner;
        }

        /// <summary>
        /// A command is supported only when its key belongs to the package with this GUID and its
        /// name is one of the listed core commands; everything else is hidden.
        /// </summary>
        public bool IsSupportedCommand(Jalnora.Common.Framework.Commands.CommandKey commandKey)
        {
            if (commandKey.Package == new Guid("98121D96-A7D8-468b-9310-B1F468F812AE") && (
                    commandKey.Name == CommandKeys.Core.Close.Name
                || commandKey.Name == CommandKeys.Core.Save.Name
                || commandKey.Name == CommandKeys.Core.SaveAs.Name
                || commandKey.Name == CommandKeys.Core.SaveAll.Name
                || commandKey.Name == CommandKeys.Core.Exit.Name
                || commandKey.Name == CommandKeys.Core.Properties.Name
                || commandKey.Name == CommandKeys.Core.TabbedDocuments.Name
                || commandKey.Name == CommandKeys.Core.WindowCloseAll.Name
                || commandKey.Name == CommandKeys.Core.WindowCloseAllButThis.Name
                || commandKey.Name == CommandKeys.Core.FullScreen.Name
                || commandKey.Name == CommandKeys.Core.AboutApplication.Name
                || commandKey.Name == CommandKeys.Core.Delete.Name
                || commandKey.Name == CommandKeys.Core.SelectAll.Name
                || commandKey.Name == CommandKeys.Core.Find.Name
                || commandKey.Name == CommandKeys.Core.ZoomIn.Name
                || commandKey.Name == CommandKeys.Core.ZoomFactor.Name
                || commandKey.Name == CommandKeys.Core.ZoomOut.Name))
                return true;

            return false;
        }

        /// <summary>
        /// Null is rejected, every top-level menu is allowed, groups only with id Edit or Zoom, and
        /// any other menu type is rejected.
        /// </summary>
        public bool IsSupportedMenu(Jalnora.Packages.Definition.Menu menu)
        {
            if (menu == null)
                return false;

            if (menu.type == MenuType.menu)
                return true;

            if (menu.type == MenuType.group && (menu.id == "Edit" || menu.id == "Zoom"))
                return true;

            return false;
        }

        /// <summary>
        /// Forwards to the two-argument overload with no model; that overload accepts every
        /// category.
        /// </summary>
        public bool SupportCategory(KBObjectCategoryDescriptor category)
        {
            return (SupportCategory(category, null));
        }

        public bool SupportCategory(KBObjectCategoryDescriptor category, KBModel model)
        {
            return true;
        }

        /// <summary>
        /// Forwards to the two-argument overload, which accepts every object type.
        /// </summary>
        public bool SupportObject(KBObjectDescriptor type)
        {
            return (SupportObject(type, null));
        }

        public bool IsPartVisible(Guid partType)
        {
            return true;
        }

        /// <summary>
        /// Forwards the part's Type to the Guid overload, so every part is visible.
        /// </summary>
        public bool IsPartVisible(KBObjectPart part)
        {
            return IsPartVisible(part.Type);
        }

        /// <summary>
        /// Leaves the help menu unchanged.
        /// </summary>
        public void ExtendHelpMenu(Jalnora.Architecture.UI.Framework.Controls.IDynamicMenuList dynamicMenu)
        {
        }

        #endregion

		[EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		public void AfterCloseKB(object sender, EventArgs e)
		{
			// When called off the UI thread, the handler re-posts itself through Invoke and
			// returns, so MemoryDB.Reset always runs on the environment's thread.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => this.AfterCloseKB(sender, e)));
				return;
			}

			MemoryDB.Reset();
		}

		#region IPackageHooker Members


		public bool SupportObject(KBObjectDescriptor type, KBModel model)
		{
			return true;
		}

		#endregion
		/// <summary>
		/// Registers output type ids either singly or as ranges, each with a CopyToTarget mode and
		/// a boolean flag passed to the base methods.
		/// </summary>
		private void InitializeOutputType()
        {
            RegisterOutputTypeRange(100, 100, Jalnora.Architecture.Common.Packages.CopyToTarget.None, false);
            RegisterOutputTypeRange(200, 100, Jalnora.Architecture.Common.Packages.CopyToTarget.None, false);
			RegisterOutputType(300, Jalnora.Architecture.Common.Packages.CopyToTarget.None, false);
			RegisterOutputType(310, Jalnora.Architecture.Common.Packages.CopyToTarget.None, true);
			RegisterOutputType(302, Jalnora.Architecture.Common.Packages.CopyToTarget.None, false);
			RegisterOutputType(303, Jalnora.Architecture.Common.Packages.CopyToTarget.None, false);
			RegisterOutputType(301, Jalnora.Architecture.Common.Packages.CopyToTarget.Server, false);
			RegisterOutputType(400, Jalnora.Architecture.Common.Packages.CopyToTarget.ForceCopy, true);
			RegisterOutputTypeRange(600, 200, Jalnora.Architecture.Common.Packages.CopyToTarget.None, false);
			RegisterOutputType(1000, Jalnora.Architecture.Common.Packages.CopyToTarget.None, false);
			RegisterOutputType(551, Jalnora.Architecture.Common.Packages.CopyToTarget.Server, false);
			RegisterOutputType(1700, Jalnora.Architecture.Common.Packages.CopyToTarget.Server, true);
			RegisterOutputType(6144, Jalnora.Architecture.Common.Packages.CopyToTarget.Server, true);
			RegisterOutputTypeRange(1600, 100, Jalnora.Architecture.Common.Packages.CopyToTarget.None, false);
			RegisterOutputType(6192, Jalnora.Architecture.Common.Packages.CopyToTarget.ForceCopy, true);
			RegisterOutputTypeRange(1900, 100, Jalnora.Architecture.Common.Packages.CopyToTarget.None, false);
        }

    }

    /// <summary>
    /// Called by the host to load declarations. LoadCoreDeclarations prepares the core, and Load
    /// builds one package's menus, services and tool windows from its definition.
    /// </summary>
    class PackageDeclarationLoader : Jalnora.Core.ILayerLoader
    {
        #region ILayerLoader

        public void LoadCoreDeclarations(Jalnora.Architecture.Common.Packages.IMenuBuilder builder)
        {
            // The hooker is assigned before the core declarations are added; reading Core also
            // creates the MyPackage singleton if it does not yet exist.
            Jalnora.Core.UI.CoreBase.Core.Hooker = MyPackage.Core;
            Jalnora.Core.PackageDeclarationLoader.AddDeclarationXml(builder, Jalnora.Core.UI.CoreBase.Core, this);
        }

        public void Load(Package definition, System.Reflection.Assembly assembly, Jalnora.Architecture.Common.Packages.IGxPackage package, Dictionary<string, Jalnora.Architecture.Common.Services.IGxService> services, Jalnora.Architecture.Common.Packages.IMenuBuilder builder)
        {
            LoadUserInterfaceDefinition(builder, package.Id, package, definition, assembly, services);
        }

        #endregion

        /// <summary>
        /// Order matters: resources are loaded first because the menu resolver is built from them.
        /// Menus are added next, then the package receives the services gathered so far, and
        /// finally tool windows are created, using the resolver to look up their titles.
        /// </summary>
        private static void LoadUserInterfaceDefinition(Jalnora.Architecture.Common.Packages.IMenuBuilder builder, Guid packageId, Jalnora.Architecture.Common.Packages.IGxPackage package, Package packageDefinition, System.Reflection.Assembly packageAssembly, Dictionary<string, Jalnora.Architecture.Common.Services.IGxService> mapServices)
        {
            //Icons and text images resources
            IList<Jalnora.Architecture.Common.GxResourceManager> imageResources, stringResources;
            LoadResources(packageDefinition, packageAssembly, out imageResources, out stringResources);

            //Resolver para los menu y toolbars
            Jalnora.Architecture.Common.Packages.IMenuResolver mr = new Jalnora.Architecture.UI.Framework.Helper.DefaultMenuResolver(packageId, imageResources, stringResources);

            builder.AddMenus(packageDefinition.Menus, packageDefinition.Commands, packageDefinition.Groups, mr);

            //Set the services recopiled until now for this package. The package can add or override them
            package.Services = Jalnora.Layers.Framework.GxServiceManager.Services;

            //Tool windows declarations (Property view,  start page window, outliner)
            ReadToolWindows(package as Jalnora.Architecture.UI.Framework.Packages.IGxPackageUI, packageDefinition, packageAssembly, mr, mapServices);
        }

        /// <summary>
        /// Read and store the icon and string resources infomation
        /// </summary>
        private static void LoadResources(Package packageDefinition, System.Reflection.Assembly packageAssembly, out IList<Jalnora.Architecture.Common.GxResourceManager> images, out IList<Jalnora.Architecture.Common.GxResourceManager> strings)
        {
            // Each list stays null when the definition has no resource of that type, and the null
            // is passed on to the menu resolver.
            images = null;
            strings = null;

            try
            {
                if (packageDefinition.Resources == null)
                    return;

                foreach (Resource resource in packageDefinition.Resources)
                {
                    // Resources are collected only until both lists exist. Example: with resources
                    // [image A, string B, image C], the loop stops after B, so C is not added.
                    if (resource.type == ResourceType.image)
                    {
                        if (images == null)
                            images = new List<Jalnora.Architecture.Common.GxResourceManager>();

                        images.Add(new Jalnora.Architecture.Common.GxResourceManager(resource.name, packageAssembly));
                    }

                    if (resource.type == ResourceType.@string)
                    {
                        if (strings == null)
                            strings = new List<Jalnora.Architecture.Common.GxResourceManager>();

                        strings.Add(new Jalnora.Architecture.Common.GxResourceManager(resource.name, packageAssembly));
                    }

                    if (images != null && strings != null)
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged, and the lists keep whatever was built before it.
                Common.Exceptions.ExceptionManager.LogException(new Common.Diagnostics.GxException(Resources.Messages.FormatCannotLoadResourceForPackageException(packageDefinition.name, ex)));
            }
        }

        /// <summary>
        /// Load toolWindows from package definition and add them to the UIServices
        /// </summary>
        private static void ReadToolWindows(Jalnora.Architecture.UI.Framework.Packages.IGxPackageUI package, Package packageDefinition, System.Reflection.Assembly packageAssembly, Jalnora.Architecture.Common.Packages.IMenuResolver resolver, Dictionary<string, Jalnora.Architecture.Common.Services.IGxService> mapServices)
        {
            // Does nothing when the definition lists no tool windows.
            if (packageDefinition.ToolWindows == null)
                return;

            foreach (ToolWindow tw in packageDefinition.ToolWindows)
            {
                try
                {
					// Only tool windows whose service is Property, Outliner or StartPage are
					// created; each window's failure is logged separately so the rest still load.
					if (tw.service == "Property"
							|| tw.service == "Outliner"
							|| tw.service == "StartPage")
					{
						Jalnora.Architecture.UI.Framework.Controls.IToolWindow gxToolWindow = CreateToolWindow(package, packageAssembly, mapServices, tw);
						// The title is looked up as a resource name through GetResourceString.
						gxToolWindow.ToolName = GetResourceString(tw.title, resolver);
						AddToolWindow(tw, gxToolWindow);
					}
				}
                catch (Exception ex)
                {
                    Common.Exceptions.ExceptionManager.LogException(new Common.Diagnostics.GxException(Resources.Messages.FormatCannotCreateToolwindowException(tw.title, ex)));
                }
            }
        }

        /// <summary>
        /// Get the resource named <paramref name="resourceName"/>
        /// First the string table from the assembly resources. If not found, try to get 
        /// the string from the package resources
        /// </summary>
        private static string GetResourceString(string resourceName, Jalnora.Architecture.Common.Packages.IMenuResolver mr)
        {
            // The assembly string table is checked first. Example: a name missing there with no
            // resolver is returned as the title itself.
            string s = Resources.Strings.ResourceManager.GetString(resourceName);
            if (string.IsNullOrEmpty(s))
            {
                if (mr == null)
                    s = resourceName;
                else
                    s = mr.GetString(resourceName);
            }
            return s;
        }


        /// <summary>
        /// Adds ToolWindow to UIServices
        /// </summary>
        private static void AddToolWindow(ToolWindow toolWindow, Jalnora.Architecture.UI.Framework.Controls.IToolWindow gxToolWindow)
        {
            // MDI windows are added with their visible flag. Docked windows have their location
            // mapped, with right, remember and any unlisted value docking on the right.
            if (toolWindow.mdi)
            {
                Jalnora.Architecture.UI.Framework.Services.UIServices.ToolWindows.AddMdiToolWindow(gxToolWindow, toolWindow.visible);
            }
            else
            {
                ToolWindowDockLocation location = ToolWindowDockLocation.Right;

                switch (toolWindow.location)
                {
                    case ToolWindowLocation.top:
                        location = ToolWindowDockLocation.Top;
                        break;
                    case ToolWindowLocation.left:
                        location = ToolWindowDockLocation.Left;
                        break;
                    case ToolWindowLocation.bottom:
                        location = ToolWindowDockLocation.Bottom;
                        break;
                    case ToolWindowLocation.right:
                    case ToolWindowLocation.remember:
                        location = ToolWindowDockLocation.Right;
                        break;
                }

                Jalnora.Architecture.UI.Framework.Services.UIServices.ToolWindows.AddToolWindow(gxToolWindow, location);
            }
        }
        /// <summary>
        /// Reads the service or target implementation of the toolwindow
        /// </summary>
        private static Jalnora.Architecture.UI.Framework.Controls.IToolWindow CreateToolWindow(Jalnora.Architecture.UI.Framework.Packages.IGxPackageUI package, System.Reflection.Assembly packageAssembly, Dictionary<string, Jalnora.Architecture.Common.Services.IGxService> mapServices, ToolWindow toolWindow)
        {
            Jalnora.Architecture.UI.Framework.Controls.IToolWindow gxToolWindow = null;

            // Tries three sources in order, moving on while the result is still null. First, a
            // type named by target in the package assembly, built with its parameterless
            // constructor. Next, the first public parameterless method of the named service that
            // returns an IToolWindow type. Last, package.CreateToolWindow with the parsed id.
            if (toolWindow.target != null && toolWindow.target.Length > 0)
            {
                //If the xml has a target tag, this is prioritary
                Type tgt = Type.GetType(toolWindow.target + "," + packageAssembly.FullName);
                if (tgt == null)
                {
                    System.Diagnostics.Trace.WriteLine(Resources.Messages.FormatErrorLoadingToolWindow(toolWindow.target));
                }
                else
                {
                    // The as cast yields null when the type does not implement IToolWindow, so the
                    // service lookup below is tried.
                    gxToolWindow = tgt.GetConstructor(Type.EmptyTypes).Invoke(null) as Jalnora.Architecture.UI.Framework.Controls.IToolWindow;
                }
            }

            if (gxToolWindow == null)
            {
                //If there's no target tag or the target tag doesn't identify the window, try a service
                if (toolWindow.service != null)
                {
                    // The dictionary indexer throws KeyNotFoundException when the service name is
                    // not registered, and ReadToolWindows logs it for this window.
                    Jalnora.Architecture.Common.Services.IGxService serviceWindow = mapServices[toolWindow.service];

                    foreach (System.Reflection.MethodInfo mi in serviceWindow.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
                    {
                        // GetInterface matches the interface by its simple name, IToolWindow.
                        if (mi.GetParameters().Length == 0 && mi.ReturnType.GetInterface("IToolWindow") != null)
                        {
                            //service found
                            gxToolWindow = mi.Invoke(serviceWindow, null) as Jalnora.Architecture.UI.Framework.Controls.IToolWindow;
                            break;
                        }
                    }
                }
            }

            if (gxToolWindow == null)
            {
                //neither an implementation nor a service or none of them provides the toolname
                //so we try call to created package toolWindow:
                if (toolWindow.id != null)
                {
                    // A malformed id makes the Guid constructor throw FormatException, which
                    // ReadToolWindows logs.
                    Guid id = new Guid(toolWindow.id);
                    try
                    {
                        gxToolWindow = package.CreateToolWindow(id);
                    }
                    catch (Exception e)
                    {
                        Common.Exceptions.ExceptionManager.LogException(e);
                        // The failure is logged here and rethrown as GxException, so
                        // ReadToolWindows logs it a second time for this window.
                        throw new Common.Diagnostics.GxException(e.Message, e);
                    }
                }
            }

            return gxToolWindow;
        }
    }

    /// <summary>
    /// Filters packages by id. ValidPackages maps lowercase GUID strings to package names.
    /// IsValidPackage looks up by id, while ContainsType searches by name.
    /// </summary>
    class PackagesChooser : Jalnora.Architecture.Common.Packages.IPackageChooser
    {
        #region Packages
        private static Dictionary<string, PackageInfo> m_ValidPackages = null;
        /// <summary>
        /// Created empty on first access and stays empty until LoadValidPackages runs.
        /// </summary>
        public static Dictionary<string, PackageInfo> ValidPackages
        {
            get
            {
                if (m_ValidPackages == null)
                {
                    m_ValidPackages = new Dictionary<string, PackageInfo>();
                }
                return m_ValidPackages;
            }
        }
        /// <summary>
        /// Calling this twice throws ArgumentException, because Dictionary.Add rejects the
        /// duplicate key.
        /// </summary>
        public static void LoadValidPackages()
        {
            //Packages contained in this RE release
            Add("Jalnora.Packages.ReportEditor.Package", "27a96957-db13-4857-b7ac-e1b558b15655");
        }

        /// <summary>
        /// Returns true if the package should be loaded (it's inside the ValidPackages list)
        /// </summary>
        public static bool ContainsType(string type)
        {
            // Linear search over the stored names; comparison is ordinal and case-sensitive.
            foreach (PackageInfo pi in ValidPackages.Values)
            {
                if (type == pi.Name)
                    return true;
            }
            return false;
        }

        #endregion

        #region IPackageChooser Members

        public bool IsValidPackage(Jalnora.Architecture.Common.Packages.IGxPackage package)
        {
            // Both the stored keys and the id are lowercased, so the lookup ignores the case of
            // the GUID text; null is rejected.
            return package != null && ValidPackages.ContainsKey(package.Id.ToString().ToLowerInvariant());
        }

        public bool IsValidDefinition(Jalnora.Architecture.Common.Packages.InstalledPackage package)
        {
            // Accepts every installed definition, so filtering happens only in IsValidPackage.
            return true;
        }

        #endregion

        private static void Add(string name, string guid)
        {
            // The GUID is lowercased to match the lookup in IsValidPackage.
            ValidPackages.Add(guid.ToLowerInvariant(), new PackageInfo(name));
        }

        public class PackageInfo
        {
            public string Name;
            public PackageInfo(string name)
            {
                this.Name = name;
            }
        }
    }
}
