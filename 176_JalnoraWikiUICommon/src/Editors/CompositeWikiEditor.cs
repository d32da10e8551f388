/*
 * Shows one documentation item (a wiki page or a documentation part) through up to five views on
 * tabs: browser, editor, talk, history and back links. The constructor creates all five views.
 * InitViews then keeps only the views the viewed object supports, and InitTabs wraps each kept
 * view in a tab page and subscribes to its navigation, data-changed and view-change events.
 * LoadDocumentation is the main path. It pushes a documentation object into every view, asks event
 * listeners whether the object is read-only, re-adds only the visible tabs, restores the selected
 * view and records the location in the history manager unless tracing is suspended. Edits come
 * back from views or property changes through CurrentWikiDataChanges to Dirty, which updates the
 * tool title. Commands go through Exec and QueryState, and anything not handled here falls through
 * to the current view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Reflection;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Action;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Persistence;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.Common.Reflection;
using Jalnora.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Rules;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Elderen.Common.Objects.Reorg;
using System.Linq;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Utils;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Commands = Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Wiki.UI.Common.Resources;
using Jalnora.Wiki.UI.Common.Views;
using Crownwood.Magic.Controls;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Common.Element;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Helpers;
using System.ComponentModel;
using TabPage = Crownwood.Magic.Controls.TabPage;

namespace Jalnora.Wiki.UI.Common.Editors
{

    public class CompositeWikiEditor : BaseEditor, IToolboxItemsDescriptor
    {
        private Size IconSize = ScreenDPI.DefaultImageSize;
        /// <summary>
        /// Starts as WikiEditor; OnViewedChanged switches it to PartEditor when the viewed part is
        /// itself documentation.
        /// </summary>
        private Mode m_mode = Mode.WikiEditor;
        /// <summary>
        /// Holds the subset of m_AllViews chosen by InitViews, in tab order; it is replaced on
        /// every InitViews call.
        /// </summary>
        private IView[] m_views;
        private readonly IView m_browserView;
        private readonly IView m_historyView;
        private readonly IView m_backLinksView;
        private readonly IView m_editorView;
        private readonly IView m_talkView;
        /// <summary>
        /// Holds all five views so that Dispose can release the views that never made it into
        /// m_views.
        /// </summary>
        private readonly IView[] m_AllViews;
        private IDocumentation m_currentDoc;

        /// <summary>
        /// Taken from WikiManager.Provider once; used to fetch pages by name or type and to store a
        /// saved DocumentationPart.
        /// </summary>
        private readonly WikiPageProvider m_pageProvider;

        /// <summary>
        /// Runs the default constructor first, so views and tabs exist before LoadPage pushes the
        /// named page into them.
        /// </summary>
        public CompositeWikiEditor(String pageName)
            : this()
        {


            LoadPage(pageName);
            Browse();
        }
        /// <summary>
        /// The view whose tab is selected; LoadDocumentation saves and restores it because
        /// rebuilding the tab pages can fire selection changes.
        /// </summary>
        private IView m_currentView;
        /// <summary>
        /// Local copy of the dirty state; the Dirty setter uses it to raise OnDirtyChanged only on
        /// a real change.
        /// </summary>
        private bool m_isDirty;
        /// <summary>
        /// While true, tab selections and loads are not recorded in the history; back/forward
        /// navigation, SelectTab and LoadDocumentation set it around their own programmatic
        /// changes.
        /// </summary>
        private bool m_traceSuspended;
        /// <summary>
        /// One tab per view in m_views, with the view in Tag; the tab control itself only receives
        /// the tabs whose view is visible, in LoadDocumentation.
        /// </summary>
        private readonly List<TabPage> m_tabCollection;
        private readonly HistoryManager m_historyManager;
        private DocumentationWrapper m_DocWrapper;

        /// <summary>
        /// The views must exist before InitializeComponent and m_AllViews, and tabControl only
        /// exists after InitializeComponent, so its settings and InitViews come after that call.
        /// Participate registers the [EventSubscription] handlers of this instance.
        /// </summary>
        public CompositeWikiEditor()
        {
            m_browserView = new BrowserView();
            m_historyView = new HistoryView();
            m_backLinksView = new BackLinksView();
            m_editorView = new EditorView();
            m_talkView = new TalkView();

            m_tabCollection = new List<TabPage>();
            m_historyManager = new HistoryManager();

            InitializeComponent();
            m_AllViews = new IView[] { m_browserView, m_historyView, m_backLinksView, m_editorView, m_talkView };
            m_pageProvider = WikiManager.Provider;

            tabControl.BoldSelectedPage = true;
            tabControl.PositionTop = true;

            InitViews();


            EventsService.Events.Participate(this);
        }


        /// <summary>
        /// The setter moves the PropertiesChanged subscription from the old documentation to the
        /// new one, so only the current item can mark the editor dirty. For a non-null value,
        /// base.DocumentPart changes only when the part is an IGxDocumentPart and otherwise keeps
        /// its earlier value.
        /// </summary>
        public IDocumentation Documentation
        {
            get
            {
                return m_currentDoc;
            }
            set
            {
                if (m_currentDoc != null)
                {
                    m_currentDoc.PropertyValueChanged -= new PropertyValueChangedHandler(PropertiesChanged);
                }

                // Clearing the cached wrapper detaches its handler; the DocWrapper getter rebuilds
                // it lazily for the new documentation.
                DocWrapper = null;

                m_currentDoc = value;
                if (m_currentDoc == null)
                {
                    base.DocumentPart = null;
                    return;
                }

                m_currentDoc.PropertyValueChanged += new PropertyValueChangedHandler(PropertiesChanged);
                if (m_currentDoc.Part is IGxDocumentPart)
                    base.DocumentPart = m_currentDoc.Part as IGxDocumentPart;
            }
        }

        /// <summary>
        /// Lazily wraps the current Documentation on first read; the setter keeps exactly one
        /// PropertyValueChanged subscription on whichever wrapper is cached.
        /// </summary>
        private DocumentationWrapper DocWrapper
        {
            get
            {
                if ((m_DocWrapper == null) && (Documentation != null))
                    DocWrapper = new DocumentationWrapper(Documentation);

                return m_DocWrapper;
            }
            set
            {
                if (m_DocWrapper != null)
                    m_DocWrapper.PropertyValueChanged -= new PropertyValueChangedHandler(DocWrapper_PropertyValueChanged);

                m_DocWrapper = value;

                if (m_DocWrapper != null)
                    m_DocWrapper.PropertyValueChanged += new PropertyValueChangedHandler(DocWrapper_PropertyValueChanged);
            }
        }

        /// <summary>
        /// A property edited through the wrapper, for example in a property grid bound to
        /// SelectedObject, counts as a data change and marks the editor dirty.
        /// </summary>
        void DocWrapper_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
        {
            CurrentWikiDataChanges();
        }

        /// <summary>
        /// Forwards every IDocumentation member to the wrapped object and exposes its property
        /// extenders through the type description provider. It re-raises PropertyValueChanged from
        /// the underlying WikiPageKBObject, so edits to the KB object reach the editor.
        /// </summary>
        [TypeDescriptionProvider(typeof(ExtenderMultipleTypeDescriptionProvider<DocumentationWrapper>))]
        class DocumentationWrapper : IDocumentation, INotifyPropertyValueChanged, IExtendsPropertiesMultiple
        {
            IDocumentation Documentation { get; set; }
            WikiPageKBObject m_Object;

            public DocumentationWrapper(IDocumentation docum)
            {
                Documentation = docum;
            }

            /// <summary>
            /// Resolved lazily from Documentation.Part.KBObject; when that object is not a
            /// WikiPageKBObject the cast yields null and the lookup is retried on each read. The
            /// setter moves the change subscription to the new object.
            /// </summary>
            private WikiPageKBObject KBObject
            {
                get
                {
                    if (m_Object == default(KBObject))
                    {
                        if ((Documentation != null) && (Documentation.Part != default(KBObjectPart)))
                            KBObject = Documentation.Part.KBObject as WikiPageKBObject;
                    }

                    return m_Object;
                }
                set
                {
                    if (m_Object != default(KBObject))
                        m_Object.PropertyValueChanged -= Object_PropertyValueChanged;

                    m_Object = value;

                    if (m_Object != default(KBObject))
                        m_Object.PropertyValueChanged += Object_PropertyValueChanged;
                }
            }

            /// <summary>
            /// Relies on the extender order: the KB object comes first when present. First throws
            /// when there are no extenders at all.
            /// </summary>
            IDescriptive GetDescriptionObject()
            {
                return GetPropertiesExtenders().First() as IDescriptive;
            }

            /// <summary>
            /// Passes the original sender through, so listeners see the KB object rather than the
            /// wrapper as the source.
            /// </summary>
            void Object_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
            {
                OnPropertyValueChanged(sender, e);
            }

            string IDocumentation.Name
            {
                get { return Documentation.Name; }
            }

            Jalnora.Common.Mode IDocumentation.Mode
            {
                get { return Documentation.Mode; }
            }
            bool IDocumentation.Dirty
            {
                get
                {
                    return Documentation.Dirty;
                }
                set
                {
                    Documentation.Dirty = value;
                }
            }
            KBModel IDocumentation.Model
            {
                get { return Documentation.Model; }
            }

            KBObjectPart IDocumentation.Part
            {
                get { return Documentation.Part; }
            }

            WikiPage IDocumentation.Page
            {
                get
                {
                    return Documentation.Page;
                }
                set
                {
                    Documentation.Page = value;
                }
            }

            string IDocumentation.EditableContent
            {
                get { return Documentation.EditableContent; }
            }

            IEnumerable<EntityReference> IDocumentation.GetReferences()
            {
                return Documentation.GetReferences();
            }

            #region IExtendsPropertiesMultiple Members

            /// <summary>
            /// Yields at most two descriptors, the KB object first and then the documentation when
            /// it is an ICustomTypeDescriptor. The IDescriptive members below read only the first
            /// one, so this order decides where Type, Description and IsReadOnly come from.
            /// </summary>
            public IEnumerable<System.ComponentModel.ICustomTypeDescriptor> GetPropertiesExtenders()
            {
                if (KBObject != null)
                    yield return KBObject;

                if (Documentation is System.ComponentModel.ICustomTypeDescriptor)
                    yield return Documentation as ICustomTypeDescriptor;
            }

            #endregion

            #region IDescriptive Members

            /// <summary>
            /// Re-evaluates the extender sequence twice per read. A first extender that is not
            /// IDescriptive gives string.Empty, and an empty sequence makes First throw.
            /// </summary>
            string IDescriptive.Type
            {
                get { return GetPropertiesExtenders().First() is IDescriptive ? (GetPropertiesExtenders().First() as IDescriptive).Type : string.Empty; }
            }

            string IDescriptive.Description
            {
                get
                {
                    return GetPropertiesExtenders().First() is IDescriptive ? (GetPropertiesExtenders().First() as IDescriptive).Description : string.Empty;
                }
            }

            /// <summary>
            /// Falls back to false, not read-only, when the first extender is not IDescriptive.
            /// </summary>
            bool IDescriptive.IsReadOnly
            {
                get { return GetPropertiesExtenders().First() is IDescriptive ? (GetPropertiesExtenders().First() as IDescriptive).IsReadOnly : false; }
            }
            #endregion

            #region IExtendsProperties Members

            /// <summary>
            /// Builds a new PropertiesObject on each call that carries only the Model value, set
            /// silently so that no change event is raised.
            /// </summary>
            public ICustomTypeDescriptor GetPropertiesExtender()
            {
                var extender = new PropertiesObject();
                extender.SilentSetPropertyValue("Model", Documentation.Model);

                return extender;
            }

            #endregion

            #region INotifyPropertyValueChanged Members

            public event PropertyValueChangedHandler PropertyValueChanged;

            /// <summary>
            /// Skips raising the event when nobody is subscribed.
            /// </summary>
            private void OnPropertyValueChanged(object sender, PropertyValueChangedArgs e)
            {
                if (PropertyValueChanged != null)
                    PropertyValueChanged(sender, e);
            }

            #endregion
        }

        /// <summary>
        /// Detaches the three handlers from the current view set. InitViews calls this before
        /// InitTabs subscribes again, which keeps handlers from stacking on views that stay in the
        /// set.
        /// </summary>
        public void UnregisterViews()
        {
            if (m_views != null)
            {
                foreach (IView view in m_views)
                {
                    view.WikiDataChanged -= new OnWikiDataChanged(view_WikiDataChanged);
                    view.WikiNavigate -= new OnWikiNavigate(view_WikiNavigate);
                    view.ChangeViewRequest -= new OnChangeViewRequest(view_ChangeViewRequest);
                }
            }
        }

        /// <summary>
        /// Stops KB events, detaches the views, releases each active view, and finally clears
        /// Documentation, which also removes the PropertiesChanged subscription and the wrapper.
        /// </summary>
        public override void Release()
        {
            EventsService.Events.Revoke(this);
            UnregisterViews();

            foreach (IView view in m_views)
            {
                view.Release();
            }
            Documentation = null;
            base.Release();
        }

        /// <summary>
        /// Checks the flags in a fixed order, so with several bits set the first match wins:
        /// BackLinksView|BrowserView gives the back-links view. No known bit gives null.
        /// </summary>
        private IView GetView(DocumentationWikiItems view)
        {
            if ((view & DocumentationWikiItems.BackLinksView) != 0)
                return m_backLinksView;

            if ((view & DocumentationWikiItems.BrowserView) != 0)
                return m_browserView;

            if ((view & DocumentationWikiItems.EditorView) != 0)
                return m_editorView;

            if ((view & DocumentationWikiItems.HistoryView) != 0)
                return m_historyView;

            if ((view & DocumentationWikiItems.TalkView) != 0)
                return m_talkView;

            return null;
        }
        /// <summary>
        /// A viewed object that implements IDocumentationWikiView decides for itself. Otherwise a
        /// HelpPart gets browser and editor, opening in the editor, and anything else gets browser,
        /// history, back links and editor, opening in the browser. Talk is offered only when the
        /// viewed object declares it.
        /// </summary>
        private void GetViewInfo(out DocumentationWikiItems supportedViews, out DocumentationWikiItems defaultView)
        {
            if (Viewed is IDocumentationWikiView)
            {
                supportedViews = (Viewed as IDocumentationWikiView).SupportedViews;
                defaultView = (Viewed as IDocumentationWikiView).DefaultView;
            }
            else
            {
                if (Part is HelpPart)
				{
                    supportedViews = DocumentationWikiItems.BrowserView | DocumentationWikiItems.EditorView;
                    defaultView = DocumentationWikiItems.EditorView;
                }
                else
                {
                    supportedViews = DocumentationWikiItems.BrowserView | DocumentationWikiItems.HistoryView | DocumentationWikiItems.BackLinksView | DocumentationWikiItems.EditorView;
                    defaultView = DocumentationWikiItems.BrowserView;
                }
            }
        }

        /// <summary>
        /// Shows the editor view only while the effective ReadOnly, which includes the object-level
        /// flag, is false; nothing happens when no editor tab exists.
        /// </summary>
        internal void UpdateVisibleEditorTabs()
        {
            TabPage editTab = m_tabCollection.FirstOrDefault(tab => (tab.Tag as IView) == m_editorView);
            if (editTab != null)
                (editTab.Tag as EditorView).SetVisible(!ReadOnly);
        }

        /// <summary>
        /// Adds views in a fixed tab order of browser, editor, talk, history, back links, whatever
        /// order the flags have. The default view becomes current even before any documentation is
        /// loaded; a default with no known flag leaves it null.
        /// </summary>
        private void InitViews()
        {
            DocumentationWikiItems supportedViews;
            DocumentationWikiItems defaultView;
            GetViewInfo(out supportedViews, out defaultView);
            List<IView> availableViews = new List<IView>();
            if ((supportedViews & DocumentationWikiItems.BrowserView) != 0)
                availableViews.Add(GetView(DocumentationWikiItems.BrowserView));
            if ((supportedViews & DocumentationWikiItems.EditorView) != 0)
                availableViews.Add(GetView(DocumentationWikiItems.EditorView));
            if ((supportedViews & DocumentationWikiItems.TalkView) != 0)
                availableViews.Add(GetView(DocumentationWikiItems.TalkView));
            if ((supportedViews & DocumentationWikiItems.HistoryView) != 0)
                availableViews.Add(GetView(DocumentationWikiItems.HistoryView));
            if ((supportedViews & DocumentationWikiItems.BackLinksView) != 0)
                availableViews.Add(GetView(DocumentationWikiItems.BackLinksView));


            UnregisterViews();
            m_views = availableViews.ToArray();
            m_currentView = GetView(defaultView);
            InitTabs();
        }
        public Mode Mode
        {
            get { return m_mode; }
        }

        /// <summary>
        /// Tells each active view, but not the views dropped by InitViews, that the model changed.
        /// </summary>
        public void ResetModel()
        {
            foreach (IView view in m_views)
            {
                view.OnModelChanged();
            }
        }

        /// <summary>
        /// Raised after KB properties are saved, possibly off the UI thread. The handler marshals
        /// itself onto the UI thread with Invoke and returns, so the body below only runs there.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/AfterSaveKBProperties")]
        private void KB_PropertyValueChanged(object sender, KBEventArgs e)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new System.Action(() => KB_PropertyValueChanged(sender, e)));
                return;
            }

            if (Part is IDocumentation)
            {
                // Re-reading Part replaces the documentation object, and with it the wrapper and
                // the change subscription. Only the current view is refreshed.
                Documentation = Part as IDocumentation;
                if (m_currentView != null)
                    m_currentView.SetDocumentation(Documentation);
            }
        }

        /// <summary>
        /// Rebuilds the view set for the new viewed object first, so the tabs match what it
        /// supports before any documentation is loaded into them.
        /// </summary>
        public override void OnViewedChanged()
        {
            base.OnViewedChanged();
            InitViews();
            IDocumentation documentation = Documentation;
            if (Part is IDocumentation)
            {
               documentation = Part as IDocumentation;
            }
            if (documentation != null)
            {
                // Setting the mode before loading makes LoadDocumentation pass PartEditor to each
                // view and turns off navigation; the editing tab is then selected by its name
                // "Edit".
                CurrentMode = Mode.PartEditor;
                Documentation = Part as IDocumentation;
                LoadDocumentation(Documentation);
                ChangeView("Edit");
                UIServices.TrackSelection.OnSelectChange(this);
            }
        }
        /// <summary>
        /// The setter always runs OnModeChange, even when the value does not change.
        /// </summary>
        private Mode CurrentMode
        {
            get { return m_mode; }
            set
            {
                m_mode = value;
                OnModeChange();
            }
        }

        /// <summary>
        /// In PartEditor mode each active view stops being navigable and the tabs get the window
        /// background; any other mode only gets the control background.
        /// </summary>
        private void OnModeChange()
        {
            if (CurrentMode == Mode.PartEditor)
            {
                foreach (IView view in m_views)
                {
                    view.Navigable = false;
                }
                tabControl.BackColor = Color.FromKnownColor(KnownColor.Window);
            }
            else
            {
                tabControl.BackColor = Color.FromKnownColor(KnownColor.Control);
            }

        }
        /// <summary>
        /// Rebuilds the tab objects but does not add them to the control; LoadDocumentation adds
        /// the visible ones. tabIndex starts at 2 and only the first tab (index 2) is marked
        /// selected. The selection handler stays detached during the rebuild so that no history or
        /// toolbox work runs on half-built tabs.
        /// </summary>
        private void InitTabs()
        {
            int tabIndex = 2;

            tabControl.SuspendLayout();
            tabControl.SelectionChanged -= new EventHandler(tabControl_SelectionChanged);
            m_tabCollection.Clear();

            if (m_views != null)
            {
                foreach (IView view in m_views)
                {
                    TabPage tab = new TabPage();
                    Control viewControl = view.ViewControl;
                    viewControl.Location = new Point(0, 0);
                    viewControl.Dock = DockStyle.Fill;
                    tab.Title = view.Title;
                    tab.Tag = view;
                    tab.Controls.Add(viewControl);
                    tab.ColorTab = Color.White;
                    tab.Location = new Point(0, 0);
                    tab.Selected = tabIndex == 2;
                    tab.TabIndex = tabIndex++;
                    // Subscribing here pairs with UnregisterViews, which InitViews calls before
                    // each rebuild.
                    view.WikiDataChanged += new OnWikiDataChanged(view_WikiDataChanged);
                    view.WikiNavigate += new OnWikiNavigate(view_WikiNavigate);
                    view.ChangeViewRequest += new OnChangeViewRequest(view_ChangeViewRequest);
                    m_tabCollection.Add(tab);

                }
            }
            tabControl.SelectionChanged += new EventHandler(tabControl_SelectionChanged);
            tabControl.ResumeLayout();
        }

        void view_ChangeViewRequest(IView sender, string viewName)
        {
            ChangeView(viewName);
        }

        /// <summary>
        /// Matches the view's Name, such as "Edit" or "Browse"; an unknown name does nothing.
        /// </summary>
        private void ChangeView(string viewName)
        {
            foreach (IView view in m_views)
            {
                if (view.Name == viewName)
                {
                    SelectTab(view);
                    return;
                }

            }
            return;
        }

        /// <summary>
        /// External listeners run first and can set Cancel. Otherwise the first visible tab is
        /// selected, and an internal link loads the target documentation, with a history entry in
        /// WikiEditor mode.
        /// </summary>
        private void view_WikiNavigate(IView sender, WikiEventArgs args)
        {
            if (WikiNavigate != null)
                WikiNavigate(sender, args);

            if (!args.Cancel)
            {
                tabControl.SelectedTab = tabControl.TabPages[0];
                if (args.IsInternal)
                {
                    LoadDocumentation(args.Documentation);
                    if (m_mode == Mode.WikiEditor)
                    {
                        m_historyManager.Trace(Documentation, m_currentView);
                    }
                }
            }
        }

        private void view_WikiDataChanged(IView sender, WikiEventArgs args)
        {
            CurrentWikiDataChanges();
        }

        /// <summary>
        /// In PartEditor mode the viewed part is also flagged dirty, so the hosting document sees
        /// the change as well as this editor.
        /// </summary>
        private void CurrentWikiDataChanges()
        {
            if (m_mode == Mode.PartEditor)
            {
                IGxDocumentPart p = Viewed as IGxDocumentPart;
                p.Dirty = true;
            }
            Dirty = true;
        }

        /// <summary>
        /// The setter always writes through to Documentation.Dirty, so Documentation must be set;
        /// the title refresh runs only when the value actually flips.
        /// </summary>
        public bool Dirty
        {
            get { return m_isDirty; }
            set
            {
                Documentation.Dirty = value;
                if (m_isDirty != value)
                {
                    m_isDirty = value;
                    OnDirtyChanged();
                }
            }
        }

        /// <summary>
        /// Gives focus to the selected view when there is one, otherwise uses the base behaviour.
        /// </summary>
        public override bool SetFocus()
        {
            if (m_currentView != null)
                return m_currentView.SetFocus();

            return base.SetFocus();
        }

        /// <summary>
        /// Null when there is no documentation or it has no part.
        /// </summary>
        public KBObject KBObject
        {
            get
            {
                if (Documentation != null && Documentation.Part != null)
                    return Documentation.Part.KBObject;

                return null;
            }
        }

        /// <summary>
        /// Builds the tool name as prefix:name plus " *" when dirty; for prefix P and name Home
        /// that is "P:Home *". Tab titles are then re-read from their views.
        /// </summary>
        private void OnDirtyChanged()
        {
            if (ToolNameChanged != null)
            {
                string dirtyMark = Dirty ? " *" : "";
                ToolNameChanged(string.Format("{0}:{1}{2}", GetObjectPrefix(Documentation), GetObjectName(Documentation), dirtyMark));
            }
            RefreshTitles();
        }

        /// <summary>
        /// Re-reads every tab's title, including hidden ones, from its view.
        /// </summary>
        private void RefreshTitles()
        {
            foreach (TabPage tab in m_tabCollection)
            {
                IView view = (IView)tab.Tag;
                tab.Title = view.Title;
            }
        }

        /// <summary>
        /// Same format as OnDirtyChanged but without the dirty mark.
        /// </summary>
        private void OnToolNameChanged()
        {
            if (ToolNameChanged != null)
                ToolNameChanged(string.Format("{0}:{1}", GetObjectPrefix(Documentation), GetObjectName(Documentation)));
        }

        /// <summary>
        /// Listeners set IsReadOnly on the arguments; LoadDocumentation raises this event and
        /// stores the answer as the object-level read-only flag.
        /// </summary>
        [EventPublication("event://KnowledgeBase/GetObjectIsReadOnly")]
        public event EventHandler<KBObjectReadOnlyEventArgs> IsObjectReadOnly;

        /// <summary>
        /// The caller's trace flag is saved and tracing forced off, so tab changes during the
        /// rebuild are not recorded; the flag is restored near the end. doc must not be null
        /// because its Part is read directly.
        /// </summary>
        private void LoadDocumentation(IDocumentation doc)
        {
            bool trace = m_traceSuspended;
            UIServices.TrackSelection.OnSelectChange(this);
            m_traceSuspended = true;
            tabControl.SuspendLayout();
            tabControl.TabPages.Clear();

            // Clearing and re-adding tab pages can fire SelectionChanged and move m_currentView,
            // so the previous view is kept and selected again afterwards.
            IView prevView = m_currentView;
            Documentation = doc;
            if ((doc.Part != null) && (doc.Part.KBObject != null))
            {
                // The scoped participation keeps this editor registered while the read-only
                // question is published, and the answer is read right after the synchronous call.
                using (IParticipation participation = EventsService.Events.ScopedParticipation(this))
                {
                    var listeners = IsObjectReadOnly;

                    var readonlyEventArg = new KBObjectReadOnlyEventArgs(doc.Part.KBObject);
                    if (listeners != null)
                        listeners(this, readonlyEventArg);

                    m_ObjectReadOnly = readonlyEventArg.IsReadOnly;
                    UpdateVisibleEditorTabs();
                }
            }

            // Every view gets the documentation and the current mode, but only views reporting
            // IsVisible get a tab, so hidden views still hold current data.
            foreach (TabPage tab in m_tabCollection)
            {
                IView view = (IView)tab.Tag;
                view.SetDocumentation(doc);
                tab.Title = view.Title;

                view.Mode = m_mode;
                if (view.IsVisible)
                    tabControl.TabPages.Add(tab);
            }
            m_currentView = prevView;
            SelectTab(m_currentView);

            tabControl.ResumeLayout();
            m_traceSuspended = trace;
            OnToolNameChanged();
            // A freshly loaded item starts clean; this also resets the documentation's own Dirty
            // flag.
            Dirty = false;


            // Listeners are told of every load, with a null sender to tell it apart from a
            // view-initiated navigation.
            if (WikiNavigate != null)
            {
                WikiEventArgs args = new WikiEventArgs(doc, null);
                WikiNavigate(null, args);
            }

            // Skipped when the caller had tracing suspended, which DoBack and DoForward rely on so
            // that revisiting a history entry does not add a new one.
            if (!m_traceSuspended)
            {
                m_historyManager.Trace(doc, m_currentView);
            }

        }

        public delegate void DirtyChangedHandler(bool isDirty);

        public delegate void ToolNameChangedHandler(String name);

        public delegate void SavedHandler();

        public delegate void OpenObjectRequestedHandler(OpenObjectRequestEventArgs e);

        public event OnWikiNavigate WikiNavigate;

        public event ToolNameChangedHandler ToolNameChanged;
        public delegate void UpdatePartDelegate(Jalnora.Wiki.Services.GxWikiPage wPage, int serverVersion);

        /// <summary>
        /// Any change other than Page reaches view_WikiDataChanged with null arguments, which it
        /// ignores, and marks the editor dirty.
        /// </summary>
        private void PropertiesChanged(object sender, PropertyValueChangedArgs e)
        {
            //If comes from Documentation(name, Type) the Page property changes, we don't save it.
		    if (e.Name != "Page")
            {
                view_WikiDataChanged(null, null);
            }
        }

        /// <summary>
        /// Looks the page up by name in the model chosen by GetCurrentModel.
        /// </summary>
        private void LoadPage(string name)
        {
            LoadDocumentation(m_pageProvider.GetPage(GetCurrentModel(), name));
            Dirty = false;
        }
        /// <summary>
        /// Prefers the model of the loaded object, so links resolve within it, and falls back to
        /// the KB's current model when nothing is loaded.
        /// </summary>
        private KBModel GetCurrentModel()
        {
            if (KBObject != null)
            {
                return KBObject.Model;
            }
            return UIServices.KB.CurrentModel;
        }
        /// <summary>
        /// Saves only a dirty DocumentationPart. Non-editor views are then refreshed with the
        /// stored content before the dirty flag is cleared.
        /// </summary>
        public void Save()
        {
            if (Documentation is DocumentationPart)
            {
                if (Dirty)
                {
                    m_pageProvider.SetPage(Documentation as DocumentationPart);
                    RefreshReadonlyViews(Documentation);
                    Dirty = false;
                }
            }
        }

        public void Browse()
        {
        }

        /// <summary>
        /// Shows the category's own DocumentationPart; the freshly loaded item is left clean.
        /// </summary>
        public void ShowCategory(KBCategory category)
        {
            LoadDocumentation(category.Parts.Get<DocumentationPart>());
            Dirty = false;
        }

        /// <summary>
        /// Returns empty text when there is no documentation or part.
        /// </summary>
        static string GetObjectName(IDocumentation doc)
        {
            if (doc == null || doc.Part == null)
                return String.Empty;

            return doc.Part.KBObject.Name;
        }

        /// <summary>
        /// The prefix comes from the type GUID in the KB object's key, through KBObjectTypeMapper.
        /// </summary>
        static string GetObjectPrefix(IDocumentation doc)
        {
            if (doc == null || doc.Part == null)
                return String.Empty;

            return KBObjectTypeMapper.GetPrefixFromGuid(doc.Part.KBObject.Key.Type);
        }

        /// <summary>
        /// Walks only the visible tabs and updates every view except the editor, whose content is
        /// the source of the save. In WikiEditor mode, when the user setting (default true) asks
        /// for it, the browser tab is selected; with no visible browser, SelectTab matches nothing.
        /// </summary>
        void RefreshReadonlyViews(IDocumentation doc)
        {
            IView browserView = null;
            foreach (TabPage tab in tabControl.TabPages)
            {
                IView view = (IView)tab.Tag;

                if (!(view is EditorView))
                {
                    view.SetDocumentation(doc);
                    tab.Title = view.Title;
                    if (view is BrowserView)
                        browserView = view;
                }

            }
            
            if (
                (this.Mode == Mode.WikiEditor)
                && ConfigurationHelper.GetUserSetting("Wiki_Show_Browser_After_Save", true)
                )
                SelectTab(browserView);
        }

        /// <summary>
        /// An Id of 0 counts as a page not yet stored, so it opens in the editor already marked
        /// dirty; other pages open in the browser.
        /// </summary>
        public void GotoPageCommand(WikiPageKBObject obj)
        {
            LoadDocumentation(obj.Part);
            if (obj.Id == 0)
            {
                ChangeView("Edit");
                Dirty = true;
            }
            else
            {
                ChangeView("Browse");
            }
        }
        /// <summary>
        /// Empty page type means a lookup by name alone; a null model falls back to
        /// GetCurrentModel.
        /// </summary>
        public void GotoPage(KBModel model, string pageType, string pageName)
        {
            if (pageType == string.Empty)
            {
                GotoPage(pageName);
            }
            else
            {
                LoadDocumentation(m_pageProvider.GetPage(model ?? GetCurrentModel(), pageType, pageName));
            }
        }

        public void GotoPage(String pageName)
        {

            LoadPage(pageName);
        }

        /// <summary>
        /// Expects "type,id", for example "A,B" giving type A and id B. Extra fields are ignored,
        /// and fewer than two makes the index throw.
        /// </summary>
        public void GotoPageCommand(string compoundId)
        {
            string[] pageData = compoundId.Split(new char[] { ',' });
            GotoPageCommand(pageData[0], pageData[1]);
        }

        public void GotoPageCommand(string type, string id)
        {
            LoadDocumentation(m_pageProvider.GetPage(GetCurrentModel(), type, id));
            Dirty = false;
        }


        public void Edit()
        {
        }

        /// <summary>
        /// Tracing stays suspended through the load and the tab selection, so returning to an
        /// earlier location does not record it again; the entry's view is selected again too.
        /// </summary>
        void DoBack()
        {
            Location prev = m_historyManager.Previous;
            if (prev != null)
            {
                m_traceSuspended = true;
                LoadDocumentation(prev.Document);
                SelectTab(prev.View);
                m_traceSuspended = false;
            }
        }

        void DoForward()
        {
            Location next = m_historyManager.Next;
            if (next != null)
            {
                m_traceSuspended = true;
                LoadDocumentation(next.Document);
                SelectTab(next.View);
                m_traceSuspended = false;
            }
        }

        /// <summary>
        /// Navigation and tab commands of the owning package are handled here. Back or Forward with
        /// an empty history falls through to the current view, as does every unknown command. Save
        /// commands from other packages save the page.
        /// </summary>
        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            if (cmdKey.Package == OwnerPackage.Guid)
            {
                if (cmdKey.Name == "Back")
                {
                    if (m_historyManager.HasPrevious)
                    {
                        DoBack();
                        return true;
                    }
                }
                else if (cmdKey.Name == "Forward")
                {
                    if (m_historyManager.HasNext)
                    {
                        DoForward();
                        return true;
                    }
                }
                else if (cmdKey.Name == "Browse")
                {
                    SelectTab(m_browserView);
                    return true;
                }
                else if (cmdKey.Name == "EditWikiPage")
                {
                    SelectTab(m_editorView);
                    return true;
                }
                else if (cmdKey.Name == "Talk")
                {
                    SelectTab(m_talkView);
                    return true;
                }
                else if (cmdKey.Name == "History")
                {
                    SelectTab(m_historyView);
                    return true;
                }
                else if (cmdKey.Name == "Backlinks")
                {
                    SelectTab(m_backLinksView);
                    return true;
                }
            }
            else
            {
                if (cmdKey.Name == "SaveWikiPage" || cmdKey == CommandKeys.Core.Save)
                {
                    Save();
                    return true;
                }
            }
            return m_currentView.Exec(cmdKey, commandData);
        }

        /// <summary>
        /// Back and Forward are enabled only in WikiEditor mode with history, but are reported as
        /// handled only when the page is clean and the browser is current. With no history they
        /// fall through to the current view.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
        {
            if (cmdKey.Package == OwnerPackage.Guid)
            {
                if (cmdKey.Name == "Back")
                {
                    if ((m_mode == Mode.WikiEditor) && (m_historyManager.HasPrevious))
                    {
                        state.State = CommandState.Enabled;
                        return m_mode == Mode.WikiEditor && !Dirty && m_currentView is BrowserView;
                    }
                }
                else if (cmdKey.Name == "Forward")
                {
                    if ((m_mode == Mode.WikiEditor) && (m_historyManager.HasNext))
                    {
                        state.State = CommandState.Enabled;
                        return m_mode == Mode.WikiEditor && !Dirty && m_currentView is BrowserView;
                    }
                }
                else if (cmdKey.Name == "Browse")
                {
                    state.State = m_browserView.IsVisible ? CommandState.Enabled : CommandState.Disabled;
                    return true;
                }
                else if (cmdKey.Name == "EditWikiPage")
                {
                    // When read-only, the command is reported as handled and the state is left as
                    // the caller passed it.
                    if (ReadOnly)
                        return true;
                    state.State = m_editorView.IsVisible ? CommandState.Enabled : CommandState.Disabled;
                    state.Text = "Edit";
                    return true;
                }
                else if (cmdKey.Name == "Talk")
                {
                    state.State = m_talkView.IsVisible ? CommandState.Enabled : CommandState.Disabled;
                    return true;
                }
                else if (cmdKey.Name == "History")
                {
                    state.State = m_historyView.IsVisible ? CommandState.Enabled : CommandState.Disabled;
                    return true;
                }
                else if (cmdKey.Name == "Backlinks")
                {
                    state.State = m_backLinksView.IsVisible ? CommandState.Enabled : CommandState.Disabled;
                    return true;
                }
            }
            else
            {
                if (cmdKey.Name == "SaveWikiPage" || cmdKey == CommandKeys.Core.Save)
                {
                    // Saving is offered only for a dirty page that is not read-only, either
                    // explicitly or by object.
                    state.State = Dirty && !ReadOnly ? CommandState.Enabled : CommandState.Disabled;
                    return true;
                }
                else if (cmdKey.Name == "GotoPage")
                {
                    state.State = CommandState.Enabled;
                    return true;
                }
            }
            return m_currentView != null && m_currentView.QueryState(cmdKey, commandData, ref state);

        }

        /// <summary>
        /// Tracing is off during the selection so the SelectionChanged handler does not record it,
        /// and afterwards it is set back to false, not to its earlier value. A null or unknown view
        /// selects nothing.
        /// </summary>
        void SelectTab(IView view)
        {
            m_traceSuspended = true;
            foreach (TabPage tab in m_tabCollection)
            {
                if (tab.Tag as IView == view)
                {
                    tabControl.SelectedTab = tab;
                    break;
                }
            }
            m_traceSuspended = false;
        }

        /// <summary>
        /// Passes when the object has no unknown parts or the user already accepted them. Otherwise
        /// the user is asked, and a Yes is remembered on the list so the question is not repeated.
        /// </summary>
        private static bool CheckUnknownParts(KBObject kbObject)
        {
            UnknownPartsList unknownPartList = UnknownPartsList.Get(kbObject);
            if ((unknownPartList == null) || unknownPartList.Handled)
                return true;

            if (MessageBox.Show(Messages.FormatEditDocumentUnknownPart(kbObject.Name, unknownPartList.UnknownPartNames), Strings.EditDocument, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                unknownPartList.Handled = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Entering the editor can be refused by CheckUnknownParts, and then the previous tab is
        /// selected again. A dirty document is pushed into the newly selected view so it shows
        /// unsaved edits.
        /// </summary>
        void tabControl_SelectionChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab != null)
            {
                IView selected = tabControl.SelectedTab.Tag as IView;

                if ((selected == m_editorView) && (!CheckUnknownParts(KBObject)))
                {
                    SelectTab(m_currentView);
                    return;
                }

                this.m_currentView = selected;
                if (this.Dirty)
                    this.m_currentView.SetDocumentation(this.Documentation);
                // A view that describes its own toolbox items supplies the categories; otherwise
                // this editor does, and its Categories are null.
                if (m_currentView is Jalnora.Architecture.UI.Framework.Services.IToolboxItemsDescriptor)
                    UIServices.Toolbox.ReloadCategories((Jalnora.Architecture.UI.Framework.Services.IToolboxItemsDescriptor)m_currentView);
                else
                    UIServices.Toolbox.ReloadCategories(this);
                if (!m_traceSuspended)
                {
                    m_historyManager.Trace(Documentation, m_currentView);
                }

                m_currentView.SetFocus();
            }
        }

        #region IToolboxItemsDescriptor Members


        /// <summary>
        /// This editor offers no toolbox categories or default item of its own.
        /// </summary>
        public ICategoryDescriptor[] Categories
        {
            get { return null; }
        }

        public Jalnora.Architecture.UI.Framework.Controls.IToolboxItem DefaultItem
        {
            get { return null; }
        }

        #endregion

        /// <summary>
        /// One selectable object while documentation is loaded, none otherwise.
        /// </summary>
        public override int Count
        {
            get { return Documentation != null ? 1 : 0; }
        }

        /// <summary>
        /// The wrapper is exposed for selection so that its merged property extenders are what gets
        /// shown.
        /// </summary>
        public override object SelectedObject
        {
            get { return DocWrapper; }
        }

        public override System.Collections.ICollection SelectedObjects
        {
            get
            {
                if (SelectedObject == null)
                    return null;

                return new object[] { SelectedObject };
            }
        }

        /// <summary>
        /// Always null here; saving is done by Save through the page provider.
        /// </summary>
        public override System.Collections.ICollection ObjectsToSave
        {
            get { return null; }
        }

        /// <summary>
        /// History entries belong to the closed KB, so they are all dropped.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/AfterCloseKB")]
        public void OnAfterCloseKB(object sender, EventArgs args)
        {
            m_historyManager.Reset();
        }

        /// <summary>
        /// Views outside m_views are released and disposed here; the active views are released in
        /// Release.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            EventsService.Events.Revoke(this);
            foreach (IView view in m_AllViews)
            {
                if (Array.IndexOf(m_views, view) == -1)
                {
                    view.Release();
                    view.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Explicit read-only flag, set through ReadOnly.
        /// </summary>
        bool m_ReadOnly;
        /// <summary>
        /// Object-level flag, set from the IsObjectReadOnly answer in LoadDocumentation.
        /// </summary>
        bool m_ObjectReadOnly;
        /// <summary>
        /// Effective read-only is true when either flag is set; the setter changes only the
        /// explicit flag, so it cannot clear a read-only state that comes from the object.
        /// </summary>
        public override bool ReadOnly
        {
            get
            {
                return m_ReadOnly || m_ObjectReadOnly;
            }
            set
            {
                m_ReadOnly = value;
            }
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new Crownwood.Magic.Controls.TabControl();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = Crownwood.Magic.Controls.TabControl.VisualAppearance.MultiBox;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.IDEPixelArea = true;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(546, 380);
            this.tabControl.TabIndex = 3;
            // 
            // CompositeWikiEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "CompositeWikiEditor";
            this.Size = new System.Drawing.Size(546, 380);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in InitializeComponent; its TabPages hold only the tabs of visible views.
        /// </summary>
        private Crownwood.Magic.Controls.TabControl tabControl;
    }
}
