/*
 * Keeps a full-text search index in step with the knowledge base by passing its events to the
 * Indexer singleton. Save, delete, batch, open, close and version-switch events each trigger index
 * work. A before-save and after-save pair share m_oldNames so that a rename can be told apart from
 * a plain edit. A conversion flag, set between ConversionStarted and ConversionFinished, makes
 * most handlers return early. PostInitialize sets up commands, search engines, the options
 * category and a per-user pause property, which ResumeIndexer reads whenever a KB or version is
 * opened.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Packages.FullTextSearch.OpenSearch;
using Jalnora.Packages.FullTextSearch.Providers;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.FullTextSearch
{
    [System.Runtime.InteropServices.Guid("EEEAE9EF-2624-43f8-85EF-2CF62CA7E20A")]
    public class Package:AbstractPackageUI
    {
        public Package()
        {
            // The static My accessor returns whichever instance was constructed last.
            ms_MyPackage = this;
        }

        SearchToolWindow toolWindow;

        /// <summary>
        /// Created lazily by CreateToolWindow and reused afterwards.
        /// </summary>
        IndexerMonitorToolwindow m_monitor;

        /// <summary>
        /// Stays true from ConversionStarted until ConversionFinished. While it is set, the
        /// after-save, delete, batch-resume, open, close and version-switch handlers skip their
        /// index work.
        /// </summary>
        bool m_conversionRunning = false;

        CommandManager m_commandManager;

        /// <summary>
        /// Holds the name each existing object had before a save, keyed by entity key.
        /// OnAfterSaveKBObject compares it with the saved name to detect a rename. It is replaced
        /// with an empty dictionary on KB open, before KB close and on Close.
        /// </summary>
        Dictionary<EntityKey, string> m_oldNames = new Dictionary<EntityKey, string>();

        static Package ms_MyPackage;
        internal static Package My
        {
            get { return ms_MyPackage; }
        }

        public override IToolWindow CreateToolWindow(System.Guid toolWindowId)
        {
            // Only the indexer monitor window is handled here. One instance is created on the
            // first request and returned for every later request; any other id yields null.
            if (toolWindowId == typeof(IndexerMonitorToolwindow).GUID)
            {
                if (m_monitor == null)
                    m_monitor = new IndexerMonitorToolwindow();

                return m_monitor;
            }

            return null;
        }

        public override void PostInitialize()
        {
            // Must run first, because it creates m_commandManager, which the next two calls use.
            LoadCommandTargets();
            m_commandManager.AddQuickSearchProviders();
            m_commandManager.AddHelpSearchEngineOption();

            // Engines saved on disk are loaded before CheckFirstRun, which installs the defaults
            // only when this step left the engine list empty.
            LoadSearchEngines();
            LoadCategories();

            CheckFirstRun();

            // Registers a per-user INDEXERPAUSED flag that defaults to false; ResumeIndexer reads
            // it to decide whether indexing starts paused.
            PropertiesDefinition userDef = new PropertiesDefinition("");
            userDef.AddDefinition("INDEXERPAUSED", typeof(bool), false);
            base.AddPropertiesDefinition(DefinitionsHelper.GetPropertiesDefinitionKey(typeof(KBUser)), userDef);
            m_commandManager.AddHelpSearchEngineOption();
        }

        #region // KB events //

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeSaveKBObject")]
        public void OnBeforeSaveKBObject(object sender, KBObjectEventArgs args)
        {
            // A new object has no earlier name, so nothing is recorded for it.
            if (args.Key.Id == 0)
                return; //Is New KBObject

            if (IsImporting(args.KB))
                return;

            // PreviousValue holds the name from before the pending edit. When it is null the
            // current name is stored instead, so an entry still exists for the after-save check. A
            // repeated save of the same key overwrites the earlier entry.
            string att = (string)((PropertiesObject)args.KBObject).GetPropertyDescriptor("Name").PreviousValue;
            if (att == null)
                att = ((PropertiesObject)args.KBObject).GetPropertyValue<string>("Name");

            if (att != null)
                m_oldNames[args.Key] = att;
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/ConversionStarted")]
        public void OnConversionStarted(object sender, EventArgs e)
        {
            m_conversionRunning = true;
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/ConversionFinished")]
        public void OnConversionFinished(object sender, EventArgs e)
        {
            m_conversionRunning = false;
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        public void OnAfterSaveKBObject(object sender, KBObjectSaveEventArgs args)
        {
            // Only normal saves made outside a conversion or an import reach the index.
            if (m_conversionRunning || args.SaveType != KBObject.SaveType.Normal)
                return;

            if (IsImporting(args.KB))
                return;

            bool renamed = false;
            // Example: stored "Invoice" and saved name "Bill" give renamed = true, and the entry
            // is removed. When the names match, the entry stays until the next before-save
            // overwrites it.
            if (m_oldNames.ContainsKey(args.Key) && m_oldNames[args.Key] != ((Entity)args.KBObject).Name)
            { m_oldNames.Remove(args.Key); renamed = true; }

            Indexer.Instance.AddContent(args.KBObject, renamed);
        }

        private bool IsImporting(KnowledgeBase kb)
        {
            // True when either the knowledge manager reports an import for this KB, or the
            // multiuser state for its location and design model is the string "Importing".
            return BLServices.KnowledgeManager.GetIsImporting(kb) || Jalnora.Udm.Framework.Multiuser.KBStateManager.GetCurrentState(kb.Location, kb.DesignModel.Id) == "Importing";
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
        public void OnAfterDeleteKBObject(object sender, KBObjectEventArgs args)
        {
            if (m_conversionRunning)
                return;

            Indexer.Instance.RemoveContent(args.KBObject);
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeBatchOperation")]
        public void OnBeforeBatchOperation(object sender, BatchOperationEventArgs args)
        {
            // Indexing is suspended even while a conversion runs; only the matching resume below
            // is skipped in that case.
            Indexer.Instance.SuspendIndexing();
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
        public void OnAfterBatchOperation(object sender, BatchOperationEventArgs args)
        {
            if (m_conversionRunning)
                return;

            // Resumes indexing for the model named in the batch arguments.
            Indexer.Instance.ResumeIndexing(args.Model);
        }

        public override string Name
        {
            get { return "FullTextSeach"; }
        }

        public override void Initialize(IGxServiceProvider services)
        {
            base.Initialize(services);

            // Runs once at startup and registers a dynamic member provider for categories, plus
            // three search providers for the current KB, modules and marketplace.
            KBCategory.AddDynamicMemberProvider(new DynamicMemberProvider());

            UIServices.SearchProvider.AddProvider(new CurrentKBSearchProvider());
            UIServices.SearchProvider.AddProvider(new ModuleManagerSearchProvider());
            UIServices.SearchProvider.AddProvider(new MarketplaceSearchProvider());
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/KBOpened")]
        public override void OnAfterOpenKB(object sender, KBEventArgs e)
        {
            if (m_conversionRunning)
                return;

            // Base handling runs first. Then rename entries left over from the previous KB are
            // dropped, and the index for the opened KB's design model and location is registered
            // before the user's pause preference is applied.
            base.OnAfterOpenKB(sender, e);

            m_oldNames = new Dictionary<EntityKey, string>();
            Indexer.Instance.RegisterIndex(e.KB.DesignModel, e.KB.Location, true);
            ResumeIndexer(e.KB);
        }

        /// <summary>
        /// Creates a new Search Toolbar Item when a KB is opened
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://UI/AfterOpenKB")]
        public void OnAfterOpenKBUI(object sender, EventArgs e)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                // When called off the UI thread, the handler re-invokes itself on the UI thread
                // and returns. This way the toolbar change runs only once, on the UI thread.
                UIServices.Environment.Invoke(new Action(() => { this.OnAfterOpenKBUI(sender, e); }));
                return;
            }

            m_commandManager.AddCurrentKBSearchOption();
        }

        /// <summary>
        /// Deletes the Search Toolbar Item when the KB is closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterCloseKB")]
        public void OnAfterCloseKB(object sender, EventArgs e)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                // Uses the same UI-thread marshalling as OnAfterOpenKBUI.
                UIServices.Environment.Invoke(new Action(() => { this.OnAfterCloseKB(sender, e); }));
                return;
            }

            m_commandManager.RemoveCurrentKBSearchOption();
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
        void Architecture_AfterSetActiveVersion(object sender, KBVersionEventArgs args)
        {
            if (m_conversionRunning)
                return;

            // The index for the previous version is disconnected before one is registered for the
            // newly active version's model. The pause preference is then applied again, against
            // the KB's design model.
            Indexer.Instance.Disconnect();
            Indexer.Instance.RegisterIndex(args.KBVersion.Model, args.KB.Location, true);
            ResumeIndexer(args.KB);
        }

        void ResumeIndexer(KnowledgeBase kb)
        {
            // Reads the per-user flag registered in PostInitialize: true keeps indexing paused,
            // and false resumes it for the design model.
            if (kb.User.GetPropertyValue<bool>("INDEXERPAUSED"))
                Indexer.Instance.UserPauseIndexing();
            else
                Indexer.Instance.UserResumeIndexing(kb.DesignModel);
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
        public void OnBeforeCloseKB(object sender, KBEventArgs args)
        {
            if (m_conversionRunning)
                return;

            // Detaches the index before the KB goes away and forgets the recorded names.
            Indexer.Instance.Disconnect();
            m_oldNames = new Dictionary<EntityKey, string>();
        }

        public override void Close()
        {
            // Only the rename record is cleared here; disconnecting the index is handled by
            // OnBeforeCloseKB.
            m_oldNames = new Dictionary<EntityKey, string>();
        }
        #endregion

        #region Commands and Options

        private void LoadCommandTargets()
        {
            // Builds the command manager around toolWindow and registers it as a command target.
            // The quick-search and help options added in PostInitialize go through this manager.
            m_commandManager = new CommandManager(this.toolWindow);
            this.AddCommandTarget(m_commandManager);
        }

        /// <summary>
        /// Loads any OpenSearch engines stored in the app data directory
        /// </summary>
        private void LoadSearchEngines()
        {
            try
            {
                // Loads every *.opensearch.xml file in the user's application data folder. The try
                // wraps the whole loop, so the first failing file, or a missing folder, stops all
                // remaining loads and is only logged.
                foreach (String file in System.IO.Directory.GetFiles(PathHelper.UserAppDataPath, "*.opensearch.xml"))
                {
                    SearchManager.Instance.LoadSearchEngine(file);
                }
            }
            catch (Exception e)
            {
                Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
            }
        }

        private void LoadCategories()
        {
            UIServices.ToolsOptions.RegisterCategory(Settings.Category);
        }

        private void EnsureGxSearch()
        {
            // Builds the built-in engine with an HTML GET URL template, whose searchTerms
            // placeholder receives the query. The engine is backed by a definition file in the
            // user's application data folder and is loaded into the search manager.
            SearchEngine gxsearch = new SearchEngine("GXSearch", "Search GXSearch", new OpenSearchUrl("text/html", "http://www3.kbsearch.example/gxsearch/hgenexussearch_f.aspx?{searchTerms}", "GET"), System.IO.Path.Combine(PathHelper.UserAppDataPath, "GxSearch.opensearch.xml"));
            SearchManager.Instance.LoadSearchEngine(gxsearch);
        }

        private void CheckFirstRun()
        {
            // It is a first run when the settings are not yet marked initialized and no saved
            // engines were loaded. In that case the built-in engine and two web engines are added,
            // and the built-in one becomes both current and default. A failure while adding is
            // logged, but the settings are still marked initialized, so this branch does not
            // repeat. Every later start only ensures the built-in engine exists.
            if (!Settings.GeneralSettings.AlreadyInitialized && SearchManager.Instance.SearchEngines.Count == 0)
            {
                EnsureGxSearch();

                try
                {
                    SearchManager.Instance.AddSearchEngine("Google", "Search Google", new OpenSearchUrl("text/html", "http://www.google.com/search?q=TEST&src={referrer:source?}", "GET"));
                    SearchManager.Instance.AddSearchEngine("Bing", "Search Bing", new OpenSearchUrl("text/html", "https://www.bing.com/search?q=TEST", "GET"));

                    SearchManager.Instance.CurrentSearchEngine = "GXSearch";
                    Settings.GeneralSettings.DefaultSearchEngine = "GXSearch";
                }
                catch (Exception e)
                {
                    Jalnora.Common.Exceptions.ExceptionManager.LogException(Messages.DefaultSearchEnginesLoadingError, e);
                }

                Settings.GeneralSettings.AlreadyInitialized = true;
            }
            else
            {
                EnsureGxSearch();
            }
        }

        #endregion

        /// <summary>
        /// Holds the GUID declared by the Guid attribute on this class.
        /// </summary>
        public static Guid guid = typeof(Jalnora.Packages.FullTextSearch.Package).GUID;
    }
}
