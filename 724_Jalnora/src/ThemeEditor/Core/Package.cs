/*
 * Provides a theme-editing package as a single instance. Its constructor hooks project-manager
 * change events and registers six commands, and Initialize and PostInitialize register object
 * types, parts, editors, the start page and the model tree resolver. A project is an export file:
 * opening one creates a project through ProjectManager and then imports only objects whose type
 * GUID is in SupportedObjects, and saving exports every object of those types back to a file.
 * CurrentProject lazily creates an XpzProject and is cleared after a KB closes, and its Dirty
 * flag, set after object saves, drives a save prompt before a KB closes. KB events arrive through
 * event-broker subscriptions and are re-invoked on the UI thread before they touch project state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;

using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Terminal;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Elderen.UI.Common;
using Jalnora.Elderen.UI.Common.TypeEditors;
using Jalnora.Elderen.UI.Common.ObjectBuilders;
using Jalnora.Elderen.UI.Common.Dialogs.SearchResults;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Properties;

using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Architecture.BL.Framework.Services;

using Jalnora.Elderen.Common.Parts.Properties;

using Jalnora.Wiki.UI.Common;
using Jalnora.Wiki.UI.Common.Editors.Help;

using Jalnora.Packages.Elderen.UI;
using Jalnora.Packages.Elderen.UI.ModelTreeNodes;

using Jalnora.ThemeEditor.Core.Resources;
using Jalnora.ThemeEditor.Core.Managers;
using Jalnora.ThemeEditor.Core.Objects;
using Jalnora.ThemeEditor.Core.UI;
using Jalnora.ThemeEditor.Core.UI.Services;

using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Linq;

using Jalnora.Common.UI.Controls.Basic;
using System.Collections;
using Jalnora.Common.Framework;
using Jalnora.Layers.Framework;

namespace Jalnora.ThemeEditor.Core
{
    /// <summary>
    /// The Guid attribute supplies typeof(Package).GUID, which owns every command key below and is
    /// also assigned as the wiki owner package id, so changing it changes all of those identities.
    /// </summary>
    [Guid("56E3050E-FA14-44be-88F9-788D18D2D738")]
    public class Package : AbstractPackageUI
    {
        /// <summary>
        /// Each key pairs this package's GUID with a command name, and the constructor binds each
        /// key to its handler.
        /// </summary>
        private CommandKey m_OpenObject = new CommandKey(typeof(Package).GUID, "OpenExternalObject");
        private CommandKey m_ImportObjects = new CommandKey(typeof(Package).GUID, "ImportObjects");
        private CommandKey m_NewProject = new CommandKey(typeof(Package).GUID, "NewProject");
        private CommandKey m_OpenProject = new CommandKey(typeof(Package).GUID, "OpenProject");
        private CommandKey m_CloseProject = new CommandKey(typeof(Package).GUID, "CloseProject");
        private CommandKey m_SaveProject = new CommandKey(typeof(Package).GUID, "SaveProject");

        /// <summary>
        /// Backing field for CurrentProject. Null means no project has been touched since
        /// construction or since the last KB close.
        /// </summary>
        private XpzProject m_Project;
        /// <summary>
        /// Category identifier passed unchanged to the second derived theme descriptor.
        /// </summary>
        private String SMART_DEVICES_CATEGORY = "270279C3-409D-453b-9476-3C34950DB347";
        /// <summary>
        /// Singleton instance of this package
        /// </summary>
        public static Package Core
        {
            // m_Core is set by a static field initializer that calls the private constructor, so
            // the instance exists as soon as the type is initialized.
            get { return m_Core; }
        }

        /// <summary>
        /// The package class constructor.
        /// </summary>
        private Package()
        {
            // Subscribing to both change events lets the BeforeCloseKB handler move from the
            // outgoing manager to the incoming one whenever ProjectManager.Manager is replaced.
            ProjectManager.AfterProjectManagerChanged += new EventHandler(ProjectManager_AfterProjectManagerChanged);
            ProjectManager.BeforeProjectManagerChanged += new EventHandler(ProjectManager_BeforeProjectManagerChanged);

            // Commands given QueryIsKnowledgeBaseOpen become invisible when no model is current.
            // Open object, open project and new project get no query.
            AddCommand(m_OpenObject, HandleOpenObject);
            AddCommand(m_ImportObjects, HandleImportObjects, QueryIsKnowledgeBaseOpen);
            AddCommand(m_OpenProject, HandleOpenProject);
            AddCommand(m_NewProject, HandleNewEmptyProject);
            AddCommand(m_CloseProject, HandleCloseProject, QueryIsKnowledgeBaseOpen);
            AddCommand(m_SaveProject, HandleSaveProject, QueryIsKnowledgeBaseOpen);

            // Created here, before Initialize runs LoadObjectTypes, which fills it.
            // AddProjectItems and SaveProject use it as the filter for which object types belong
            // to a project.
            SupportedObjects = new List <Guid>();
        }

        private List <Guid> SupportedObjects { get; set; }
        #region Multicenter Handlers
        /// <summary>
        /// Detaches from the outgoing manager so its close events no longer reach this package. The
        /// matching attach happens in ProjectManager_AfterProjectManagerChanged.
        /// </summary>
        private void ProjectManager_BeforeProjectManagerChanged(object sender, EventArgs e)
        {
            if (ProjectManager.Manager != null)
            {
                ProjectManager.Manager.BeforeCloseKB -= Manager_BeforeCloseKB;
            }
        }

        private void ProjectManager_AfterProjectManagerChanged(object sender, EventArgs e)
        {
            if (ProjectManager.Manager != null)
            {
                ProjectManager.Manager.BeforeCloseKB += new EventHandler<KBCancelEventArgs>(Manager_BeforeCloseKB);
            }
        }

        /// <summary>
        /// Runs before a KB closes, and prompts only when the KB's "Dirty" property is true. Cancel
        /// aborts the close, and No lets the close go ahead without saving. Yes saves to the
        /// project's current file name, and the close is cancelled only if SaveProject reports that
        /// the user cancelled its file dialog.
        /// </summary>
        private void Manager_BeforeCloseKB(object sender, KBCancelEventArgs e)
        {
            if (e.KB != null && e.KB.Properties.GetPropertyValue<bool>("Dirty"))
            {
                DialogResult answer = StandardMessageBox.Show(Messages.FormatAskSaveProject(e.KB.Name), Messages.GenexusThemeEditor, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (answer == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

                if (answer == DialogResult.Yes)
                 {
                     // SaveProject returns false only on a user cancel, so a completed save lets
                     // the close continue.
                     e.Cancel = !SaveProject(CurrentProject.GetFullFileName());
                 }
             }
         }
        #endregion
        #region Properties
        public override string Name
        {
            get { return "ThemeEditorCore"; }
        }
        #endregion

        #region IPackage Methods
        /// <summary>
        /// Initializes the package. 
        /// </summary>
        public override void Initialize(IGxServiceProvider services)
        {
            // LoadObjectTypes registers DocumentationPart before the next statements attach it to
            // the category descriptor and LoadWiki gives it an editor.
            base.Initialize(services);
            LoadObjectTypes();

            AddPart<LNGStructurePart>();
            // Adds the documentation part to the KBCategory descriptor. LoadWiki then registers
            // the composite wiki editor for that same part GUID.
            PackageManager.Manager.GetKBObjectDescriptor(typeof(KBCategory).GUID).AddPart(typeof(DocumentationPart).GUID);

            LoadWiki();

            // The cache must exist before the model tree calls GetModelTreeNodes. It holds one
            // node per node-type GUID.
            m_ModelTreeExtensionNodes = new Dictionary<Guid, IModelTreeNode>();

            // On every change of the current KB, the start page is rebuilt: the landing page when
            // the new KB is null, the open-KB page otherwise.
            UIServices.KB.CurrentKBChanged += KB_CurrentKBChanged;
        }

        #endregion

        private void LoadWiki()
        {
            // Sets the wiki owner to this package's GUID before the wiki editor is registered.
            OwnerPackage.Guid = typeof(Package).GUID;
            this.AddEditor<Jalnora.Wiki.UI.Common.Editors.CompositeWikiEditor>(typeof(DocumentationPart).GUID);
        }

        /// <summary>
        /// The boolean result of ShowStartPage is ignored here, and failures are already reported
        /// inside it.
        /// </summary>
        private void KB_CurrentKBChanged(Architecture.Common.Objects.KnowledgeBase kb)
        {
            ShowStartPage(kb, UIServices.StartPage);
        }

        /// <summary>
        /// Types passed to DefineSupportedObjectType are registered and also take part in project
        /// import and export. KBCategory is only added to the supported list and is not registered
        /// here. The three AddObjectType types are registered but never imported or exported with a
        /// project.
        /// </summary>
        private void LoadObjectTypes() 
        {
            DefineSupportedObjectType<Language>();
            DefineSupportedObjectType<Jalnora.Elderen.Common.Objects.Image>();
            DefineSupportedObjectType<Jalnora.Architecture.Common.Objects.Folder>();
            DefineSupportedObjectType<Theme>();
            DefineSupportedObjectType<ThemeClass>();
            DefineSupportedObjectType<ThemeTransformation>();
            DefineSupportedObjectType<ThemeColor>();
            DefineSupportedObjectType<WikiFileKBObject>();
            DefineSupportedObjectType<ColorPalette>();
            AddSupportedObjectType<KBCategory>();

            AddObjectType<WikiPageKBObject>();
            AddObjectType<GeneratorCategory>();
            AddObjectType<DataStoreCategory>();

            AddPart<ThemeStylesPart>();
            AddPart<ThemeFontsPart>();
            AddPart<ThemeColorsPart>();

            AddPart<ThemeColorsVirtualPart>();
            AddPart<ThemeDependantImagesVirtualPart>();
            AddPart<LocalizableImagePart>();
            AddPart<DocumentationPart>();
            AddPart<WikiBlobPart>();

            // Registers a type converter for localizable image references and UI type editors for
            // those references and for button image builders.
            AddTypeConverter<LocalizableImageReference, LocalizableImageConverter>();
            AddUITypeEditor<LocalizableImageUITypeEditor, LocalizableImageReference>();
            AddUITypeEditor<HtmlBtnBorderStyleUITypeEditor, ButtonImagesBuilder>();
        }

        /// <summary>
        /// Registers the type and adds its GUID to SupportedObjects. The constraint limits it to
        /// KBObject types.
        /// </summary>
        private void DefineSupportedObjectType<T>() where T : KBObject
        {
            AddObjectType<T>();
            AddSupportedObjectType<T>();
        }

        /// <summary>
        /// No constraint and no duplicate check: calling it twice for one type adds its GUID twice.
        /// </summary>
        private void AddSupportedObjectType<T>()
        {
            SupportedObjects.Add(typeof(T).GUID);
         }

        /// <summary>
        /// Chooses ThemeEditorMain.htm when no KB is given and ThemeEditorProjectStartPage.htm
        /// otherwise. It first looks in a folder named after the UI culture's two-letter code under
        /// the packages directory. For culture es-ES with a KB, it tries
        /// &lt;packages&gt;\es\ThemeEditorProjectStartPage.htm, and if that is missing it returns
        /// the en path without checking whether that file exists.
        /// </summary>
        private string GetStartPageFileName(KnowledgeBase kb)
        {
            string name = "ThemeEditorMain.htm";

            if (kb != null)
            {
                name = "ThemeEditorProjectStartPage.htm";
            }

            string pkgDir = GeneralPackageManager.Manager.PackagesDirectory;

            string fileName = Path.Combine(Path.Combine(pkgDir, Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName), name);

            if (File.Exists(fileName))
                return fileName;

            return Path.Combine(Path.Combine(pkgDir, "en"), name);
        }

        private void InitializeStartPage()
        {
            ShowStartPage(null, UIServices.StartPage);
        }

        /// <summary>
        /// A null service yields true with nothing shown. The result is false only when building or
        /// opening the page throws, and that exception is passed to ExceptionManager rather than
        /// rethrown. CreateToolWindow depends on this result.
        /// </summary>
        private
         bool ShowStartPage(KnowledgeBase kb, IStartPageService startPage)
        {
            if (startPage != null)
            {
                try
                {
                    // The recent-KB list is regenerated on every call, so it reflects KBs opened
                    // since the last display.
                    startPage.SetSmartPart("Recent", UIServices.RecentKBs.GenerateRecentsSmartPart());

                    // A null kb selects the landing page settings, and any KB selects the open-KB
                    // page. The title is then overwritten with the localized start page text.
                    StartPageSettings settings = (kb == null)
                        ? HtmlManager.Manager.GetLandingPage()
                        : HtmlManager.Manager.GetOpenKBPage();

                    settings.Title = Messages.StartPage;

                    startPage.OpenPage(settings);
                }
                catch (Exception ex)
                {
                    ExceptionManager.HandleException(ex);
                    return false;
                }
            }

            return true;
        }

        public override void PostInitialize()
        {
            base.PostInitialize();

            // Relies on the Image type having been registered during Initialize, since its
            // descriptor is looked up here.
            KBObjectDescriptor desc = PackageManager.Manager.GetKBObjectDescriptor(typeof(Jalnora.Elderen.Common.Objects.Image).GUID);

            UIServices.NewObjectDialog.AttachBuilder(new ImageBuilder(), desc);
            // Replaces the model tree resolver. Its CustomModelRootNode type is what
            // GetModelTreeNodes checks for.
            UIServices.ModelTree.Resolver = new ModelTreeResolver();

            desc = PackageManager.Manager.GetKBObjectDescriptor(typeof(WikiPageKBObject).GUID);
            // ORs in the Internal flag, leaving the wiki page descriptor's other flags as they
            // were.
            desc.Flags |= ObjectTypeFlags.Internal;

            // Adds "Themes" to the namespaces offered by the select-object dialog.
            UIServices.SelectObjectDialog.Categories.Objects.Namespaces.AddRange(new string[] { "Themes" });

            InitializeStartPage();
        }

        public override IToolWindow CreateToolWindow(Guid toolWindowId)
        {
            // For the start-page id, it returns the service's window only when the page was built
            // without error. In every other case it falls through to the base implementation.
            if (toolWindowId.Equals(ToolWindowsGuid.StartPage))
            {
                IStartPageService svc = UIServices.StartPage;

                if (ShowStartPage(UIServices.KB.CurrentKB, svc))
                    return svc.ToolWindow;
            }

            return base.CreateToolWindow(toolWindowId);
        }

        /// <summary>
        /// Always returns true. The state is Invisible when the KB service or its current model is
        /// null, and Enabled otherwise.
        /// </summary>
        private static bool QueryIsKnowledgeBaseOpen(CommandData commandData, ref CommandStatus status)
        {
            IKBService svc = UIServices.KB;
            status.State = svc == null || svc.CurrentModel == null ?
                CommandState.Invisible : CommandState.Enabled;

            return true;
        }

        /// <summary>
        /// Shows an xml file dialog and returns true whatever the user chooses.
        /// </summary>
        private bool HandleOpenObject(CommandData commandData)
        {
            Trace.Assert(false);

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.RestoreDirectory = true;
                dialog.CheckFileExists = true;
                dialog.DefaultExt = "xml";
                dialog.Filter = "Theme Templates (*.xml)|*.xml|All files (*.*)|*.*";
                dialog.ShowDialog();
            }

            return true;
        }

        /// <summary>
        /// Returns true even when the dialog is cancelled or the import fails, because
        /// AddProjectItems reports failures in its own output section.
        /// </summary>
        private bool HandleImportObjects(CommandData commandData)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.RestoreDirectory = true;
                dialog.CheckFileExists = true;
                dialog.DefaultExt = "xpz";
                dialog.Filter = "GeneXus Export File (*.xpz)|*.xpz|All files (*.*)|*.*";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    AddProjectItems(dialog.FileName);
                }
            }

            return true;
        }

        /// <summary>
        /// Takes the file name from the first command parameter when that parameter is a string
        /// dictionary whose "Location" names an existing file. Otherwise it asks with a dialog. The
        /// result is true only when a file was chosen and loaded.
        /// </summary>
        private bool HandleOpenProject(CommandData commandData)
        {
            bool success = false;

            try 
            {
                // The finally block restores the cursor even when project creation or import
                // throws, and such exceptions still propagate to the caller.
                Cursor.Current = Cursors.WaitCursor;

                string fileName = null;

                if (commandData.Parameters != null && commandData.Parameters.Length > 0)
                {
                    IDictionary<string, string> parameters = commandData.Parameters[0] as IDictionary <string, string>;

                    // For example, parameters {"Location": "C:\Work\Blue.xpz"} skip the dialog
                    // when that file exists. A missing file falls back to the dialog.
                    if (parameters != null && parameters.ContainsKey("Location") && File.Exists(parameters["Location"]))
                    {
                        fileName = parameters["Location"];
                    }
                }

                if (string.IsNullOrEmpty(fileName))
                {
                    using (OpenFileDialog dialog = new OpenFileDialog())
                    {
                        dialog.CheckFileExists = true;
                        dialog.Filter = "Genexus Export File (*.xpz)|*.xpz|All files (*.*) |*.*";
                        dialog.RestoreDirectory = true;

                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            fileName = dialog.FileName;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(fileName))
                {
                    // AddProjectItems imports into CurrentProject.CurrentKB, so the project is
                    // created first. Dirty is then cleared so freshly loaded content does not
                    // count as unsaved changes.
                    CreateProject(fileName);
                    AddProjectItems(fileName);
                    CurrentProject.Dirty = false;
                    success = true;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return success;
        }

        private bool HandleNewEmptyProject(CommandData commandData)
        {
            bool success = false;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A null file name makes CreateProject pass null options to the project manager.
                CreateProject(null);

                success = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return success;
        }

        private bool HandleCloseProject(CommandData commandData)
        {
            bool success = false;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Closing goes through the project manager. The resulting close events clear
                // CurrentProject through AfterCloseKB.
                ProjectManager.Manager.CloseProject();

                success = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return success;
        }

        private bool HandleSaveProject(CommandData commandData)
        {
            // Passing null always routes SaveProject through the save dialog.
            return SaveProject(null);
        }
        
        /// <summary>
        /// After the base read, it applies the "Properties" child element when present. It then
        /// dispatches on part type to the matching reader for localizable images, theme styles,
        /// theme fonts or theme colors. Any other part type gets only the base read and the
        /// properties.
        /// </summary>
        public override void ReadPart(KBObjectPart part, XPathNavigator partData, ImportOptions options, IReferenceResolver resolver, OutputMessages output)
        {
            base.ReadPart(part, partData, options, resolver, output);

            XPathNavigator xpropertiesNav = partData.SelectSingleNode("Properties");

            if (xpropertiesNav != null)
            {
                KmwProperties.Read(part, xpropertiesNav.OuterXml, output);
            }

            if (part.Type.Equals(PartType.LocalizableImagePart))
            {
                Jalnora.Elderen.Common.KMW.LocalizableImages.Deserialize(part as LocalizableImagePart, partData, options, output);
            }
            else if (part.Type.Equals(PartType.ThemeStyles))
            {
                Jalnora.Elderen.Common.KMW.Theme.ReadStyles(part as ThemeStylesPart, partData, options, output, null);
            }
            else if (part.Type.Equals(PartType.ThemeFonts))
            {
                Jalnora.Elderen.Common.KMW.Theme.ReadFonts(part as ThemeFontsPart, partData);
            }
            else if (part.Type.Equals(PartType.ThemeColors))
            {
                Jalnora.Elderen.Common.KMW.ColorPalette.ReadColors(part as ThemeColorsPart, partData, options, output);
            }
        }
        #region Event Handlers

        // Will handle the OpenKB event, which is published when after opening a KBE.
        [EventSubscription("event://KnowledgeBase/Internal/InternalKBOpened")]
        private void OnInternalKBOpened(object sender, KBEventArgs e)
        {
            // Refreshes theme entities from the KB schema whenever the internal KB-opened event is
            // published.
            ThemeEntitiesHelper.UpdateFromSchema(e.KB);
        }

        [EventSubscription("event://KnowledgeBase/KBOpened")]
        // Will handle the OpenKB event, which is published when after opening a KBE.
        public void AfterOpenKB(object sender, Architecture.Common.Events.KBEventArgs e)
        {
            // The broker may raise this off the UI thread. The handler re-invokes itself on the UI
            // thread and returns, so its body runs once, on the UI thread.
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() => AfterOpenKB(sender, e)));
                return;
            }

            // The CurrentProject getter creates a project when none exists, so this attaches the
            // KB to a new or an existing project.
            CurrentProject.CurrentKB = e.KB;
        }

        // Will handle the CloseKB event, which is published when after closing a KBE.
        [EventSubscription("event://KnowledgeBase/AfterCloseKB")]
        public void AfterCloseKB(object sender, EventArgs e)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() => AfterCloseKB(sender, e)));
                return;
            }

            // The setter ignores the value and clears the field, and the next read of
            // CurrentProject builds a fresh empty XpzProject.
            CurrentProject = null;
        }

        [EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        public void AfterSaveKBObject(object sender, KBObjectEventArgs e)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() => AfterSaveKBObject(sender, e)));
                return;
            }

            // Reloads the model tree only for objects at VersionId 1 or lower that are saved
            // outside an import. For example, the first save of a new theme at VersionId 1 reloads
            // the tree, but a later edit at VersionId 2 does not, and neither do objects saved
            // during an import.
            if (e.KBObject != null && e.KBObject.VersionId <= 1 && !BLServices.KnowledgeManager.GetIsImporting(e.KB))
            {
                UIServices.ModelTree.GetModelTree().Reload();                
            }

            // Checks the field, not the property, so saving an object never creates a project just
            // to mark it dirty.
            if (m_Project != null)
            {
                CurrentProject.Dirty = true;
            }
        }
        #endregion
        #region Project Management

        internal XpzProject CurrentProject
        {
            get
            {
                // Lazily creates the project on first read after construction or after the field
                // was cleared.
                if (m_Project == null)
                    m_Project = new XpzProject();

                return m_Project;
            }
            private set
            {
                m_Project = null;
            }
        }

        /// <summary>
        /// Derives the project name and location from the file path. "C:\Work\Blue.xpz" gives Name
        /// "Blue" and Path "C:\Work". Any exception while parsing the path falls back to null
        /// options, the same as an empty file name.
        /// </summary>
        void CreateProject(string fileName)
        {
            KBCreationOptions options = null;

            if (!string.IsNullOrEmpty(fileName))
            {
                try
                {
                    options = new KBCreationOptions();
                    options.Name = Path.GetFileNameWithoutExtension(fileName);
                    options.Path = Path.GetDirectoryName(fileName);
                }
                catch
                {
                    options = null;
                }
            }

            ProjectManager.Manager.CreateProject(options);
        }

        private void AddProjectItems(string fileName)
        {
            // The section opened here is always closed in the finally block, with the final
            // success flag.
            CommonServices.Output.StartSection(Messages.AddingObjects);

            bool success = true;

            try
            {
                CommonServices.Output.AddLine(Messages.FormatAddingObjectsFromSource(fileName));                
                // Disables automatic backup and sets theme import behavior to None before the
                // import is prepared.
                ImportOptions options = ImportOptions.Default;
                options.AutomaticBackup = false;
                options.ThemeImportBehavior = ImportOptions.ThemeOptions.None;

                IKnowledgeManagerService mgr = BLServices.KnowledgeManager;

                IList<IExportItem> items;
                IList<ExportAction> actions;
                IList<IdentityMapItem> identityMap;

                // ExploreExport lists the file's items, and PrepareImport builds an import against
                // the current KB's design model. Only items whose type GUID is in SupportedObjects
                // are passed on, together with all explored actions. For example, an item whose
                // type is not in the list is skipped.
                mgr.ExploreExport(fileName, CurrentProject.CurrentKB.DesignModel, ExploreExportOptions.Default, out items, out actions, out identityMap);
                IKnowledgeManagerImport import = mgr.PrepareImport(fileName, CurrentProject.CurrentKB.DesignModel, options);
                
                List<IExportItem> filteredItems = new List<IExportItem>();

                if (items != null)
                {
                    foreach (var item in items)
                    {
                        if (SupportedObjects.Contains(item.Type))
                        {
                            filteredItems.Add(item);
                        }
                    }
                }

                items.Clear();
                // The import's own result becomes the section's success flag.
                success = import.Import(filteredItems, actions, null);
            }
            catch (Exception ex)
            {
                // Any exception from exploring or importing is written to the output and marks the
                // section failed, and it is not rethrown.
                CommonServices.Output.AddErrorLine(ex);
                success = false;
            }
            finally
            {
                CommonServices.Output.EndSection(Messages.AddingObjects, success);
            }
        }

        /// <summary>
        /// The save dialog appears when fileName is empty, or when the file exists, the KB's
        /// "OverwriteXPZ" property is false and the user answers No to overwriting. For an existing
        /// file, Yes overwrites it directly. Cancelling the dialog returns false, and a confirmed
        /// dialog also records the new full file name on the project.
        /// </summary>
        bool SaveProject(string fileName)
        {
            bool userCancel = false;

            if (string.IsNullOrEmpty(fileName) || (File.Exists(fileName) && !CurrentProject.CurrentKB.Properties.GetPropertyValue<bool>("OverwriteXPZ")
                    && StandardMessageBox.Show(Messages.FormatAskOverwriteProjectFile(fileName), Messages.GenexusThemeEditor,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.RestoreDirectory = true;
                    dialog.DefaultExt = "xpz";
                    dialog.Filter = "GeneXus Export File (*.xpz)|*.xpz|All files (*.*)|*.*";
                    dialog.FileName = CurrentProject.Name;
                    dialog.InitialDirectory = CurrentProject.Path;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        fileName = dialog.FileName;
                        CurrentProject.SetFullFileName(fileName);
                    }
                    else
                    {
                        userCancel = true;
                    }
                }
            }

            if (!userCancel && !string.IsNullOrEmpty(fileName))
            {
                List<KBObject> list = new List<KBObject>();
                // Gathers every object of every supported type from the design model, so the saved
                // file mirrors the project's object types.
                foreach (Guid type in SupportedObjects)
                {
                    foreach (KBObject kbObject in CurrentProject.CurrentKB.DesignModel.Objects.GetAll(type))
                    {
                        list.Add(kbObject);
                    }
                }
                
                ExportOptions exportOptions = ExportOptions.Default;
                // Exports with the reference option set to Subtypes. The target directory is
                // created first if it does not exist.
                exportOptions.References = DependenciesTypes.Subtypes;
                string dir = Path.GetDirectoryName(fileName);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                BLServices.KnowledgeManager.Export(CurrentProject.CurrentKB.DesignModel,
                    list, fileName, exportOptions);

                // Dirty is cleared only after the export call returns, so an exception leaves the
                // project marked as changed.
                CurrentProject.Dirty = false;
            }

            return !userCancel;
        }
        #endregion
        #region Model Tree Nodes

        /// <summary>
        /// Created in Initialize, so GetModelTreeNodes must not run before Initialize.
        /// </summary>
        private Dictionary<Guid, Jalnora.Architecture.UI.Framework.Controls.IModelTreeNode> m_ModelTreeExtensionNodes;

        /// <summary>
        /// Yields nodes only under the resolver's custom root node. It yields a single
        /// InternationalizationNode, created once and then reused, so every enumeration returns the
        /// same instance.
        /// </summary>
        public override IEnumerable<IModelTreeNode> GetModelTreeNodes(IModelTreeNode node)
        {
            if (node is ModelTreeResolver.CustomModelRootNode)
            {
                if (!m_ModelTreeExtensionNodes.ContainsKey(typeof(InternationalizationNode).GUID))
                {
                    m_ModelTreeExtensionNodes.Add(typeof(InternationalizationNode).GUID, new InternationalizationNode());
                }

                yield return m_ModelTreeExtensionNodes[typeof(InternationalizationNode).GUID];
            }
        }
        #endregion
        #region Theme Derived Descriptors

        /// <summary>
        /// This is a lazy iterator, so each enumeration builds two new derived Theme descriptors.
        /// The web descriptor keeps the parent's category, the other uses the category constant,
        /// and both clear the Internal bit from the parent's flags. The "ThemeType" property
        /// distinguishes them with "idWeb" and "idSD".
        /// </summary>
        public override IEnumerable<KBObjectDerivedDescriptor> GetKBObjectDerivedDescriptors()
        {
            KBObjectDescriptor parentDescriptor = KBObjectDescriptor.Get<Theme>();

            //Theme for Web
            KBObjectDerivedDescriptor themeWebDesc = new KBObjectDerivedDescriptor(parentDescriptor, parentDescriptor.Category.ToString(), "ThemeForWeb",
                "ThemeWeb")
                {
                    Description = "Theme for Web",
                    Flags = parentDescriptor.Flags & ~ObjectTypeFlags.Internal
                };

            themeWebDesc.Properties["ThemeType"] = "idWeb";

            yield return themeWebDesc;

            // Theme for SD
            KBObjectDerivedDescriptor themeSDDesc = new KBObjectDerivedDescriptor(parentDescriptor, SMART_DEVICES_CATEGORY, "ThemeForSmartDevices",
                "ThemeSmartDevices")
            {
                Description = "Theme for Smart Devices",
                DefaultName = "Theme Smart Devices",
                Flags = parentDescriptor.Flags & ~ObjectTypeFlags.Internal 
            };

            themeSDDesc.Properties["ThemeType"] = "idSD";

            yield return themeSDDesc;
        }
        #endregion

        /// <summary>
        /// Creating the instance here runs the constructor during type initialization, which
        /// subscribes to ProjectManager events and registers the commands.
        /// </summary>
        private static Package m_Core = new Package(); // Singleton
    }
}
