/*
 * Exposes build, impact-analysis and navigation operations to the UI by forwarding each
 * IBuildService call to one static BuildManager. That manager is created lazily from the knowledge
 * base's current working environment and discarded when the model changes or the KB closes.
 * BuildManager runs each long operation as a thread-pool task after a UI-thread precheck that
 * shows the Output window and saves open documents. It keeps one CancellationTokenSource and the
 * current command so that Cancel and IsBuilding can see them. Results arrive through event-broker
 * subscriptions, which move to the UI thread and fill impact and navigation report views; those
 * views are reused by their tool-window GUID. InitializeCommand and FinalizeCommand bracket each
 * running command, and BuildLock is true between them.
 */
namespace Jalnora.Packages.Elderen.UI.Services
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Security.Permissions;
	using System.Threading;
	using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Entities;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Events;
	using Jalnora.Architecture.Common.Packages;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Architecture.UI.Framework.Controls;
	using Jalnora.Architecture.UI.Framework.Commands;
	using Jalnora.Architecture.UI.Framework.Packages;
	using Jalnora.Architecture.ObjectStore;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Location;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.Encoding;
	using Jalnora.Common.Helpers.GDI;
	using Jalnora.Common.FileIO;
    using Jalnora.Common.Services;
    using Jalnora.Common.Exceptions;
	
	using Jalnora.Common.Controls.Basic;

	using Jalnora.Core.UI.ToolWindows;

	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Commands;
	using Jalnora.Elderen.Common.Entities;
	using Jalnora.Elderen.Common.TemplateResolver;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Location;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Elderen.Common.Graph;
	using Jalnora.Elderen.Common.Services;

	using Jalnora.Elderen.UI.Resources;
	using Jalnora.Packages.Elderen.UI.ReportView.TopPanes;
	using Jalnora.Packages.Elderen.UI.ToolWindows;
	using Jalnora.Packages.Elderen.UI.Commands;
	using Jalnora.Udm.Framework;
	using Microsoft.Practices.CompositeUI.EventBroker;

	using Jalnora.Common;
	using Jalnora.Common.Helpers.Structures;
    using Jalnora.Architecture.Common;

    /// <summary>
    /// Most IBuildService members delegate to the shared Manager. AskRequiredProperties instead
    /// calls the build business service directly, and IsBuilding avoids creating a manager at all.
    /// </summary>
    public class BuildService : AbstractService, IBuildService, IGxService
    {
        #region Internal Fields
        /// <summary>
        /// BeforeBuild sets this to the result of its save, and FinalizeCommand resets it to false.
        /// Being static, it is shared by every BuildManager instance.
        /// </summary>
        internal static bool InBuildDirector = false;
        #endregion

        #region Private Fields
        /// <summary>
        /// Backing field for Manager. Code that must not trigger lazy creation reads this field
        /// directly: IsBuilding, the KB event handlers and the drag-and-drop controller.
        /// </summary>
        private static BuildManager m_Manager;
        #endregion

		#region Constructors
		public BuildService() : base()
        {
            // Hooks the static handler to model changes, so a manager whose working set was built
            // from the previous environment is cancelled and dropped.
            UIServices.KB.CurrentModelChanged += KBCurrentModelChanged;
        }
		#endregion

		#region Public Methods
		public override void Initialize()
		{
			base.Initialize();
			// Replaces the process-wide build command factory with the UI variant, so build
			// commands created afterwards come from the UI factory.
			BuildCommandFactory.Factory = new BuildCommandFactoryUI();
		}
		#endregion

		#region Public Properties
		public override Guid Id
        {
            get { return IxroRenServicesGuid.SBuildService; }
        }
		#endregion

		#region Internal Properties
		/// <summary>
		/// On first access this builds a working set from the environment's design model, adds the
		/// target model as the working model when one exists, and stores the new manager through
		/// the setter. With no working environment or no design model nothing is created and null
		/// is returned, and the next access tries again.
		/// </summary>
		internal static BuildManager Manager
        {
            get
            {
                if (m_Manager == null)
                {
                    DevelopmentWorkingSet workingSet = new DevelopmentWorkingSet();
                    if (UIServices.KB.WorkingEnvironment != null)
                    {
                        KBModel designModel = UIServices.KB.WorkingEnvironment.DesignModel;
                        if (designModel != null)
                        {
                            workingSet.DesignModel = designModel;
                            if (UIServices.KB.WorkingEnvironment.TargetModel != null)
                                workingSet.WorkingModel = UIServices.KB.WorkingEnvironment.TargetModel;
                            
                            Manager = new BuildManager(workingSet);
                        }
                    }
                }
                return m_Manager;
            }
            // Withdraws the old manager from the event broker before replacing it, so a discarded
            // manager no longer receives specifier or impact events. Assigning null only
            // unregisters.
            set
            {
                if (m_Manager != null)
                    EventsService.Events.Revoke(m_Manager);
                m_Manager = value;
                if (m_Manager != null)
                    EventsService.Events.Participate(m_Manager);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// A null working set is ignored. Otherwise Manager is read, which may first create the
        /// manager from the environment, and its working set is replaced so later operations use
        /// the given models.
        /// </summary>
        public void SetDevelopmentWorkingSet(DevelopmentWorkingSet workingSet)
        {
            if (workingSet != null)
                Manager.WorkingSet = workingSet;
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Does nothing while no manager exists. Otherwise it cancels whatever is running and
        /// clears the manager, and the next Manager access rebuilds one against the new
        /// environment. Both model arguments go unused.
        /// </summary>
        internal static void KBCurrentModelChanged(KBModel previousModel, KBModel model)
        {
            if (m_Manager != null)
            {
                m_Manager.Cancel();
                Manager = null;
            }
        }

        /// <summary>
        /// Before the KB closes, the manager's working set becomes an empty one, its running
        /// operation is cancelled, and it is unregistered and dropped. Checking the field first
        /// keeps a manager from being created just to be discarded.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
        private void OnBeforeCloseKB(object sender, EventArgs e)
        {
            if (m_Manager != null)
            {
                SetDevelopmentWorkingSet(new DevelopmentWorkingSet());
                m_Manager.Cancel();
                Manager = null;
            }
        }

        #endregion

        #region IBuildService Members

        public void CreateDatabase ()
        {
            Manager.CreateDatabase();
        }

        public void ImpactAnalysis()
        {
            Manager.ImpactAnalysis();
        }

        /// <summary>
        /// Runs impact analysis between two explicit models rather than the stored working set,
        /// with the impact type chosen by the caller.
        /// </summary>
        public void ImpactAnalysis(KBModel fromModel, KBModel toModel, ImpactType impactType)
		{
            Manager.ImpactAnalysis(fromModel, toModel, impactType);
		}

        /// <summary>
        /// Runs the changed-objects impact analysis restricted to the given keys instead of the
        /// whole working set.
        /// </summary>
        public void SDImpactAnalysis(List<EntityKey> keys)
        {
            Manager.SDImpactAnalysis(keys);
        }

		public void ViewLastImpact()
		{
            Manager.ViewLastImpact();
        }

        /// <summary>
        /// A null result is dropped. Otherwise the item is appended to the impact view, optionally
        /// as a child of the last top-level item.
        /// </summary>
        public void AddImpactItem(ImpactAnalysisResult result, bool clear, bool isChild)
		{
            if (result != null)
                Manager.AddImpactItem(result, clear, isChild);
		}

        public void CheckNeedReorganization(KBModel model)
        {
            Manager.CheckNeedReorg(model);
        }

        /// <summary>
        /// Goes straight to the build business service, so it neither needs nor creates the
        /// manager.
        /// </summary>
        public bool AskRequiredProperties(KBModel model)
        {
            return CalroRaServices.Build.AskRequiredProperties(model);
        }

        public void BuildAll()
        {
            Manager.BuildAll();
        }

		public void RebuildAll()
		{
			Manager.RebuildAll();
		}

        /// <summary>
        /// The manager wraps the single key through GetEntityKeyAsEnumerable, so a null key builds
        /// with an empty key list.
        /// </summary>
        public void Build(EntityKey key)
        {
            Manager.Build(key);
        }

        public void Build(IEnumerable<EntityKey> keys)
        {
            Manager.Build(keys);
        }

        public void BuildWithTheseOnly(IEnumerable<EntityKey> keys)
        {
            Manager.BuildWithTheseOnly(keys);
        }

        public void Rebuild(EntityKey key)
        {
            Manager.Rebuild(key);
        }

        public void Rebuild(IEnumerable<EntityKey> keys)
        {
            Manager.Rebuild(keys);
        }

		public void RebuildArtifacts(Artifacts artifacts)
		{
			Manager.RebuildArtifacts(artifacts);
		}

        /// <summary>
        /// A null key yields an empty sequence instead of a sequence holding null; for example,
        /// Rebuild(null) passes zero keys on to the business service.
        /// </summary>
        private static IEnumerable<EntityKey> GetEntityKeyAsEnumerable(EntityKey key)
        {
            return key != null ? Enumerable.Repeat(key, 1) : Enumerable.Empty<EntityKey>();
        }

        public void Run(EntityKey key)
        {
            Manager.Run(key);
        }

		public void RunWithThisOnly(EntityKey key)
		{
			Manager.RunWithThisOnly(key);
		}

        public void RunWithoutBuild(EntityKey key)
		{
			Manager.RunWithoutBuild(key);
		}

        /// <summary>
        /// Wraps the single key in a one-element list; a null key stays in the list as its only
        /// element.
        /// </summary>
        public void ViewNavigation(EntityKey kbObj)
        {
            IList<EntityKey> objKeys = new List<EntityKey>();
            objKeys.Add(kbObj);
            ViewNavigation(objKeys);
        }

        public void ClearNavigationView()
        {
            Manager.ClearNavigationView();
        }

		/// <summary>
		/// A specification result replaces the matching navigation line directly. Without a result,
		/// the key is looked up in the current model and the object is added once per generator.
		/// Keys with no object are ignored.
		/// </summary>
		public void AddNavigationItem (EntityKey objKey, SpecificationResult result)
		{
            if (result != null)
                Manager.AddNavigationItem(result);
            else
            {
                KBObject obj = UIServices.KB.CurrentModel.Objects.Get(objKey);
                if (obj != null)
                    Manager.AddNavigationItem(Manager.GetNavigationReportView(), obj);
            }
		}

        public void ViewNavigation(IEnumerable<EntityKey> kbObjs)
        {
            Manager.ViewNavigation(kbObjs);
        }

        public void ViewLastNavigation(IEnumerable<EntityKey> kbObjs)
        {
            Manager.ViewLastNavigation(kbObjs);
        }

		public void ViewLastNavigation()
		{
			Manager.ViewLastNavigation();
		}

        /// <summary>
        /// Reads the field first so that querying the state never creates a manager. True only
        /// while a command is registered between InitializeCommand and FinalizeCommand.
        /// </summary>
        public bool IsBuilding
        {
            get { return (m_Manager != null && Manager.BuildLock); }
        }

		public void Cancel()
		{
			Manager.Cancel();
		}

        /// <summary>
        /// Static, so callers without a service instance can start specification and generation; it
        /// still goes through the lazily created manager.
        /// </summary>
        public static void SpecifyAndGenerate(EntityKey key)
        {
            Manager.SpecifyAndGenerate(key);
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// Instances are handed to report views as ObjectForScripting. The rendered report calls
        /// these methods with numeric short class ids and object ids to open objects, parts,
        /// navigation or help.
        /// </summary>
        [ComVisible(true), PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public class ReportObjectForScripting
        {
            /// <summary>
            /// Converts the short class number to a type GUID. A table id from a report is mapped
            /// to the UDM table id of the current model before lookup, and an object that cannot be
            /// found is ignored.
            /// </summary>
            public void gxopen(int cls, int id)
            {
                Guid type = ObjClass.FromShortObjClass(cls);
                if (type == ObjClass.Table)
                    id = CalroRaServices.Tables.GetUdmTableId(UIServices.KB.CurrentModel, id);

                KBObject obj = KBObject.Get(UIServices.KB.CurrentModel, new EntityKey(type, id));
                if (obj != null)
                    UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
            }
            /// <summary>
            /// Works like gxopen but opens one part. The part name maps to a part GUID, and
            /// GetPosition turns the location string into the caret position.
            /// </summary>
            public void gxopenpart(int cls, int id, string part, string location)
            {
                Guid type = ObjClass.FromShortObjClass(cls);
                if (type == ObjClass.Table)
                    id = CalroRaServices.Tables.GetUdmTableId(UIServices.KB.CurrentModel, id);

                KBObject obj = KBObject.Get(UIServices.KB.CurrentModel, new EntityKey(type, id));
                if (obj != null)
                {
                    Guid partGuid = PartHelper.GetGuidFromSpecLocation(type, part);
                    UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersionPart(partGuid, GetPosition(part, location)));
                }
            }

            /// <summary>
            /// Starts navigation viewing for the object through the build service; unlike the open
            /// methods, it applies no table id mapping.
            /// </summary>
            public void gxnavig(int cls, int id)
            {
                Guid type = ObjClass.FromShortObjClass(cls);
                IxroRenServices.Build.ViewNavigation(new EntityKey(type, id));
            }

            public void gxopenhelp(string helpStr)
            {
                UIServices.Help.ShowSearch(helpStr);
            }

            /// <summary>
            /// An integer location is a line: "42" gives TextPosition(42, 1). Any other non-empty
            /// text becomes a named navigation position in the part, and null or empty gives no
            /// position.
            /// </summary>
            private static IPosition GetPosition(string part, string location)
            {
                if ((!string.IsNullOrEmpty(location)))
                {
                    int iLocation;
                    if (int.TryParse(location, out iLocation))
                        return new TextPosition(iLocation, 1);
                    else
                        return new NavigationPosition(part, location);
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Drop target for the navigation view. It accepts specifiable objects, folders and
        /// categories, and adds dropped objects through the shared manager, which expands folders
        /// and categories recursively.
        /// </summary>
        private class NavigationDragDropController : IDragDropController
        {
            #region IDragDropController members

            public void DragEnter(object sender, DragEventArgs e)
            { }

            public void DragLeave(object sender, EventArgs e)
            { }

            /// <summary>
            /// Offers Move when at least one dragged object is acceptable, so a mixed selection can
            /// still be dropped. Unsupported objects are skipped later, when they are added.
            /// </summary>
            public void DragOver(object sender, DragEventArgs e)
            {
                if (UIServices.DragAndDrop.HasObjects(e.Data))
                {
                    bool found = UIServices.DragAndDrop.GetObjects(e.Data).Any(
                        obj => KBObjectHelper.IsSpecifiable(obj) || obj is Folder || obj is KBCategory);
                    e.Effect = found ? DragDropEffects.Move : DragDropEffects.None; 
                }
                else
                    e.Effect = DragDropEffects.None;
            }

            /// <summary>
            /// Uses the static field rather than Manager, because the navigation view being dropped
            /// on was created by a manager. The view is looked up once for all dropped objects, and
            /// each object gets its own select flag.
            /// </summary>
            public void DragDrop(object sender, DragEventArgs e)
            {
                if (UIServices.DragAndDrop.HasObjects(e.Data))
                {
                    IReportView navigationReportView = BuildService.m_Manager.GetNavigationReportView();
                    foreach (KBObject obj in UIServices.DragAndDrop.GetObjects(e.Data))
                        BuildService.m_Manager.AddNavigationItem(navigationReportView, obj);
                }
            }

            #endregion
        }

        #endregion


        /// <summary>
        /// Holds the state of the current build: working set, running command, cancellation source,
        /// options, and the impact and navigation views. Operations are queued through
        /// DoInBackground, and the event handlers present the results.
        /// </summary>
        internal class BuildManager
        {
            #region fields

            /// <summary>
            /// Registers with the event broker so the EventSubscription handlers below receive
            /// specifier, impact and database events.
            /// </summary>
            internal BuildManager(DevelopmentWorkingSet developmentSet)
			{
				this.WorkingSet = developmentSet;
				EventsService.Events.Participate(this); //To listen messages from Specifier Events
            }

			internal DevelopmentWorkingSet WorkingSet { get; set; }

            #endregion

            #region Methods

            /// <summary>
            /// Impact analysis of changed objects over the whole working set; BeforeDatabaseChange
            /// runs first and can stop it.
            /// </summary>
            internal void ImpactAnalysis ()
            {
                DoInBackground(BeforeDatabaseChange, (build) => build.ImpactAnalysis(WorkingSet, ImpactType.GenerateChanged, Enumerable.Empty<EntityKey>(), m_CurrentTokenSource.Token));
            }

            internal void SDImpactAnalysis (List<EntityKey> keys)
            {
                DoInBackground(BeforeDatabaseChange, (build) => build.ImpactAnalysis(WorkingSet, ImpactType.GenerateChanged, keys, m_CurrentTokenSource.Token));
            }

            /// <summary>
            /// Builds a temporary working set from the two models instead of using WorkingSet, so
            /// the stored set is left unchanged.
            /// </summary>
            internal void ImpactAnalysis(KBModel fromModel, KBModel toModel, ImpactType impactType)
            {
                var modelSet = new DevelopmentWorkingSet(fromModel, toModel);
                DoInBackground(BeforeDatabaseChange, (build) => build.ImpactAnalysis(modelSet, impactType, Enumerable.Empty<EntityKey>(), m_CurrentTokenSource.Token));
            }
                        
            /// <summary>
            /// Chooses how the impact report is shown. SD impact, a required reorganization, or
            /// changed impact while DoNotFinalizeOnWarnings is set all force Show. Success means
            /// NoReorganization, and changed impact without that option keeps the caller's type.
            /// Any other status shows nothing. Example: a ReorganizationRequired result from
            /// AfterCreateDatabase turns Creation into Show, so no continue pane appears.
            /// </summary>
            private void OnAfterImpact(ImpactAnalysisEventArgs args, ReorganizationType type)
            {
                if (args.IsSDImpact)
                    type = ReorganizationType.Show;
                else if ((int)args.Result == (int)Status.ImpactChanged)
                {
                    if ((m_Options & BuildOptions.DoNotFinalizeOnWarnings) != 0)
                        type = ReorganizationType.Show;
                }
                else if ((int)args.Result == (int)Status.ReorganizationRequired)
                    type = ReorganizationType.Show;
                else if ((int)args.Result == (int)Status.Success)
                    type = ReorganizationType.NoReorganization;
                else
                    return;

                ViewImpact(args.Items, type, args.IsSDImpact, args.SynchroKey);
            }

            /// <summary>
            /// The event can arrive from the background task, so the handler re-invokes itself on
            /// the UI thread before touching any report view.
            /// </summary>
            [EventSubscription("event://Elderen/AfterImpactAnalysis")]
            public void OnAfterImpactAnalysis(object sender, ImpactAnalysisEventArgs args)
            {
                if (UIServices.Environment.InvokeRequired)
                    UIServices.Environment.Invoke(new Action(() => OnAfterImpactAnalysis(sender, args)));
                else
                    OnAfterImpact(args, ReorganizationType.Reorganization);
            }

            /// <summary>
            /// Reuses the impact view while its tool window still exists under the remembered GUID.
            /// Otherwise it creates and registers a new one and sets created to true, so callers
            /// skip clearing it.
            /// </summary>
            private IReportView GetImpactReportView(out bool created)
            {
                created = false;
                IReportView reportView = null;
                IToolWindow window;
                if (m_ImpactReportViewLastGuid != Guid.Empty && UIServices.ToolWindows.TryGet(
                        m_ImpactReportViewLastGuid, out window))
                    reportView = window as IReportView;
                if (reportView == null)
                {
                    string title = Resources.Strings.ImpactAnalysis;
                    reportView = CreateImpact(UIServices.ReportView, title);
                    m_ImpactReportViewLastGuid = reportView.Id; //Must assign Guid here so parallel CreateReportView wont create the same tool window
                    UIServices.ToolWindows.AddMdiToolWindow(reportView, false);

                    created = true;
                }

                return reportView;
            }

            /// <summary>
            /// Builds report items one at a time. A new view, or clear set to true, forgets the
            /// last top-level item. A child goes under the last top-level item; if there is none,
            /// it is added as top-level and becomes the new parent. Children never become parents,
            /// so the tree is at most two levels deep.
            /// </summary>
            internal void AddImpactItem(ImpactAnalysisResult iar, bool clear, bool isChild)
            {
                bool reportViewCreated;
                IReportView reportView = GetImpactReportView(out reportViewCreated);
                if (reportViewCreated)
                    m_LastImpactItem = null;
                else if (clear)
                {
                    reportView.Clear();
                    UIServices.ToolWindows.FocusToolWindow(reportView.Id);
                    m_LastImpactItem = null;
                }

                // Navigation paths in impact results are appended to the KB folder plus a
                // backslash.
                string location = UIServices.KB.CurrentKB.Location + "\\";
                EntityKey key = EntityKey.CreateKey<Table>(CalroRaServices.Tables.GetUdmTableId(UIServices.KB.CurrentModel,
                    iar.TableId));
                KBObjectFileReportItem item = new KBObjectFileReportItem(key, iar.TableName, GetIarImage(iar), iar.Status, location + iar.NavigPath);
                if (isChild && m_LastImpactItem != null)
                {
                    m_LastImpactItem.Children = m_LastImpactItem.Children ?? new List<ReportItem>();
                    m_LastImpactItem.Children.Add(item);
                    reportView.AddChildItem(m_LastImpactItem, item);
                }
                else
                {
                    m_LastImpactItem = item;
                    reportView.AddItem(item);
                }
            }

            /// <summary>
            /// Redundancy procedures and type "u" use the procedure icon. A numeric type is read as
            /// a short object class and uses that type's icon when a descriptor exists. Everything
            /// else falls back to the table icon.
            /// </summary>
            private static Icon GetIarImage(ImpactAnalysisResult iar)
            {
                if (iar.IsRedundancyProc || "u".Equals(iar.IARType))
                    return Images.ObjectProcedure;
                else
                {
                    int iocode;
                    if (int.TryParse(iar.IARType, out iocode))
                    {
                        KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(ObjClass.FromShortObjClass(iocode));
                        if (descriptor != null)
                            return descriptor.Icon;
                    }
                    return Images.ObjectTable;
                }
            }

            /// <summary>
            /// Reloads the impact results saved for the current KB and shows them with Show, so no
            /// continue pane is offered. If that file does not exist, the user gets an information
            /// message instead.
            /// </summary>
            internal void ViewLastImpact()
            {
                string iarPath = IarInterpreter.GetIarPath(UIServices.KB.CurrentKB);
                if (File.Exists(iarPath))
                {
                    IList<ImpactAnalysisResult> iarList = new List<ImpactAnalysisResult>();
                    IarInterpreter.LoadIarList(iarPath, iarList);
                    ViewImpact(iarList, ReorganizationType.Show, false, null);
                }
                else
                    StandardMessageBox.Information(Resources.Messages.MMNoImpact);
            }

            /// <summary>
            /// Creates an impact report view with the spec.xsl transform, error and warning state
            /// names, impact status images, the scripting bridge, and a SQL pretty printer exposed
            /// to the XSL under urn:SQLFunc.
            /// </summary>
            private static IReportView CreateImpact(IReportViewService service, string title)
            {
                var impactReportView = service.CreateReportView("spec.xsl", title);

                impactReportView.ErrorState = "Error";
                impactReportView.WarningState = "Warning";
                impactReportView.StateImages = ImpactAnalysisResult.CreateStatusImages();
                impactReportView.ObjectForScripting = new ReportObjectForScripting();
                impactReportView.AddXslExtensionObject("urn:SQLFunc", new SqlPrettyPrinter());
                return impactReportView;
            }

            /// <summary>
            /// SD impacts go to a tab control that holds one view per synchronizer, titled with
            /// that object's qualified name in the design model. A view with that title is cleared
            /// and reused, otherwise created. Other impacts use the single impact view. After the
            /// items load, a ReorgTopPane bound to the running command's continue handle is added
            /// unless the type is Show, and then the view is shown or focused.
            /// </summary>
            private void ViewImpact(IEnumerable<ImpactAnalysisResult> iarList,
                ReorganizationType type, bool isSDImpact, EntityKey synchroKey)
            {
                var reportViewSvc = UIServices.ReportView;
                IReportView impactReportView;
                bool createdNewIARTab = false;

                if (isSDImpact)
                {
                    string impactTitle = KBObject.Get(this.WorkingSet.DesignModel, synchroKey).QualifiedName.ToString();
                    createdNewIARTab = m_ImpactReportViewSDTab == null;
                    // The tab control is created once and kept for the manager's lifetime;
                    // createdNewIARTab records whether it still has to be added as an MDI window.
                    m_ImpactReportViewSDTab = m_ImpactReportViewSDTab ?? new ToolWindowTabControl(Resources.Strings.ImpactAnalysisSD, Core.UI.Resources.Images.NavigationDiagram);
                    impactReportView = m_ImpactReportViewSDTab.getToolWindow(impactTitle) as IReportView;
                    if (impactReportView != null)
                        impactReportView.Clear();
                    else
                    {
                        impactReportView = CreateImpact(reportViewSvc, impactTitle);
                        // The bitmap is converted once and reused for every later synchronizer
                        // tab.
                        if (synchronizerBitmap == null)
                            synchronizerBitmap = GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.DataStores);
                        m_ImpactReportViewSDTab.addToolWindow(impactReportView, synchronizerBitmap);
                    }                  
                }
                else
                {
                    bool newNIARView;
                    impactReportView = GetImpactReportView(out newNIARView);
                    if (newNIARView)
                        createdNewIARTab = true;
                    else
                        impactReportView.Clear();
                }

                LoadImpactAnalysisList(impactReportView, iarList);
                
                // Only a running command that exposes a continue handle gets the pane, which
                // receives that handle, the reorganization type and the view.
                if ((m_CurrentCommand is IGxCommandWithContinue) && m_CurrentCommand != null)
                {
                    IContinueHandler contHandle = ((IGxCommandWithContinue)m_CurrentCommand).ContinueHandle;
                    if ((contHandle != null) && (type != ReorganizationType.Show))
                    {
                        ReorgTopPane rcPane = new ReorgTopPane(contHandle);
                        rcPane.Type = type;
                        rcPane.View = impactReportView;
                        impactReportView.SetTopPane(rcPane);
                        rcPane.Dock = DockStyle.Fill;
                    }
                }

                // A new tab control is added to the MDI area; an existing one selects the
                // refreshed view and takes focus.
                if (isSDImpact)
                {
                    if (createdNewIARTab)
                        UIServices.ToolWindows.AddMdiToolWindow(m_ImpactReportViewSDTab);
                    else
                    {
                        m_ImpactReportViewSDTab.selectToolWindow(impactReportView);
                        UIServices.ToolWindows.FocusToolWindow(m_ImpactReportViewSDTab.Id);
                    }
                }
                else
                    UIServices.ToolWindows.FocusToolWindow(impactReportView.Id);
            }

            /// <summary>
            /// Converts every result, nested children included, into report items and adds them in
            /// a single call.
            /// </summary>
            private static void LoadImpactAnalysisList(IReportView reportView, IEnumerable<ImpactAnalysisResult> iarList)
            {
                string kbLocation = UIServices.KB.CurrentKB.Location + "\\";
                var items = iarList.Select(iar => LoadImpactAnalysisItem(kbLocation, iar)).Cast<ReportItem>().ToList();
                reportView.AddItems(items);
            }

            /// <summary>
            /// Recurses through children to any depth, mapping each table id to its UDM id and
            /// prefixing the KB folder to each navigation path.
            /// </summary>
            private static KBObjectFileReportItem LoadImpactAnalysisItem(string kbLocation, ImpactAnalysisResult iar)
            {
                EntityKey key = EntityKey.CreateKey<Table>(CalroRaServices.Tables.GetUdmTableId(UIServices.KB.CurrentModel, iar.TableId));
                KBObjectFileReportItem item = new KBObjectFileReportItem(key, iar.TableName, GetIarImage(iar), iar.Status,
                    kbLocation + iar.NavigPath);

                if (iar.children != null)
                {
                    item.Children = new List<ReportItem>();
                    foreach (ImpactAnalysisResult iar_ in iar.children)
                        item.Children.Add(LoadImpactAnalysisItem(kbLocation, iar_));
                }
                return item;
            }

            /// <summary>
            /// Checks whether the given model needs reorganization, using a new working set around
            /// that model instead of WorkingSet.
            /// </summary>
            internal void CheckNeedReorg(KBModel model)
            {
                DoInBackground(BeforeDatabaseChange, (build) => build.CheckNeedReorg(new DevelopmentWorkingSet(model), m_CurrentTokenSource.Token));
                return;
            }

            /// <summary>
            /// Asks the running command to cancel when it supports cancellation, and signals the
            /// token given to the background work. Each step is skipped when its target is null.
            /// </summary>
            public void Cancel()
            {
                (m_CurrentCommand as ICancelableCommand)?.Cancel();
                m_CurrentTokenSource?.Cancel();
            }

            /// <summary>
            /// True from InitializeCommand until FinalizeCommand clears the command.
            /// </summary>
            internal bool BuildLock
            {
                get
                {
                    return (m_CurrentCommand != null);
                }
            }

				/// <summary>
				/// Build operations use BeforeBuild, which saves every open document and stops the
				/// operation when SaveAll returns false.
				/// </summary>
				public void BuildAll()
			{
                DoInBackground(BeforeBuild, (build) => build.BuildAll(WorkingSet, m_CurrentTokenSource.Token));
            }

			public void RebuildAll()
			{
                DoInBackground(BeforeBuild, (build) => build.RebuildAll(WorkingSet, m_CurrentTokenSource.Token));
            }

			/// <summary>
			/// Goes through GetEntityKeyAsEnumerable, so a null key becomes an empty key list.
			/// </summary>
			public void Build(EntityKey key)
			{
				Build(GetEntityKeyAsEnumerable(key));
			}

            public void Build(IEnumerable<EntityKey> keys)
            {
                DoInBackground(BeforeBuild, (build) => build.Build(WorkingSet, keys, m_CurrentTokenSource.Token));
            }

            public void BuildWithTheseOnly(IEnumerable<EntityKey> keys)
            {
                DoInBackground(BeforeBuild, (build) => build.BuildWithTheseOnly(WorkingSet, keys, m_CurrentTokenSource.Token));
            }

            public void Rebuild(EntityKey key)
            {
                Rebuild(GetEntityKeyAsEnumerable(key));
            }

            public void Rebuild(IEnumerable<EntityKey> keys)
            {
                DoInBackground(BeforeBuild, (build) => build.Rebuild(WorkingSet, keys, m_CurrentTokenSource.Token));
            }

            /// <summary>
            /// The three Run forms share the BeforeBuild save step and differ only in which
            /// business-service method receives the key.
            /// </summary>
            public void Run(EntityKey key)
			{
                DoInBackground(BeforeBuild, (build) => build.Run(WorkingSet, key, m_CurrentTokenSource.Token));
			}

			public void RunWithThisOnly(EntityKey key)
			{
                DoInBackground(BeforeBuild, (build) => build.RunWithThisOnly(WorkingSet, key, m_CurrentTokenSource.Token));
			}

			public void RunWithoutBuild(EntityKey key)
			{
                DoInBackground(BeforeBuild, (build) => build.RunWithoutBuild(WorkingSet, key, m_CurrentTokenSource.Token));
			}

            /// <summary>
            /// Shows the Output window. When the working set's design model differs from the
            /// environment's, as with a set built from explicit models, documents are not saved and
            /// the work proceeds. Otherwise the work proceeds only if SaveAll returns true.
            /// </summary>
            internal bool BeforeDatabaseChange()
            {
                ShowOutputWindow();
                return (WorkingSet.DesignModel != UIServices.KB.WorkingEnvironment.DesignModel) ? true :
                    UIServices.DocumentManager.SaveAll(false);
            }

            /// <summary>
            /// Shows the Output window and saves all documents; the save result is both stored in
            /// InBuildDirector and returned.
            /// </summary>
            internal bool BeforeBuild()
            {
                ShowOutputWindow();
                return InBuildDirector = UIServices.DocumentManager.SaveAll(false);
            }

            /// <summary>
            /// Runs a build with caller-supplied options, keys and command set after the
            /// BeforeBuild save.
            /// </summary>
            internal void CustomBuild(BuildOptions options, IEnumerable<EntityKey> keys, BuildCommandFilter.CommandSet customBuild)
            {
                DoInBackground(BeforeBuild, (build) => build.CustomBuild(WorkingSet, options, keys, customBuild, m_CurrentTokenSource.Token));
            }

            /// <summary>
            /// Acts only on events raised by SpecifierService outside background specification. On
            /// the UI thread it reloads navigation from the results when the specifier daemon is
            /// not used. It then highlights the navigation window unless the running command is
            /// RebuildArtifacts; with no running command the key is null, so the window is
            /// highlighted.
            /// </summary>
            [EventSubscription("event://Elderen/AfterSpecify")]
            public void OnAfterSpecify(object sender, SpecificationEventArgs args)
            {
                SpecifierService service = sender as SpecifierService;
                if (service != null)
                {
                    if (!service.InBackgroundSpec)
                    {
                        if (UIServices.Environment.InvokeRequired)
                            UIServices.Environment.Invoke(new Action(() => OnAfterSpecify(sender, args)));
                        else
                        {
                            if (!m_UseDaemon)
                                LoadNavigation(args.Items);

                            if (!CommandKeys.IxroRen.RebuildArtifacts.Equals(m_CurrentCommand?.Key))
                                HighlightNavigation();
                        }
                    }
                }
            }

            /// <summary>
            /// Same thread marshaling as the impact handler, but the results arrive with Creation
            /// as the default reorganization type.
            /// </summary>
            [EventSubscription("event://Elderen/AfterCreateDatabase")]
            public void OnAfterCreateDatabase(object sender, ImpactAnalysisEventArgs args)
            {
                if (UIServices.Environment.InvokeRequired)
                    UIServices.Environment.Invoke(new Action(() => OnAfterCreateDatabase(sender, args)));
                else
                    OnAfterImpact(args, ReorganizationType.Creation);
            }

            internal void CreateDatabase()
            {
                DoInBackground(BeforeDatabaseChange, (build) => build.CreateDatabase(WorkingSet, m_CurrentTokenSource.Token));
            }

            #endregion
            #region Navigation

            /// <summary>
            /// Rebuilds the navigation view from scratch for the given keys, resolving them in the
            /// working set's design model and skipping keys with no object there. The view is
            /// focused even when nothing was added.
            /// </summary>
            internal void ViewLastNavigation(IEnumerable<EntityKey> kbObjs)
            {
                IReportView view = GetNavigationReportView();
                view.Clear();
                foreach (EntityKey key in kbObjs)
                {
                    KBObject obj = KBObject.Get(this.WorkingSet.DesignModel, key);
                    if (obj != null)
                        AddNavigationItem(view, obj);
                }
                FocusNavigation();
            }

            /// <summary>
            /// Loads the last saved specification results of the current KB. A missing file or an
            /// empty list leaves the view as it was, but the view is focused either way.
            /// </summary>
            internal void ViewLastNavigation()
            {
                string navigationPath = SpecResultInterpreter.GetSpecPath(UIServices.KB.CurrentKB);
                if (File.Exists(navigationPath))
                {
                    IList<SpecificationResult> specList = new List<SpecificationResult>();
                    SpecResultInterpreter.LoadSpecResultList(navigationPath, specList);
                    LoadNavigation(specList);
                }
                FocusNavigation();
            }

			/// <summary>
			/// Same reuse-by-GUID scheme as the impact view. A new navigation view gets its own
			/// state names and images, the scripting bridge, a drop controller, remove support, add
			/// and remove-all commands, and a context menu for empty space.
			/// </summary>
			internal IReportView GetNavigationReportView()
			{
				IReportView navigationReportView = null;
				IToolWindow window;
				if (m_NavigationReportViewLastGuid != Guid.Empty && UIServices.ToolWindows.TryGet(
                        m_NavigationReportViewLastGuid, out window))
					navigationReportView = window as IReportView;
				if (navigationReportView == null)
				{
					navigationReportView = UIServices.ReportView.CreateReportView("spec.xsl", Resources.Messages.NavigationView);

					navigationReportView.WarningState = "genreqw";
					navigationReportView.ErrorState = "specfailed";
					navigationReportView.DefineEqualStatesKey("nogenreq", "nogenspc", null);

					navigationReportView.StateImages = SpecificationResult.CreateStatusImages();

					//Give object for scripting to the navigation view to enable client-side operations.
					navigationReportView.ObjectForScripting = new ReportObjectForScripting();

					//Give a drag and drop controller to the navigation view to enable drops on it
					navigationReportView.DragDropController = new NavigationDragDropController();
					navigationReportView.CanRemove = true;
					navigationReportView.AddCommand(CommandKeys.IxroRen.AddToNavigationView, HandleAddToNavigationView);
					navigationReportView.AddCommand(CommandKeys.IxroRen.RemoveAllFromNavigationView, HandleRemoveAllFromNavigationView);
					navigationReportView.NoItemContextMenu += new EventHandler(navigationReportView_NoItemContextMenu);

					// Recording the GUID before AddMdiToolWindow lets later calls find this window
					// instead of creating another.
					m_NavigationReportViewLastGuid = navigationReportView.Id;
					UIServices.ToolWindows.AddMdiToolWindow(navigationReportView, false);
				}

				return navigationReportView;
			}

            /// <summary>
            /// The precheck runs synchronously on the calling thread, and nothing happens if it
            /// returns false. Otherwise a fresh token source replaces the previous one, and the
            /// action runs on the thread pool with the build business service. The token also goes
            /// to Task.Run, so a cancel before the task starts skips the action.
            /// </summary>
            private void DoInBackground(Func<bool> beforeBuild, Action<IBuildServiceBL> action)
            {
                if (!beforeBuild())
                    return;
                m_CurrentTokenSource = new CancellationTokenSource();
                Task.Run(
                    () =>
                    {
                        action(Jalnora.Elderen.Common.Services.CalroRaServices.Build);
                    }, m_CurrentTokenSource.Token);
            }

			/// <summary>
			/// Opens the object picker limited to specifiable types plus folders and categories.
			/// One select flag is shared by all chosen objects, so only the first line added is
			/// selected. A null result adds nothing, and the command always reports itself handled.
			/// </summary>
			private bool HandleAddToNavigationView(CommandData commandData)
			{
				KBObjectDescriptor descriptor;
				SelectObjectOptions selectObjectOptions = SelectObjectOptions.Default;
				selectObjectOptions.OptionsNameIdentifier = "AddToNavigationView";

				foreach (Guid typeDescriptorId in KBObjectHelper.SpecifiableTypes)
				{
					descriptor = PackageManager.Manager.GetKBObjectDescriptor(typeDescriptorId);
					selectObjectOptions.ObjectTypes.Add(descriptor);
				}
				descriptor = PackageManager.Manager.GetKBObjectDescriptor(ObjClass.Folder);
				selectObjectOptions.ObjectTypes.Add(descriptor);
				descriptor = PackageManager.Manager.GetKBObjectDescriptor(KBObjectClasses.Category);
				selectObjectOptions.ObjectTypes.Add(descriptor);

				IList<KBObject> objects = UIServices.SelectObjectDialog.SelectObjects(selectObjectOptions);
				if (objects != null)
				{
					IReportView view = this.GetNavigationReportView();
					bool select = true;
					foreach (KBObject obj in objects)
					{
						AddNavigationItem(view, obj, ref select);
					}
				}
				return true;
			}

			/// <summary>
			/// Empties the navigation view through ClearNavigationView and reports the command
			/// handled.
			/// </summary>
			private bool HandleRemoveAllFromNavigationView(CommandData commandData)
			{
				this.ClearNavigationView();
				return true;
			}

			/// <summary>
			/// Shows the navigation view's context menu for empty space at the current mouse
			/// position.
			/// </summary>
			private void navigationReportView_NoItemContextMenu(object sender, EventArgs e)
			{
				UIServices.Menu.ShowContextMenu(UIPackageGuid.IxroRen, "NavigationViewNoItemContext", Cursor.Position);
			}

			/// <summary>
			/// Last step of the ViewNavigation composite command. It focuses the navigation view of
			/// the current shared manager, if there is one, has no key, and does nothing on undo.
			/// </summary>
			private class ShowNavWindowCommand : IGxCommand
			{
				public CommandKey Key
				{
					get { return null; }
				}

				public bool Do()
				{
					m_Manager?.FocusNavigation();
                    return true;
				}

				public bool Undo()
				{
					return true;
				}
			}

            /// <summary>
            /// Pins the Output tool window; the prechecks and ViewNavigation call this before
            /// starting work.
            /// </summary>
            private void ShowOutputWindow()
            {
                UIServices.ToolWindows.PinToolWindow(Jalnora.Architecture.UI.Framework.Core.ToolWindowsGuid.Output, true);
            }

            /// <summary>
            /// Highlights the view's tool window before clearing it, creating the view first when
            /// none exists.
            /// </summary>
            internal void ClearNavigationView()
            {
                IReportView view = this.GetNavigationReportView();
                UIServices.ToolWindows.HighlightToolWindow(view.Id);
                view.Clear();
			}

            /// <summary>
            /// Starts a fresh select flag, so the first line added for this object becomes the
            /// selected one.
            /// </summary>
            internal void AddNavigationItem(IReportView navigationReportView, KBObject obj)
			{
                bool select = true;
                AddNavigationItem(navigationReportView, obj, ref select);
			}

			/// <summary>
			/// Builds KB folder, GXSPC plus the model id as three digits, GEN plus the generator as
			/// two digits, NVG, then the path with .xml. Example: model 7, generator 15 and path
			/// Mod\Obj give GXSPC007\GEN15\NVG\Mod\Obj.xml under the KB folder.
			/// </summary>
			private static string GetNavigPath(KBModel model, int genId, string progNamePath)
			{
                return Path.Combine(model.KB.Location, string.Format("GXSPC{0:D3}", model.Id), string.Format("GEN{0:D2}", genId), "NVG", progNamePath + ".xml");
			}

			/// <summary>
			/// Folders and categories expand recursively into their objects, and non-specifiable
			/// objects are dropped. For a specifiable object, every existing line with its key is
			/// removed. Then one line is added per generator of the object in the target model,
			/// plus an extra _BC line for business-component transactions. The shared select flag
			/// leaves only the first added line selected.
			/// </summary>
			private void AddNavigationItem(IReportView navigationReportView, KBObject obj, ref bool select)
			{
                Folder folder = obj as Folder;
				if (folder != null)
				{
					foreach (KBObject child in folder.AllObjects)
						AddNavigationItem(navigationReportView, child, ref select);
                    return;
				}

				KBCategory category = obj as KBCategory;
				if (category != null)
				{
					foreach (KBObject child in category.AllMembers)
						AddNavigationItem(navigationReportView, child, ref select);
                    return;
                }

                if (!KBObjectHelper.IsSpecifiable(obj))
                    return;

                //Replace all items of the object with the new navigation info. 
                IList<ReportItem> items = navigationReportView.Items.Select(
                    oldItem => new { oldItem, gxItem = oldItem as KBObjectReportItem })
                    .Where(a => a.gxItem != null && a.gxItem.Key.Equals(obj.Key))
                    .Select(a => a.oldItem)
                    .ToList();
                // Removing every old line for the key, across all generators and both BC variants,
                // keeps a re-add from producing duplicates.
                navigationReportView.RemoveItems(items);

				// Generators and navigation files come from the environment's target model, not
				// from WorkingSet.
				KBModel model = UIServices.KB.WorkingEnvironment.TargetModel;

				foreach (GeneratorType gen in model.GetAs<BeldeLia>().GetObjectGenerators(obj.Key, null, true))
                {
                    ReportItem item = CreateReportItem(model, obj, obj.Name, gen, false);
					navigationReportView.AddItem(item);
					if (select)
					{
						navigationReportView.SelectItem(item);
						select = false;
					}

                    //Add 2 lines when object is a BC
                    Transaction trn = obj as Transaction;
                    // A business-component transaction gets a second line for each generator,
                    // suffixed _BC and marked IsBC.
                    if (trn != null && trn.IsBusinessComponent)
                    {
                        item = CreateReportItem(model, obj, obj.Name + "_BC", gen, true);
                        navigationReportView.AddItem(item);
                    }
				}
			}

            /// <summary>
            /// Replaces at most one line: the first whose key, generator id and BC flag all match
            /// the result. The new item is always appended at the end.
            /// </summary>
            internal void AddNavigationItem(SpecificationResult specRes)
			{
				IReportView view = this.GetNavigationReportView();

                ReportItem item = CreateReportItem(specRes);

                //Replace item with the new one with navigation info
				foreach (ReportItem oldItem in view.Items)
				{
					KBObjectReportItem gxItem = oldItem as KBObjectReportItem;
					if (gxItem != null)
					{
                        if (gxItem.Key.Equals(specRes.ObjectKey) && gxItem.GeneratorId == specRes.Generator &&
                                (gxItem.IsBC == specRes.IsBC))
						{
							view.RemoveItem(gxItem);
							break;
						}
					}
				}
				view.AddItem(item);
			}

			/// <summary>
			/// Saves only the given objects. If that succeeds, it clears and selects the Build
			/// output pane and runs a composite command in the background. That command selects the
			/// output, computes navigation for the objects on WorkingSet and focuses the navigation
			/// window; its completion callback does nothing.
			/// </summary>
			internal void ViewNavigation(IEnumerable<EntityKey> objects)
			{
                ShowOutputWindow();
                if (UIServices.DocumentManager.Save(false, objects))
                { 
                    Jalnora.Architecture.Common.Services.CommonServices.Output.Show("Build");
                    Jalnora.Architecture.Common.Services.CommonServices.Output.Clear("Build");
                    CompositeCommand cmd = new CompositeCommand();
                    cmd.AddCommand(new SelectOutputCommand("Build"));
                    cmd.AddCommand(new ViewNavigationCommand(this.WorkingSet, objects));
                    cmd.AddCommand(new ShowNavWindowCommand());
                    GxCommand.DoInBackground(cmd, (sender2, args2) =>
                    {
                        return;
                    });
                }
            }

            /// <summary>
            /// An empty list leaves the current view unchanged. Otherwise the view is cleared and
            /// refilled, skipping results that cannot be converted.
            /// </summary>
            private void LoadNavigation(ICollection<SpecificationResult> specList)
			{
                if (specList.Count > 0)
				{
					IReportView currentNavigation = GetNavigationReportView();
					currentNavigation.Clear();
					LoadSpecifiedList(currentNavigation, specList);
				}
			}

			private void FocusNavigation()
			{
				IReportView navigationReportView = GetNavigationReportView();
				UIServices.ToolWindows.FocusToolWindow(navigationReportView.Id);
			}

            /// <summary>
            /// Only highlights the navigation window; FocusNavigation is the variant that moves
            /// focus to it.
            /// </summary>
            private void HighlightNavigation()
            {
                IReportView view = this.GetNavigationReportView();
                UIServices.ToolWindows.HighlightToolWindow(view.Id);
            }

            /// <summary>
            /// Reads the navigation XML for one object and generator. The module name qualifies the
            /// program name, and dots become directory separators. The design model's file is used
            /// when the target model's is missing or older. With nothing read, the status stays
            /// specreq and a minimal ObjectSpec XML is built. SD panels and work-with-devices
            /// objects also load their child results.
            /// </summary>
            private static ReportItem CreateReportItem(KBModel model, KBObject obj, string progName, GeneratorType gen, bool isBC)
            {
                int iGen = (int)gen;

                if (!string.IsNullOrEmpty(obj.QualifiedName.ModuleName))
                    progName = obj.QualifiedName.ModuleName + "." + progName;

                string path = progName.Replace(@".", Path.DirectorySeparatorChar.ToString());
                string navigPath = GetNavigPath(model, iGen, path);
                string workingNavigPath = GetNavigPath(model.GetDesignModel(), iGen, path);

                // File.GetLastWriteTime returns a fixed early date for a missing file, so a
                // missing design-model file never counts as newer.
                if (!File.Exists(navigPath) || File.GetLastWriteTime(workingNavigPath) > File.GetLastWriteTime(navigPath))
                    navigPath = workingNavigPath;

                string status = "specreq";
                string text = null;
                SpecificationResult specRes = null;

                if (File.Exists(navigPath))
                {
					try
					{
						text = File.ReadAllText(navigPath, Encoding.Default);
						status = SpecResultInterpreter.GetStatus(text);

						// for SDPanels and Devices we need the children in the menu
						if(obj.Key.Type == ObjClass.SDPanel || obj.Key.Type == ObjClass.WorkWithDevices)
						{
							specRes = SpecResultInterpreter.LoadSpecResult(navigPath);
						}
					}
					catch( IOException ex )
					{
						ExceptionManager.LogException(ex);
						// it was a retriable read error, we'll try again on next refresh... nothing else to do
					}
				}

                KBObjectDescriptor objDesc = obj.TypeDescriptor;

                // Generated when nothing was read, so the view still gets a record holding the
                // object's short class, id, name, type name and status.
                if (text == null)
                    text = string.Format("<ObjectSpec>\r\n\t<Object>\r\n\t\t<ObjCls>{0}</ObjCls>\r\n\t\t<ObjId>{1}</ObjId>\r\n\t\t<ObjName>{2}</ObjName>\r\n\t\t<ObjClsName>{3}</ObjClsName>\r\n\t</Object>\r\n\t<Result>{4}</Result>\r\n</ObjectSpec>",
                        ObjClass.ToShortObjClass(obj.Key.Type), obj.Key.Id, obj.Name, objDesc.Name, status);

                var item = new KBObjectXmlReportItem(obj.Key, progName, objDesc.Icon, status, text);
                item.GeneratorId = iGen;
                item.IsBC = isBC;
                if (specRes?.children != null)
                {
                    if (item.Children == null)
                        item.Children = new List<ReportItem>();

                    foreach (var iSpecRes in specRes.children)
                        item.Children.Add(CreateReportItem(iSpecRes));
                }

                return item;
            }

            /// <summary>
            /// A result that carries an object reuses the file-based overload above. Otherwise a
            /// reorg( status turns the key into a procedure with the UDM table id. A nav: URI needs
            /// at least five comma-separated fields, whose zero-based fields 3 and 4 are integers:
            /// nav:a,b,c,15,2 gives generator 15 and output type 2. A shorter or non-numeric URI
            /// returns null. Any other URI is a path under the KB folder, and children are
            /// converted recursively.
            /// </summary>
            private static ReportItem CreateReportItem(SpecificationResult specRes)
            {
                if (specRes.kbObj != null)
                    return CreateReportItem(specRes.kbObj.Model, specRes.kbObj, specRes.kbObj.Name, (GeneratorType)specRes.Generator, specRes.IsBC);
                else
                {
                    if (specRes.Status.StartsWith("reorg("))
                        specRes.ObjectKey = new EntityKey(ObjClass.Procedure, CalroRaServices.Tables.GetUdmTableId(UIServices.KB.CurrentModel, specRes.ObjectKey.Id));

                    KBObjectDescriptor objDesc = PackageManager.Manager.GetKBObjectDescriptor(specRes.ObjectKey.Type);
                    if (specRes.NavigUri.StartsWith("nav:"))
                    {
                        string[] sa = specRes.NavigUri.Substring(4).Split(',');
                        if (sa.Length < 5)
                            return null;

                        int gen, outType;
                        if (!(int.TryParse(sa[3], out gen) && int.TryParse(sa[4], out outType)))
                            return null;

                        int navType = KBObjectHelper.GetNavigationOutputTypeId(gen, outType);

                        var reportItem = new KBObjectOutputReportItem(specRes.ObjectKey, specRes.Name, objDesc.Icon, specRes.Status, navType);
                        reportItem.GeneratorId = gen;
                        reportItem.IsBC = specRes.IsBC;
                        if (specRes.children != null)
                        {
                            reportItem.Children = new List<ReportItem>();
                            foreach (SpecificationResult childSpecRes in specRes.children)
                                reportItem.Children.Add(CreateReportItem(childSpecRes));
                        }

                        return reportItem;
                    }
                    else
                    {
                        var item = new KBObjectFileReportItem(specRes.ObjectKey, specRes.Name, objDesc.Icon, specRes.Status, Path.Combine(UIServices.KB.CurrentKB.Location, specRes.NavigUri));
                        item.GeneratorId = specRes.Generator;
                        item.IsBC = specRes.IsBC;
                        if (specRes.children != null)
                        {
                            item.Children = new List<ReportItem>();
                            foreach (SpecificationResult childSpecRes in specRes.children)
                                item.Children.Add(CreateReportItem(childSpecRes));
                        }

                        return item;
                    }
                }
            }

            /// <summary>
            /// Converts every result, drops the nulls produced by malformed nav URIs, and adds the
            /// rest in one call.
            /// </summary>
            private static void LoadSpecifiedList(IReportView reportView, IEnumerable<SpecificationResult> specList)
            {
                reportView.AddItems((from specRes in specList
                                    let item = CreateReportItem(specRes)
                                    where (item != null)
                                    select item).ToList());
            }

            /// <summary>
            /// Clears and shows the Output window ahead of the BeforeBuild save, then specifies and
            /// generates one object on WorkingSet.
            /// </summary>
            internal void SpecifyAndGenerate(EntityKey entityKey)
            {
                CommonServices.Output.Clear();
                ShowOutputWindow();

                DoInBackground(BeforeBuild, (build) => build.SpecifyAndGenerate(this.WorkingSet, entityKey, m_CurrentTokenSource.Token));
            }

			/// <summary>
			/// Clears the output first. While this command runs, OnAfterSpecify recognizes its key
			/// and skips highlighting navigation.
			/// </summary>
			public void RebuildArtifacts(Artifacts artifacts)
			{
                CommonServices.Output.Clear();
                DoInBackground(BeforeBuild, (build) => build.RebuildArtifacts(this.WorkingSet, artifacts, m_CurrentTokenSource.Token));
            }

            /// <summary>
            /// Records the command so BuildLock and Cancel can see it. A token source is created
            /// only if DoInBackground has not already provided one.
            /// </summary>
            internal void InitializeCommand(IGxCommand cmd)
            {
                m_CurrentCommand = cmd;
                if (m_CurrentTokenSource == null)
                    m_CurrentTokenSource = new CancellationTokenSource();
            }

            /// <summary>
            /// Refreshes the object cache while a KB is still open, then clears the command, token
            /// source, options and InBuildDirector so the next operation starts from an idle state.
            /// </summary>
            internal void FinalizeCommand(IGxCommand cmd)
            {
                if (UIServices.KB.CurrentKB != null)
                    UIServices.Objects.Cache.Refresh();

                m_CurrentTokenSource = null;
                m_CurrentCommand = null;
                m_Options = BuildOptions.None;
                InBuildDirector = false;
            }

			/// <summary>
			/// Set by InitializeCommand and cleared by FinalizeCommand; null means no operation is
			/// running.
			/// </summary>
			private IGxCommand m_CurrentCommand;

			/// <summary>
			/// Replaced by each DoInBackground call, read by the queued lambdas for their token,
			/// and cleared by FinalizeCommand.
			/// </summary>
			private CancellationTokenSource m_CurrentTokenSource;

            /// <summary>
            /// True unless the user setting CloseSpecifierAfterBuild is true. With the default of
            /// false it is true, and OnAfterSpecify then does not reload navigation.
            /// </summary>
            private readonly bool m_UseDaemon = !Jalnora.Common.Helpers.ConfigurationHelper.GetUserSetting("CloseSpecifierAfterBuild", false);
			/// <summary>
			/// Empty until the first navigation view is created; afterwards it locates that tool
			/// window again.
			/// </summary>
			private Guid m_NavigationReportViewLastGuid;
			/// <summary>
			/// Starts empty, so the first impact request always creates the impact view.
			/// </summary>
			private Guid m_ImpactReportViewLastGuid = Guid.Empty;

            /// <summary>
            /// Reset to None by FinalizeCommand; OnAfterImpact reads the DoNotFinalizeOnWarnings
            /// flag from it.
            /// </summary>
            private BuildOptions m_Options;

			/// <summary>
			/// Last top-level impact item, which AddImpactItem uses as the parent for child items;
			/// reset whenever the view is new or cleared.
			/// </summary>
			private KBObjectFileReportItem m_LastImpactItem;
            /// <summary>
            /// Created on the first SD impact; holds one report view per synchronizer title.
            /// </summary>
            private ToolWindowTabControl m_ImpactReportViewSDTab;
            /// <summary>
            /// Data-store icon converted on first use and shared by every SD impact tab.
            /// </summary>
            private Bitmap synchronizerBitmap;

            #endregion
        }
	}
}
