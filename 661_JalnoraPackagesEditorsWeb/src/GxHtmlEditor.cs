/*
 * Hosts an editable HTML design surface with a tag navigator strip above it, and connects both to
 * the knowledge-base object being edited. Raw HTML elements are mapped to wrapper objects through
 * a WrapperManager. Selection, commands, toolbox inserts, paste and drag-and-drop all work on
 * those wrappers and on HTML fragments pasted into text ranges. Edits flow back to the document on
 * application idle, by comparing raw-HTML and serialized-XML snapshots with the last synchronized
 * copies. Initialize must run before the inner document is created, because DocumentCreated and
 * every selection handler dereference the wrapper manager. LoadDocument does nothing until that
 * document exists, and Release undoes the event subscriptions made here.
 */
using System;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Jalnora.Common;
using Jalnora.Common.Controls.PropertyGrid;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Framework.Menu;
using Jalnora.Common.UI;
using Jalnora.Common.UI.NetRix;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Dialogs;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Helpers.UI;
using Jalnora.Common.Helpers.Threading;

using Jalnora.Common.General;
using Jalnora.Common.General.Expansions;
using Jalnora.Common.Location;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;

using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Constants;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Events;
using Jalnora.Architecture.UI.Framework.Explorer;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Outputs;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Clients;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Types;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Procedure;
using Jalnora.Elderen.Common.Parts.Procedure.Editing;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts.SDT.Editing;
using Jalnora.Elderen.Common.Helpers.InsertUpdate;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services.References;

using Jalnora.Elderen.UI;
using Jalnora.Elderen.UI.Common.WebUI;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Elderen.UI.Editors.Common.Web;
using Jalnora.Elderen.UI.Helpers;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.UI.Services;
using Jalnora.Elderen.UI.Common;

using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Collections;
using Jalnora.Udm.Framework.Modularity;

using Jalnora.Common.Diagnostics;

using Jalnora.Editors.Common.Web;

using Comzept.Common;

using Comzept.Genesis.NetRix.Constants;
using Comzept.Genesis.NetRix.Enumerations;
using Comzept.Genesis.NetRix.Events;
using Comzept.Genesis.NetRix.ComInterop;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Comzept.Genesis.NetRix.WebEditing;

using Jalnora.FrameworkDE.Helpers;
using Jalnora.FrameworkDE.Controls;

using Microsoft.Practices.CompositeUI.EventBroker;

using IHTMLDocument2 = Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLDocument2;
using Jalnora.Common.Helpers.VS;
using Jalnora.Packages.Editors.Web.Helpers;
using Jalnora.Packages.Editors.Web.PropertyAdapters;
using Jalnora.Common.Drawing;
using Jalnora.FrameworkDE.Controls.Grid;
using Jalnora.Elderen.Common.ConfigGx;
using Jalnora.Elderen.Common.CustomTypes.GxMenu.PropertyAdapters;
using Jalnora.Packages.Editors.Web;

namespace Jalnora.Packages.Editors.Web
{
	/// <summary>
	/// GxHtmlEditor is the main control of the EldeRen HTML Editor.
	/// </summary>
	public class GxHtmlEditor : BaseEditor, IToolboxItemsDescriptor, IOutlinerItemsDescriptor2, IPositionable, IGxEditor
	{
		/// <summary>
		/// Set in Initialize only when the viewed item supports languages. While it is null, the
		/// toolbox gets no table or expansion items, and the Ctrl+Space and ')' keyboard expansions
		/// in KeyDown and KeyPress are inactive.
		/// </summary>
		private ILanguageInfo m_LanguageInfo;
		private Jalnora.Editors.Common.Web.HtmlEditor htmlEditor1;
		private Jalnora.Common.Controls.TagNavigator tagNavigator1;
		/// <summary>
		/// Created in Initialize and bound either to the document part or to the object. Most
		/// handlers dereference it without a null check, so they rely on Initialize having run
		/// first.
		/// </summary>
		private WrapperManager _WrapperManager;
		/// <summary>
		/// Theme name produced by the reference's type converter in SetCss; it names the .css file
		/// written into the KB location.
		/// </summary>
		private string m_theme;
		/// <summary>
		/// Cache behind SelectedObjects. Every path that changes the selection resets it to null,
		/// so the next read rebuilds it from SelectedElements.
		/// </summary>
		private List<object> m_CurrentSelection;
		/// <summary>
		/// Becomes true in DocumentCreated. Until then LoadDocument returns at once and a
		/// CurrentPosition assignment is deferred to an idle handler.
		/// </summary>
		private bool m_DocumentLoaded;
		private readonly System.ComponentModel.Container components;

		/// <summary>
		/// True while an idle content-synchronization pass is queued, so a burst of change events
		/// registers the idle handler only once.
		/// </summary>
		private bool m_ContentChanged = false;

		/// <summary>
		/// Creates the child controls and registers the command handlers. Work that needs the HTML
		/// document waits for Initialize and DocumentCreated.
		/// </summary>
		public GxHtmlEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			InitializeCommandMap();
		}

		public bool IsReady
		{
			get
			{
				return this.htmlEditor1.IsReady;
			}
		}

		/// <summary>
		/// Read-only state is held by the inner editor. This class consults it to enable commands,
		/// filter keys, wrap property adapters as read-only, and revert edits in SynchronizeHtml.
		/// </summary>
		public override bool ReadOnly
		{
			get
			{
				return this.htmlEditor1.ReadOnly;
			}
			set
			{
				htmlEditor1.ReadOnly = value;
			}
		}

		/// <summary>
		/// When the inner editor applies its table workaround, the navigator is cleared first. The
		/// clicked wrapper is invalidated only when the id differs from the last clicked one and is
		/// non-empty, so clicking the same element again does not re-render it.
		/// </summary>
		public void OnClickedElement(IHTMLElement gxControl, string elemId)
		{
			if(this.htmlEditor1.DoTableHackIfNeeded())
			{
				tagNavigator1.Update((Jalnora.Common.Controls.TagNavigator.IElement)null);
			}
			if (htmlEditor1.ClickedElementId != elemId)
			{
				htmlEditor1.ClickedElementId = elemId;
				if (!String.IsNullOrEmpty(elemId))
				{
					IElementWrapper elem = _WrapperManager.Get(gxControl);
					if (elem.InvalidateOnClick)
						_WrapperManager.Invalidate(elem);
				}
			}
		}

		internal HtmlEditor Editor
		{
			get
			{
				return this.htmlEditor1;
			}
		}

		internal WrapperManager WrapperManager
		{
			get
			{
				return this._WrapperManager;
			}
		}

		public string GetSource()
		{
			return htmlEditor1.GetSource();
		}

		public void SetSource(string source)
		{
			htmlEditor1.SetSource(source);
		}

		#region Dispose

		/// <summary>
		/// Only the designer container is disposed here; the inner editor, the navigator and the
		/// wrapper manager are released in Release.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// Binds the wrapper manager to the document part when there is one, otherwise to the
		/// object itself, then attaches to property and KB events, builds the toolbox and starts
		/// the idle handler that drains pending element initializations.
		/// </summary>
		public override void Initialize()
		{
			if (DocumentPart != null)
				_WrapperManager = new WrapperManager(this.htmlEditor1, DocumentPart);
			else
				_WrapperManager = new WrapperManager(this.htmlEditor1, Object);

			 // After each render the current selection marks are applied again, without scrolling.
			 _WrapperManager.AfterRender += new EventHandler(_WrapperManager_AfterRender);

            // With no object there are no property or KB subscriptions; Release checks the same
            // condition before unsubscribing.
            if(Object != null)
			{
				Object.PropertyValueChanged += new PropertyValueChangedHandler(Object_PropertyValueChanged);
				Object.KB.Properties.PropertyValueChanged += new PropertyValueChangedHandler(KB_PropertyValueChanged);
				Object.KB.Events.Participate(this);
			}

            if (Viewed is ILanguageSupport)
                m_LanguageInfo = ((ILanguageSupport)Viewed).LanguageInfo;

			// Called after m_LanguageInfo is assigned, because the table and expansion toolbox
			// items depend on it.
			InitializeToolbox();

			System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle);
		}

		/// <summary>
		/// A Theme change rewrites and reapplies the CSS. A WEB_COMP change reloads the toolbox,
		/// because Categories shows a different first category for master pages.
		/// </summary>
		void Object_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if(e.Name == "Theme")
			{
				SetCss();
			}
			else if(e.Name == "WEB_COMP")
			{
				UIServices.Toolbox.ReloadCategories(this);
			}
		}

		/// <summary>
		/// A change of IDE language re-renders the body for display, then takes the resulting raw
		/// HTML as the new synchronization baseline, so the display-only change is not reported as
		/// a user edit.
		/// </summary>
		void KB_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if(e.Name=="IDELanguage")
			{
				_WrapperManager.Get(htmlEditor1.Document.GetBody()).FixHtmlToShow(false);
				m_LastSyncronizedHtml = htmlEditor1.GetRawHtml();
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        public void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
        {
            // Only saves of Theme objects matter; any other save returns immediately.
            if (args.Key.Type != ObjClass.Theme)
                return;
            // Events may arrive off the UI thread. The call is re-queued on the UI thread and this
            // invocation returns, so the body below always runs on the UI thread.
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(OnAfterSaveKBObject, sender, args);
                return;
            }
            if (this.Object != null)
            {
                KBObjectReference themeRef = this.Object.GetPropertyValue<ThemeWebReference>("Theme");
                // Reacts only when the saved theme is the one this object references. The saved
                // instance is passed on so SetCss does not have to reload it from the model.
                if (themeRef != null && args.Key == themeRef.EntityKey)
                {
                    SetCss(args.KBObject as Theme);
                }
            }
        }

		/// <summary>
		/// Without an argument the theme comes from the object's Theme property; with one it is
		/// wrapped in a new reference. Nothing happens when there is no theme reference.
		/// </summary>
		private void SetCss(Theme themeObject = null)
		{
			KBObjectReference themeRef;
			if(themeObject == null)
			{
				themeRef = this.Object?.GetPropertyValue<ThemeWebReference>("Theme");
			}
			else
			{
				themeRef = new ThemeWebReference(themeObject);
			}

			if (themeRef != null)
			{
				m_theme = TypeDescriptor.GetConverter(themeRef).ConvertToString(new TypeDescriptorContext(null, this.Object), themeRef);
				// The CSS file sits directly in the KB location and is named after the converted
				// theme string; for example, a theme string of Blue gives Blue.css in that folder.
				string cssFile = Path.Combine(this.Object.KB.Location, m_theme + ".css");

				// The images folder is the ImagesPrefix setting followed by Resources; for
				// example, a prefix of img\ gives img\Resources, which is created under the KB
				// location when missing.
				string relativeImagesRoot = ConfigGx.GetValue(this.Object.KB, "ImagesPrefix") + "Resources";
				// Create directory if doesn't exist
				string imagesRoot = Path.Combine(this.Object.KB.Location, relativeImagesRoot);
				if (!Directory.Exists(imagesRoot))
					Directory.CreateDirectory(imagesRoot);

				// When no theme was supplied it is loaded from the design model. If that load does
				// not yield a Theme, no CSS or images are written, but the editor is still pointed
				// at the file path.
				if (themeObject == null)
					themeObject = KBObject.Get(this.Object.Model.GetDesignModel(), themeRef.EntityKey) as Theme;

				if (themeObject != null)
				{
					// The CSS is written with image URLs relative to the images root, and the
					// theme's images are saved there, so the stylesheet can resolve them.
					themeObject.WriteCssSourceToFile(cssFile, relativeImagesRoot, true);
					themeObject.SaveImagesTo(imagesRoot);
				}
				htmlEditor1.SetThemeCss(cssFile);
			}
		}

		/// <summary>
		/// Only asks the inner editor to apply its hidden-scroll adjustment; LoadDocument calls it
		/// right after the CSS is set.
		/// </summary>
		private void SetMetaTags()
		{
			htmlEditor1.FixHiddenScroll();
		}

		#region Windows.Forms Stuff

		/// <summary>
		/// Places the navigator at the top and the editor at y=32 until the first SizeChanged
		/// repositions it. Every event of the inner editor is wired to a handler in this class.
		/// </summary>
		private void InitializeComponent()
		{
			this.htmlEditor1 = new Jalnora.Editors.Common.Web.HtmlEditor();
			this.SuspendLayout();
			this.tagNavigator1 = new Jalnora.Common.Controls.TagNavigator();
			// 
			// tagNavigator1
			// 
			this.tagNavigator1.Location = new System.Drawing.Point(0, 0);
			this.tagNavigator1.TabIndex = 1;
			this.tagNavigator1.SelectionChange += new System.EventHandler(this.tagNavigator1_SelectionChange);
			// 
			// htmlEditor1
			// 
			this.htmlEditor1.Location = new System.Drawing.Point(0, 32);
			this.htmlEditor1.Name = "htmlEditor1";
			this.htmlEditor1.TabIndex = 0;
			this.htmlEditor1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.htmlEditor1_KeyPress);
			this.htmlEditor1.DragEnter += new System.Windows.Forms.DragEventHandler(htmlEditor1_DragEnter);
			this.htmlEditor1.DragOver += new System.Windows.Forms.DragEventHandler(htmlEditor1_DragOver);
			this.htmlEditor1.DragDrop += new System.Windows.Forms.DragEventHandler(htmlEditor1_DragDrop);
			this.htmlEditor1.DragLeave += new System.EventHandler(htmlEditor1_DragLeave);
			this.htmlEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(htmlEditor1_KeyDown);
			this.htmlEditor1.KeyUp += new System.Windows.Forms.KeyEventHandler(htmlEditor1_KeyUp);
			this.htmlEditor1.ShowContextMenu += new System.Windows.Forms.MouseEventHandler(this.htmlEditor1_ShowContextMenu);
			this.htmlEditor1.ContentChanged += new EventHandler(Control_ContentChanged);
			this.htmlEditor1.MouseLeave += new EventHandler(htmlEditor1_MouseLeave);
			this.htmlEditor1.MouseUp += new MouseEventHandler(HtmlEditor1_MouseUp);
			this.htmlEditor1.FocusOut += new DocumentEventHandler(htmlEditor1_FocusOut);
			this.htmlEditor1.MouseDoubleClick += new MouseEventHandler(htmlEditor1_MouseDoubleClick);
			this.htmlEditor1.DocumentCreated += new EventHandler(htmlEditor1_DocumentCreated);
			this.htmlEditor1.SelectionChanged += new EventHandler(this.htmlEditor1_SelectionChanged);
			this.htmlEditor1.SourceChanged += htmlEditor1_SourceChanged;

			// 
			// GxHtmlEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = ScaleBehavior.GxHtml;
			this.Controls.Add(this.tagNavigator1);
			this.Controls.Add(this.htmlEditor1);
			this.SizeChanged += new EventHandler(GxHtmlEditor_SizeChanged);
			this.Name = "GxHtmlEditor";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Mouse actions get the same synchronization path as ContentChanged: when the raw HTML
		/// differs from the last synchronized snapshot, a deferred synchronization is queued.
		/// </summary>
		private void HtmlEditor1_MouseUp(object sender, MouseEventArgs e)
		{
			string currentHtml = htmlEditor1.GetRawHtml();
			if (m_LastSyncronizedHtml == null || !m_LastSyncronizedHtml.Equals(currentHtml))
				Control_ContentChanged(sender, e);
		}

		/// <summary>
		/// Installs the grid edit designer on the new document. When Initialize has already created
		/// the wrapper manager, it refreshes the view, reloads the outliner and shows the current
		/// element in the navigator without marking it.
		/// </summary>
		private void htmlEditor1_DocumentCreated(object sender, EventArgs e)
		{
			m_DocumentLoaded = true;
			htmlEditor1.SetEditDesigner(new GridDesigner (this));
			if (_WrapperManager != null)
			{
				UpdateView();
				UIServices.Outliner.Reload(this);
				UpdateTagNavigator(_WrapperManager.Get(htmlEditor1.SelectedElement), true);
			}
		}

		/// <summary>
		/// Ignored until a baseline snapshot exists (set by LoadDocument, SourceChanged or an IDE
		/// language change), so changes made during the initial load are not reported.
		/// </summary>
		private void Control_ContentChanged(object sender, EventArgs e)
		{
			if (m_LastSyncronizedHtml == null)
				return;
			if (!m_ContentChanged)
			{
				m_ContentChanged = true;
				System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle_ContentChanged);
			}
		}

		/// <summary>
		/// The flag is cleared and the handler removed before synchronizing, so a change raised
		/// during SynchronizeHtml queues a new pass. Exceptions are logged and kept out of the Idle
		/// event.
		/// </summary>
		private void Application_Idle_ContentChanged(object sender, EventArgs e)
		{
			m_ContentChanged = false;
			// Removing a new delegate instance works because delegates compare equal by target and
			// method.
			System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_ContentChanged);
			try
			{
				SynchronizeHtml();
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
		}

		/// <summary>
		/// Raw HTML and serialized XML last pushed to the document. They let SynchronizeHtml skip
		/// DocumentChanged calls when nothing really changed.
		/// </summary>
		private string m_LastSyncronizedHtml;
		private string m_LastSyncronizedXml;

		/// <summary>
		/// Does nothing while the raw HTML equals the snapshot. In read-only mode it restores the
		/// snapshot, undoing the edit. Otherwise it updates the snapshot and reports the change:
		/// HTML-backed data gets the live HTML document, and any other data gets serialized XML,
		/// but only when that XML string differs from the last one sent.
		/// </summary>
		private void SynchronizeHtml()
		{
			string currentHtml = htmlEditor1.GetRawHtml();
			if (m_LastSyncronizedHtml == null || !m_LastSyncronizedHtml.Equals(currentHtml))
			{
				if(this.ReadOnly) // Anulate op. if is readonly. 
				{
					this.htmlEditor1.SetSource(m_LastSyncronizedHtml);
				}
				else
				{
					m_LastSyncronizedHtml = currentHtml;
					if(this.Viewed.GetData() is IHtmlDocumentRepresentation)
					{
						DocumentChanged(htmlEditor1.Document);
					}
					else
					{
						XmlDocument currentXml = SaveDocument();
						if (currentXml != null)
						{
							string xmlStr = currentXml.OuterXml;
							// Raw-HTML edits that serialize to the same XML, such as display-only
							// markup, stop here and are not reported.
							if (m_LastSyncronizedXml == null || !m_LastSyncronizedXml.Equals(xmlStr))
							{
								// XML Document changed
								m_LastSyncronizedXml = xmlStr;
								DocumentChanged(currentXml);
							}
						}
					}

				}
			}
		}


		/// <summary>
		/// The editor's top edge is the larger of ScaleBehavior.EditorTop and the navigator height.
		/// For example, with EditorTop 32, a navigator 28 high and a control 400 high, the editor
		/// sits at y=32 and is 368 high.
		/// </summary>
		private void GxHtmlEditor_SizeChanged(object sender, EventArgs e)
		{
			int top = Math.Max(ScaleBehavior.EditorTop, tagNavigator1.Height);

			this.tagNavigator1.Width = this.Width;
			this.htmlEditor1.Size = new Size(this.Width, this.Height - top);
			this.htmlEditor1.Location = new Point(this.htmlEditor1.Location.X,top);
		}

		#region Context Menu

		/// <summary>
		/// The element under the mouse, in client coordinates, selects the context menu id through
		/// its wrapper. The menu is shown at the matching screen point.
		/// </summary>
		private void htmlEditor1_ShowContextMenu(object sender, MouseEventArgs e)
		{
			Point p = htmlEditor1.PointToScreen(e.Location);
			IHTMLElement htmlElement = htmlEditor1.Document.ElementFromPoint(e.Location.X, e.Location.Y);
			IElementWrapper elemWrapper = _WrapperManager.Get(htmlElement);
			UIServices.Menu.ShowContextMenu(Package.My.Id, elemWrapper.ContextMenuId, p);
		}
		#endregion

		/// <summary>
		/// The single element shown by the navigator. It is null whenever the selection is empty or
		/// holds several elements, because UpdateTagNavigator passes null unless exactly one is
		/// selected.
		/// </summary>
		private IElementWrapper NavigatorSelectedElement
		{
			get
			{
				return tagNavigator1.SelectedElement as IElementWrapper;
			}
		}

		/// <summary>
		/// Once a multi-wrapper selection list exists it decides membership, even when it holds a
		/// single element; the navigator is used only while the list is null.
		/// </summary>
		public bool IsSelected(IElementWrapper elem)
		{
			if (m_MultiWrapperSelection != null)
				return ((IList)m_MultiWrapperSelection).Contains(elem);
			else
				return NavigatorSelectedElement != null && NavigatorSelectedElement.Equals(elem);
		}

		/// <summary>
		/// With notMark set, m_MarkSelected is off during the update, so the navigator's
		/// SelectionChange does not re-mark the element and take focus. It is set back to true
		/// afterwards; with notMark false the flag is left as the caller set it.
		/// </summary>
		private void UpdateTagNavigator(IElementWrapper elem, bool notMark)
		{
			if (notMark)
				m_MarkSelected = false;

			tagNavigator1.Update((Jalnora.Common.Controls.TagNavigator.IElement)elem);

			if(notMark)
				m_MarkSelected = true;
		}

		private void tagNavigator1_SelectionChange(object sender, EventArgs e)
		{
			// Listeners are notified first. The element is then marked in the document and focus
			// returns to the editor, unless marking is suppressed.
			TriggerSelectionChanged();
			if (m_MarkSelected)
			{
				MarkSelectedElement(m_ScrollIntoViewSelectedElement);
				htmlEditor1.Focus();
			}
		}
		/// <summary>
		/// Esta propiedad indica si se ignora el cambio de seleccion. Se pone en true cuando se esta desde el codigo
		/// realizando un cambio de seleccion en forma programatica, y no se quiere actualizar el TagNavigator.
		/// </summary>
		public bool IgnoreSelectionChange
		{
			get {return m_bIgnoreSelectionChange;}
			set {m_bIgnoreSelectionChange = value;}
		}

		/// <summary>
		/// Called for every selection change in the document itself.
		/// </summary>
		private void htmlEditor1_SelectionChanged(object sender, EventArgs e)
		{
			// During caption editing, a selection that stays on the caption element is ignored.
			// Moving elsewhere ends editing and commits the typed text.
			if(m_CaptionEditingElem != null)
			{
				if (GetCaptionElement(m_CaptionEditingElem).Equals(htmlEditor1.SelectedElement))
					return;
				EndCaptionEditing(false);
			}
			// Changes this class makes itself, flagged by m_bIgnoreSelectionChange, stop here. Any
			// other change drops the wrapper list, the cached selection and the marks, and the
			// navigator then shows the single selected element, or nothing when several are
			// selected.
			if(!m_bIgnoreSelectionChange)			
			{
				m_MultiWrapperSelection = null;
				m_CurrentSelection = null;
				UnmarkSelectedElement();
				if(htmlEditor1.SelectedCount > 1)
					UpdateTagNavigator(null, true);
				else
					UpdateTagNavigator(_WrapperManager.Get(htmlEditor1.SelectedElement), true);
			}
		}

		void _WrapperManager_AfterRender(object sender, EventArgs e)
		{
			MarkSelectedElement(false);
		}

		#region Single Selection & Multiselection

		/// <summary>
		/// Raised by MarkSelectedElement while it selects ranges itself, so
		/// htmlEditor1_SelectionChanged does not treat those ranges as user input and discard the
		/// wrapper selection.
		/// </summary>
		private bool m_bIgnoreSelectionChange;
		/// <summary>
		/// Ordered selection built by Select(IElementWrapper); index 0 holds the most recently
		/// selected element. Null means the document's own selection is in effect.
		/// </summary>
		private IList<IElementWrapper> m_MultiWrapperSelection;
		/// <summary>
		/// Selected-behavior cookies added while marking, keyed by wrapper; UnmarkSelectedElement
		/// removes them all.
		/// </summary>
		private IDictionary<IElementWrapper, int> m_SelectedBehaviorCookies;
		/// <summary>
		/// Cleared around navigator updates and modal dialogs so the navigator's SelectionChange
		/// does not mark elements and move focus.
		/// </summary>
		private bool m_MarkSelected = true;
		/// <summary>
		/// Turned off while PasteHtml selects the pasted element, so pasting does not scroll the
		/// view.
		/// </summary>
		private bool m_ScrollIntoViewSelectedElement = true;

		#region IGridSelection Implementation

		internal bool Select(IElementWrapper elem)
		{
			// Uses SelectType.None, so the Ctrl key state decides whether the previous selection
			// is kept.
			return Select(elem, SelectType.None);
		}

		/// <summary>
		/// Examples with a list of [B, A]. Clicking A without Ctrl removes A and re-inserts it in
		/// front, giving [A, B]. Ctrl-clicking A gives [A, B] first, and then A is removed from the
		/// front, leaving [B], so Ctrl toggles A off. Clicking C without Ctrl clears the list,
		/// giving [C]. Outlining always ends with only the element.
		/// </summary>
		internal bool Select(IElementWrapper elem, SelectType type)
		{
			if (m_MultiWrapperSelection == null)
				m_MultiWrapperSelection = new List<IElementWrapper>();

			// Remove reports whether the element was already selected; removing it also means the
			// re-insert below moves it to the front.
			bool containsElem = m_MultiWrapperSelection.Remove(elem);
			bool ctrlPressed = NativeMethods.ControlKeyPressed;

			// Clear the previous selection except when ctrl or shift is pressed.
			// But outlining always clear the previous selection, because otherwise outlining does not work.
			if ((type == SelectType.None && !ctrlPressed && !containsElem) ||
				type == SelectType.Outlining)
				m_MultiWrapperSelection.Clear();

				// For SelectType.Outline the removed element is not inserted back.
				if (type != SelectType.Outline)
					m_MultiWrapperSelection.Insert(0, elem);

			if (containsElem)
			{
				//When the element is already in the list and the selection is a range
				//(shift is pressed), we have to remove it from the first position 
				//because otherwise we will not calculate the range appropriately.
				if (type == SelectType.Column || (type == SelectType.None && ctrlPressed && m_MultiWrapperSelection.Count > 1))
					m_MultiWrapperSelection.RemoveAt(0);
			}

			// Invalidates the SelectedObjects cache.
			m_CurrentSelection = null;

			// The navigator gets an element only when exactly one is selected. notMark is false,
			// so the navigator's SelectionChange goes on to mark it in the document.
			UpdateTagNavigator(m_MultiWrapperSelection.Count == 1 ? m_MultiWrapperSelection[0] : null, false);

			return true;
		}

		/// <summary>
		/// Builds a new control range on the body, merges it with the current one according to the
		/// Ctrl key, and selects it. Returns false when a control range cannot be created or the
		/// element is rejected.
		/// </summary>
		internal bool Select(IHTMLElement elem, bool scrollIntoView)
		{
			IHTMLElement body = htmlEditor1.Document.GetBody();
			object oCtrl = ((IHTMLTextContainer) body).createControlRange();
			IHTMLControlRange ctrlRange = oCtrl as IHTMLControlRange;
			IHTMLControlRange2 ctrlRange2 = oCtrl as IHTMLControlRange2;
			if (ctrlRange == null || ctrlRange2 == null)
				return false;

			// A LEGEND is replaced by its parent element, so clicking a group caption selects the
			// group.
			if (String.Compare(elem.GetTagName(), "LEGEND", true) == 0)
				elem = elem.GetParentElement();

			// addElement returns 0 on success. A nonzero result rejects every element except a
			// DIV.
			int ret = ctrlRange2.addElement(elem);
			if (ret != 0 && String.Compare(elem.GetTagName(), "DIV", true) != 0 ) //div added by disp in groups
				return false; // No se puede agregar el elemento a la coleccion de selecc

			// The earlier check has already returned for non-DIV elements, so this branch is
			// reached only for a DIV with that result. The DIV is then selected as text instead of
			// as a control.
			if(ret == -2147024809) //se activa se arrastra un cursor por encima.
			{
				IHTMLTxtRange range = ((IHtmlBodyElement) body).createTextRange();
				range.MoveToElementText(elem);
				range.Select();
				if(scrollIntoView)
					range.ScrollIntoView(true);
			}
			else
			{
				IHTMLControlRange oOldCtrlRange = htmlEditor1.GetControlRange();
				if (oOldCtrlRange != null)
				{
					bool bElemComparisson = HtmlEditorHelpers.Contains(oOldCtrlRange, elem);
					bool bControlShiftling = NativeMethods.ControlKeyPressed;
				
					//If the Control Key is pressed and the item is already selected, it shoud select the last seletected elemnt
					if (bControlShiftling && bElemComparisson && oOldCtrlRange.length > 1)
						ctrlRange.remove(0);

					// If the control key is pressed or the new element was in the
					// selection before, we preserve the current selection.
					if (bControlShiftling || bElemComparisson)
					{
						// Add all the items in the old collection
						for (int i = 0; i < oOldCtrlRange.length; i++)
						{
							IHTMLElement oldElement = oOldCtrlRange.item(i);
							// The old control range should be ignored if the old element is also the new element (avoid the item to be twice in the collection selection).
							if (elem != oldElement)
								ctrlRange2.addElement(oldElement);
						}
					}
				}

				ctrlRange.select();
				if(scrollIntoView)
					ctrlRange.scrollIntoView(true);
			}

			// Lets the inner editor's listeners know that the selection moved to this element.
			htmlEditor1.FireHtmlElementChanged(elem,HtmlElementChangedType.Selection);

			return true;
		}

		/// <summary>
		/// Removes every behavior added by the last marking pass and forgets the cookies.
		/// </summary>
		private void UnmarkSelectedElement()
		{
			if (m_SelectedBehaviorCookies != null)
			{
				foreach (KeyValuePair<IElementWrapper, int> item in m_SelectedBehaviorCookies)
				{
					item.Key.RemoveBehavior(item.Value);
				}
				m_SelectedBehaviorCookies = null;
			}
		}

		/// <summary>
		/// Shows the logical selection in the document. Stale marks are removed, then each selected
		/// wrapper is added to a control range or given a Selected behavior, and the control range,
		/// or the first element's text, is selected. Returns early when there is no document or
		/// body.
		/// </summary>
		public void MarkSelectedElement(bool scrollIntoView)
		{
            if (this.htmlEditor1.Document == null)
            {
                return;
            }
		    IHTMLElement body = this.htmlEditor1.Document.GetBody();
            if (body == null)
                return;
			object oCtrl = ((IHTMLTextContainer) body).createControlRange();

			IHTMLControlRange ctrlRange = oCtrl as IHTMLControlRange;
			IHTMLControlRange2 ctrlRange2 = oCtrl as IHTMLControlRange2;
            
			UnmarkSelectedElement();			

			// The navigator's single element takes precedence; the wrapper list is used only when
			// the navigator shows none.
			if (NavigatorSelectedElement != null)
				MarkSelectedElement(NavigatorSelectedElement, ctrlRange2);
			else if (m_MultiWrapperSelection != null)
				foreach (IElementWrapper el in m_MultiWrapperSelection)
					MarkSelectedElement(el, ctrlRange2);

			// Prevents htmlEditor1_SelectionChanged from resetting the wrapper selection in
			// response to the ranges selected below; the finally block always clears it again.
			this.m_bIgnoreSelectionChange = true;
			try
			{
				// A non-empty control range means at least one element accepted control selection
				// in MarkSelectedElement(elem, range).
				if (ctrlRange != null && ctrlRange.length > 0)
				{
					ctrlRange.select();
					if(scrollIntoView)
						ctrlRange.scrollIntoView(true);
				}
				else
				{
					// This code is necessary for  elements withou htmlelementselection, otherwise 
					// the performance is very bad. For instance, a simple text box with 8 char
					// needed more than 5 seconds of cpu timne
					IElementWrapper elem = NavigatorSelectedElement;
					// Only the first element is scrolled into view: the navigator's element, or
					// else the first entry of the wrapper list.
					if(scrollIntoView)
					{
						if (elem == null &&
							m_MultiWrapperSelection != null &&
							m_MultiWrapperSelection.Count > 0)
						{
							elem = m_MultiWrapperSelection[0];
						}
						if (elem != null)
							elem.ScrollElement.ScrollIntoView(true);
					}

					// Clear the current selection (if any)
					IHTMLSelectionObject selection = this.htmlEditor1.Document.GetSelection();
					if (selection != null)
						selection.Empty();
					// Select the selected element
					if (elem != null)
						((IHtmlBodyElement)body).createTextRange().MoveToElementText(elem.HtmlElement).Select();
				}
			}
			// This code was solved before, because of the fault "access to destroyed object"
			// when pressing the shift or the ctrl keys.
			catch (ArgumentException)
			{
			}
			catch (System.Runtime.InteropServices.COMException)
			{
			}
			finally
			{
				this.m_bIgnoreSelectionChange = false;
			}
		}

		/// <summary>
		/// An element that supports control selection and is accepted by the range needs nothing
		/// more. Any other element gets a Selected behavior, which is recorded only when its cookie
		/// is positive, so UnmarkSelectedElement never removes an invalid cookie.
		/// </summary>
		private void MarkSelectedElement(IElementWrapper elem, IHTMLControlRange2 ctrlRange)
		{
			if (ctrlRange != null && elem.UseHtmlElementSelection && ctrlRange.addElement(elem.HtmlElement) == 0)
				return;
			if (m_SelectedBehaviorCookies == null)
				m_SelectedBehaviorCookies = new Dictionary<IElementWrapper,int>();

			int behaviorCookie = elem.AddBehavior(BehaviorType.Selected);
			if (behaviorCookie > 0)
				m_SelectedBehaviorCookies.Add(elem, behaviorCookie);
		}

		/// <summary>
		/// Three sources, in order of priority: the navigator's single element, then the wrapper
		/// list, then the elements selected in the document, each wrapped. The iterator is lazy, so
		/// it reads the current state every time it is enumerated.
		/// </summary>
		private IEnumerable<IElementWrapper> SelectedElements
		{
			get
			{
				if (NavigatorSelectedElement != null)
					yield return NavigatorSelectedElement;
				else if (m_MultiWrapperSelection != null)
				{
					foreach (IElementWrapper elem in m_MultiWrapperSelection)
						yield return elem;
				}
				else
				{
					int count = htmlEditor1.SelectedCount;
					for (int i = 0; i < count; i++)
					{
						IHTMLElement oHTMLItem = htmlEditor1.SelectedItem(i);
						if (oHTMLItem != null)
						{
							yield return _WrapperManager.Get(oHTMLItem);
						}
					}
				}
			}
		}

		/// <summary>
		/// Built once per selection from SelectedElements. In read-only mode each adapter is
		/// wrapped in ReadOnlyProperties, so property grids cannot change it.
		/// </summary>
		public override System.Collections.ICollection SelectedObjects
		{
			get
			{
				if (m_CurrentSelection == null)
				{
					m_CurrentSelection = new List<object>();
					foreach (IElementWrapper wrapper in SelectedElements)
					{
						if (ReadOnly)
							m_CurrentSelection.Add(new ReadOnlyProperties<HtmlControlAdap>(wrapper.PropertyAdapter));
						else
							m_CurrentSelection.Add(wrapper.PropertyAdapter);
					}
				}
				return m_CurrentSelection;
			}
		}

		/// <summary>
		/// Counts the wrapper list when it exists, otherwise the document's selected items.
		/// </summary>
		public override int Count
		{
			get
			{
				if (m_MultiWrapperSelection != null)
					return m_MultiWrapperSelection.Count;
				return htmlEditor1.SelectedCount;
			}
		}

		#endregion

		/// <summary>
		/// Only a single element shown by the navigator yields an adapter; a multiple selection
		/// yields null.
		/// </summary>
		public HtmlControlAdap SelectedAdapter
		{
			get
			{
				IElementWrapper elem = NavigatorSelectedElement;
				if (elem != null)
					return elem.PropertyAdapter;
				return null;
			}
		}

		public override object SelectedObject
		{
			get
			{
				HtmlControlAdap adapter = SelectedAdapter;
				if (ReadOnly && adapter != null)
					return new ReadOnlyProperties<HtmlControlAdap>(adapter);
				return adapter;
			}
		}

		public override ICollection ObjectsToSave
		{
			get
			{
				return null;
			}
		}

		public override bool KeepSelection
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region Exec / QueryState

		/// <summary>
		/// Sentinel point meaning "at the caret". PasteHtmlAtScreenPoint and the expansion dialog
		/// in InsertToolboxItem compare against it instead of using a real screen position.
		/// </summary>
		private readonly Point CARET_POINT = new Point(-1,-1);

		/// <summary>
		/// Elements waiting for InitializeElement. Application_Idle drains the list, and
		/// AfterPastePending reads its count to decide whether DragDrop may close the drop undo
		/// unit.
		/// </summary>
		private readonly IList<IHTMLElement> m_ElementsToInitialize = new List<IHTMLElement>();

		/// <summary>
		/// Pairs each command key with a handler and, where given, a state query. Delete is routed
		/// to column deletion. Copy, Find and InsertToolboxItem have no query method of their own.
		/// </summary>
		private void InitializeCommandMap()
		{
			this.AddCommand(CommandKeys.WebEditor.InsertImage, HandleInsertImage, QueryInsertImage);
			this.AddCommand(CommandKeys.Core.Delete, HandleDeleteColumn, QueryReadOnly);

			// grid
			this.AddCommand(CommandKeys.WebEditor.Columns, HandleColumns, QueryColumns);
			this.AddCommand(CommandKeys.WebEditor.InsertGridColumn, HandleInsertColumn, QueryInsertColumn);
			this.AddCommand(CommandKeys.WebEditor.DeleteGridColumn, HandleDeleteColumn, QueryDeleteColumn);

			this.AddCommand(CommandKeys.WebEditor.GoToEvent, HandleGoToEvent, QueryGoToEvent);

			// text caption
			this.AddCommand(CommandKeys.WebEditor.EditCaption, HandleEditCaption, QueryEditCaption);

			// fieldset
			this.AddCommand(CommandKeys.WebEditor.EditContent, HandleEditContent, QueryEditContent);
            
			this.AddCommand(CommandKeys.WebEditor.AddRootForm, HandleAddRootForm, QueryAddRootForm);
			this.AddCommand(CommandKeys.WebEditor.ConvertToLayout, HandleConvertToLayout, QueryReadOnly);
            this.AddCommand(CommandKeys.WebEditor.SetAsRootForm, HandleSetAsRootForm, QuerySetAsRootForm);
			
			this.AddCommand(CommandKeys.IxroRen.InsertToolboxItem, HandleInsertToolboxItem);

			this.AddCommand(CommandKeys.Core.Cut, HandleCut, QueryReadOnly);
			this.AddCommand(CommandKeys.Core.Copy, HandleCopy);
			this.AddCommand(CommandKeys.Core.Paste, HandlePaste, QueryReadOnly);

			this.AddCommand(CommandKeys.Core.Find, HandleFind);
			this.AddCommand(CommandKeys.Core.FindNext, HandleFindNext, QueryFindNext);
			this.AddCommand(CommandKeys.Core.FindPrevious, HandleFindPrevious, QueryFindPrevious);
			this.AddCommand(CommandKeys.Core.FindNextSelection, HandleFindNextSelection, QueryFindNextSelection);
			this.AddCommand(CommandKeys.Core.FindPreviousSelection, HandleFindPreviousSelection, QueryFindPreviousSelection);
		}

		private bool QueryReadOnly(CommandData commandData, ref CommandStatus status)
		{
			// Enabled exactly when the editor is editable.
			status.Enable(!ReadOnly);
			return true;
		}

		// Insert Image
		private bool QueryInsertImage(CommandData commandData, ref CommandStatus status)
		{
			// Image insertion is offered only for a text selection, and is then enabled when the
			// editor is editable.
			if (htmlEditor1.IsTextSelectionType)
				status.Enable(!ReadOnly);
			else
				status.State = CommandState.NotSupported;
			return true;
		}
		/// <summary>
		/// Takes no parameters; any parameter throws ArgumentException. The image is inserted at
		/// the caret.
		/// </summary>
		private bool HandleInsertImage(CommandData commandData)
		{
			if (commandData.Parameters.Length != 0)
				throw new System.ArgumentException();
			DoInsertImage(CARET_POINT);
			return true;
		}

		/// <summary>
		/// Expects an IToolboxItem as the first parameter, with a DataObject as its drag data.
		/// Returns false when a step fails or when nothing is inserted.
		/// </summary>
		private bool HandleInsertToolboxItem(CommandData commandData)
		{
			if (commandData.Parameters.Length != 0)
			{
				IToolboxItem toolboxItem = commandData.Parameters[0] as IToolboxItem;
				if (toolboxItem != null)
				{
					DataObject dataObject = toolboxItem.DragDataObject as DataObject;
					if (dataObject != null && InsertToolboxItem(CARET_POINT, dataObject))
						return true;
				}
			}
			return false;
		}

		// Columns
		private bool QueryColumns(CommandData commandData, ref CommandStatus status)
		{
			// The Columns dialog applies to a selected grid or to one of its columns.
			if (NavigatorSelectedElement is GridWrapper || NavigatorSelectedElement is GridColumnWrapper)
				status.State = CommandState.Enabled;
			else
				status.State = CommandState.NotSupported;
			return true;
		}
		private bool QueryInsertColumn(CommandData commandData, ref CommandStatus status)
		{
			if (NavigatorSelectedElement is GridWrapper || NavigatorSelectedElement is GridColumnWrapper)
				status.Enable(!ReadOnly);
			else
				status.State = CommandState.NotSupported;
			return true;
		}

		/// <summary>
		/// A selected grid gives index 0; a selected column gives its Position and its grid. For
		/// example, a column at Position 3 gives index 3. Returns false when neither is selected.
		/// </summary>
		private bool GetSelectedGrid(out GridAdap gridAdap, out int index)
		{
			index = 0;
			gridAdap = SelectedAdapter as GridAdap;
			if (gridAdap == null)
			{
				IColumnAdap col = SelectedAdapter as IColumnAdap;
				if (col != null)
				{
					index = col.Position;
					gridAdap = col.Grid;
				}
			}
			return gridAdap != null;
		}

		/// <summary>
		/// Marking and rendering are suspended while the modal columns dialog is open and resumed
		/// when it closes.
		/// </summary>
		private bool HandleColumns(CommandData commandData)
		{
			if (commandData.Parameters.Length != 0)
				throw new System.ArgumentException();
			GridAdap grid;
			int index;
			if (GetSelectedGrid(out grid, out index))
			{
				m_MarkSelected = false;
				_WrapperManager.SuspendRender();
				using (GridColumns gridColumns = new GridColumns(grid.Wrapper as IGridControl))
					gridColumns.ShowDialog(this);
				_WrapperManager.ResumeRender();
				m_MarkSelected = true;
				return true;
			}
			return false;
		}

		private bool HandleInsertColumn(CommandData commandData)
		{
			if (commandData.Parameters.Length != 0)
				throw new System.ArgumentException();
			GridAdap grid;
			int index;
			if (GetSelectedGrid(out grid, out index))
			{
				// Passes the index minus one. A column at Position 3 passes 2; a selected grid
				// itself passes -1.
				grid.ShowInsertColumnDialog(index-1);
				return true;
			}
			return false;
		}

		// Delete Columns
		private bool QueryDeleteColumn(CommandData commandData, ref CommandStatus status)
		{
			// Column deletion is offered only when the navigator shows a single grid column.
			if (NavigatorSelectedElement is GridColumnWrapper)
				status.Enable(!ReadOnly);
			else
				status.State = CommandState.NotSupported;
			return true;
		}

		/// <summary>
		/// Handles both DeleteGridColumn and the core Delete key. It acts only on the wrapper list:
		/// column adapters are collected first and removed in a second loop. Returns false when
		/// there is no list or it holds no columns.
		/// </summary>
		private bool HandleDeleteColumn(CommandData commandData)
		{
			if (commandData.Parameters.Length != 0)
				throw new System.ArgumentException();
			if (m_MultiWrapperSelection != null)
			{
				IList<IColumnAdap> columns = new List<IColumnAdap>();
				foreach (IElementWrapper elem in m_MultiWrapperSelection)
				{
					if (elem is GridColumnWrapper)
						columns.Add((IColumnAdap) elem.PropertyAdapter);
				}
				if (columns.Count > 0)
				{
					foreach (IColumnAdap col in columns)
						col.RemoveColumn();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Names the property that holds the event for the selected element: images and read-only
		/// edits or grid columns use eventGX, text blocks and buttons use Event. Editable edits and
		/// other elements give null.
		/// </summary>
		private string GetSelectedEventNameProperty()
		{
			if (NavigatorSelectedElement is HtmlImageWrapper)
				return "eventGX";
			if (NavigatorSelectedElement is GxControlWrapper)
			{
				GxControlType typeControl = GxControlHelperUI.GetControlType(NavigatorSelectedElement.HtmlElement);
				if (typeControl == GxControlType.EDIT)
				{
					if (SelectedAdapter.GetPropertyValue<bool>("ReadOnly"))
						return "eventGX";
				}
				else if (typeControl == GxControlType.TEXTBLOCK)
				{
					return "Event";
				}
				else if (typeControl == GxControlType.BUTTON)
				{
					return "Event";
				}
			}
			else if (NavigatorSelectedElement is GridColumnWrapper)
			{
				if (SelectedAdapter.GetPropertyValue<bool>("ColReadOnly"))
					return "eventGX";
			}
			return null;
		}

		/// <summary>
		/// Si el objeto es un control form, entonces se abre el procedimiento correspondiente al EventName dado.
		/// </summary>
		private bool QueryGoToEvent(CommandData commandData, ref CommandStatus status)
		{
			// NotSupported when there is no element or it has no event property; Supported when it
			// has one; Enabled only when that property holds a reference that is programmable for
			// this object.
			status.State = CommandState.NotSupported;

			if (NavigatorSelectedElement == null)
				return true;

			string eventName = GetSelectedEventNameProperty();
			if(eventName == null)
				return true;

			status.State = CommandState.Supported;

			GxEventReference eventRef = SelectedAdapter.GetPropertyValue<GxEventReference>(eventName);
			if (eventRef != null && eventRef.IsProgramableEvent(Object))
			{
				status.State = CommandState.Enabled;
			}
			
			return true;
		}
		/// <summary>
		/// Si el objeto es un control form, entonces se abre el procedimiento correspondiente al EventName dado.
		/// </summary>
        private bool HandleGoToEvent(CommandData commandData)
        {
            // commandData is null when called from a double-click. A grid or free-style grid opens
            // its ControlName plus ".Load"; for example, Grid1 gives Grid1.Load. A selected column
            // does the same for its grid, but only on a double-click.
            if (commandData != null && commandData.Parameters.Length != 0)
                throw new System.ArgumentException();

            string controlName = null;
            if (SelectedAdapter is FreeStyleGridAdap)
                controlName = ((FreeStyleGridAdap)SelectedAdapter).GetPropertyValueString("ControlName");
            else if (SelectedAdapter is GridAdap)
				controlName = ((GridAdap)SelectedAdapter).GetPropertyValueString("ControlName");
			else if (SelectedAdapter is IColumnAdap && commandData == null)
                controlName = ((IColumnAdap)SelectedAdapter).Grid.GetPropertyValueString("ControlName");
            
			string eventName = null;
            if (controlName != null)
            {
                eventName = controlName + ".Load";
            }
            else
            {
                // For any other element, the value of its event property, converted to a string,
                // is the event to open.
                string eventProperty = GetSelectedEventNameProperty();
                if (eventProperty != null)
                {
                    object eventValue = SelectedAdapter.GetPropertyValue(eventProperty);
                    if (eventValue != null)
                        eventName = eventValue.ToString();
                }
            }

            if (eventName != null)
            {
                // Opens the object's Events part positioned at that event; returns false when no
                // event name was found.
                UIServices.Objects.Open(
					Object,
					OpenDocumentOptions.ObjectVersionPart(PartType.Events, new EventPosition(Object.Parts[PartType.Events],eventName)));
                return true;
            }
            return false;
        }

		// Text caption editing
		private bool QueryEditCaption(CommandData commandData, ref CommandStatus status)
		{
			// Caption editing is offered for text blocks and fieldsets, the elements HasCaption
			// accepts.
			if (NavigatorSelectedElement != null &&	HasCaption(NavigatorSelectedElement))
				status.Enable(!ReadOnly);
			else
				status.State = CommandState.NotSupported;
			return true;
		}

		/// <summary>
		/// Takes no parameters; any parameter throws ArgumentException.
		/// </summary>
		private bool HandleEditCaption(CommandData commandData)
		{
			if (commandData.Parameters.Length != 0)
				throw new System.ArgumentException();
			StartCaptionEditing();
			return true;
		}

		/// <summary>
		/// Offered only when the selected element is a FIELDSET.
		/// </summary>
		private bool QueryEditContent(CommandData commandData, ref CommandStatus status)
		{
			if (NavigatorSelectedElement != null && String.Compare(NavigatorSelectedElement.HtmlElement.GetTagName(), "FIELDSET", true) == 0)
				status.Enable(!ReadOnly);
			else
				status.State = CommandState.NotSupported;
			return true;
		}

		/// <summary>
		/// Puts the caret just after the fieldset's LEGEND: the range is collapsed to the legend's
		/// end and moved one character, so typed text goes into the group body. Returns false when
		/// the fieldset has no legend.
		/// </summary>
		private bool HandleEditContent(CommandData commandData)
		{
			if (commandData.Parameters.Length != 0)
				throw new System.ArgumentException();
			IHTMLElement caption = GetCaptionElement(NavigatorSelectedElement);
			if (caption == null)
				return false;

			IHTMLTxtRange range = ((IHtmlBodyElement) htmlEditor1.Document.GetBody()).createTextRange();
			range.MoveToElementText(caption);
			range.Collapse(false);
			range.Move("character", 1);
			range.Select();
			return true;
		}

		/// <summary>
		/// Offered only to a root-form multi-form editor. The label reads UseRootForm when the body
		/// holds nothing but whitespace, and AddRootForm otherwise.
		/// </summary>
		private bool QueryAddRootForm(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.NotSupported;
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null && multiFormEditor.IsRootForm)
			{
				bool containerEmpty = true;
				// Add to layout enabled when de editor is empty
				IHTMLDocument2 doc = htmlEditor1.Document;
				if (doc != null && doc.GetBody() != null)
				{
					string s = doc.GetBody().GetInnerHTML();
					containerEmpty = s == null || s.Trim().Length == 0;
				}

				if (containerEmpty)
					status.Text = Resources.Strings.UseRootForm;
				else
					status.Text = Resources.Strings.AddRootForm;

				status.Enable(!ReadOnly);
			}
			return true;
		}

		/// <summary>
		/// Silently sets the cached type description on the web form part, then adds a layout root
		/// form.
		/// </summary>
		private bool HandleAddRootForm(CommandData commandData)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
			{
				WebFormPart part = Part as WebFormPart;
				if (part != null)
					part.SilentSetPropertyValue("TYPE_DESCRIPTION_CACHE", "Web Layout");
				multiFormEditor.AddRootForm(MultiForm.Layout);
			}
			return true;
		}

		/// <summary>
		/// Sets the same cached description as HandleAddRootForm, then converts the form to a
		/// layout.
		/// </summary>
		private bool HandleConvertToLayout(CommandData commandData)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
			{
				WebFormPart part = Part as WebFormPart;
				if (part != null)
					part.SilentSetPropertyValue("TYPE_DESCRIPTION_CACHE", "Web Layout");
				multiFormEditor.ConvertTo(MultiForm.Layout);
			}
			return true;
		}

		/// <summary>
		/// Offered only to a multi-form editor that is not already the root form.
		/// </summary>
		private bool QuerySetAsRootForm(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.NotSupported;
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null && !multiFormEditor.IsRootForm)
			{
				status.Enable(!ReadOnly);
			}
			return true;
		}

		private bool HandleSetAsRootForm(CommandData commandData)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
			{
				multiFormEditor.SetAsRootForm();
			}
			return true;
		}

		/// <summary>
		/// Checked in order, and the first match wins: a web component opens its object; a layout
		/// creates its form when FormId is 0 and selects it; an editable text block or group starts
		/// caption editing; anything else goes to its event when that command is enabled.
		/// </summary>
		private void htmlEditor1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// WebPanel
			if(SelectedAdapter is WebCompAdap)
			{
				KBObject webCompDef = ((WebCompAdap)SelectedAdapter).WebComponent;
				if	(webCompDef != null)
					UIServices.Objects.Open(webCompDef, OpenDocumentOptions.CurrentVersion);
				return;
			}
			// Master Page Layout
			if (SelectedAdapter is LayoutAdap)
			{
				IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
				if (multiFormEditor != null)
				{
					LayoutAdap layoutAdap = (LayoutAdap)SelectedAdapter;
					if (layoutAdap.FormId == 0)
						layoutAdap.FormId = multiFormEditor.CreateForm(MultiForm.Layout);
					multiFormEditor.Select(layoutAdap.FormId);
				}
				return;
			}
			// GxControl
			if ((SelectedAdapter is GxControlAdap || SelectedAdapter is HtmlGroupAdap) && !ReadOnly && HasCaption(NavigatorSelectedElement))
			{
				StartCaptionEditing();
				return;
			}

			CommandStatus status = new CommandStatus(CommandState.Enabled);
			// QueryGoToEvent overwrites the initial state, so the event opens only when it reports
			// Enabled.
			if (QueryGoToEvent(null, ref status) && status.State == CommandState.Enabled)
			{
				HandleGoToEvent(null);
			}
		}

		/// <summary>
		/// The inner editor performs the cut. The clipboard HTML is then read as UTF-8 and handed
		/// to AddVariablesToDataObject together with this object.
		/// </summary>
		private bool HandleCut(CommandData commandData)
		{
			htmlEditor1.Exec(CommandKeys.Core.Cut, commandData);
			string content = GetUnicodeHtmlFromClipboard();
			HtmlEditorHelpers.AddVariablesToDataObject(null, content, false, this.Object);
			return true;
		}

		private bool HandleCopy(CommandData commandData)
		{
			htmlEditor1.Exec(CommandKeys.Core.Copy, commandData);
			string content = GetUnicodeHtmlFromClipboard();
			HtmlEditorHelpers.AddVariablesToDataObject(null, content, false, this.Object);
			return true;
		}

		/// <summary>
		/// Null data makes PasteDataObject read the clipboard. moveDrop is false, so pasted
		/// elements are initialized.
		/// </summary>
		private bool HandlePaste(CommandData commandData)
		{
			return PasteDataObject(null, CARET_POINT, false);
		}

		/// <summary>
		/// Returns the outliner's answer when the outliner is a command target; otherwise false.
		/// </summary>
		private static bool QueryOutliner(CommandKey commandKey, ref CommandStatus status)
		{
			IOutlinerService os = UIServices.Outliner;
			if (os != null)
			{
				ICommandTarget ct = os.GetOutliner() as ICommandTarget;
				if (ct != null)
					return ct.QueryState(commandKey, null, ref status);
			}
			return false;
		}

		private static bool QueryFindPreviousSelection(CommandData cmdData, ref CommandStatus status)
		{
			return QueryOutliner(CommandKeys.Core.FindPreviousSelection, ref status);
		}
		private static bool QueryFindNextSelection(CommandData cmdData, ref CommandStatus status)
		{
			return QueryOutliner(CommandKeys.Core.FindNextSelection, ref status);
		}
		private static bool QueryFindPrevious(CommandData cmdData, ref CommandStatus status)
		{
			return QueryOutliner(CommandKeys.Core.FindPrevious, ref status);
		}
		private static bool QueryFindNext(CommandData cmdData, ref CommandStatus status)
		{
			return QueryOutliner(CommandKeys.Core.FindNext, ref status);
		}

		/// <summary>
		/// Sends the command to the outliner; returns false when there is no outliner or it is not
		/// a command target.
		/// </summary>
		private static bool DispatchToOutliner(CommandKey commandKey)
		{
			IOutlinerService os = UIServices.Outliner;
			if (os != null)
			{
				ICommandTarget ct = os.GetOutliner() as ICommandTarget;
				if (ct != null)
				{
					UIServices.CommandDispatcher.Dispatch(ct, commandKey);
					return true;
				}
			}
			return false;
		}

		private static bool HandleFind(CommandData cmdData)
		{
			return DispatchToOutliner(CommandKeys.Core.Find);
		}
		private static bool HandleFindNext(CommandData cmdData)
		{
			return DispatchToOutliner(CommandKeys.Core.FindNext);
		}
		private static bool HandleFindPrevious(CommandData cmdData)
		{
			return DispatchToOutliner(CommandKeys.Core.FindPrevious);
		}
		private static bool HandleFindPreviousSelection(CommandData cmdData)
		{
			return DispatchToOutliner(CommandKeys.Core.FindPreviousSelection);
		}
		private static bool HandleFindNextSelection(CommandData cmdData)
		{
			return DispatchToOutliner(CommandKeys.Core.FindNextSelection);
		}

		/// <summary>
		/// Tried in order: registered commands, the inner editor, the drop-as commands (whose
		/// context must be DropAttributeListData, or ArgumentException is thrown), the attribute
		/// and variable selection dialogs, and the hot-tracking toggle.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (base.Exec(cmdKey, commandData))
				return true;

			if (htmlEditor1.Exec(cmdKey, commandData))
				return true;

			// Drop Attribute List
			if (cmdKey == CommandKeys.WebEditor.DropAsAttribute || cmdKey == CommandKeys.WebEditor.DropAsTable 
				|| cmdKey == CommandKeys.WebEditor.DropAsGrid || cmdKey == CommandKeys.WebEditor.DropAsFreeStyleGrid)
			{
				if (!(commandData.Context is DropAttributeListData))
					throw new ArgumentException();
				DoAttributeListDrop(cmdKey, (DropAttributeListData) commandData.Context);
				return true;
			}
			if (cmdKey == CommandKeys.IxroRen.SelectAttributes)
			{
				IEnumerable objs;
				if (SelectAttVarDomDialog(Jalnora.Packages.WebEditor.GxHtmlEditor.PackageResources.Strings.LoadString("InsertAttributeTitle"),
					String.Format(Jalnora.Packages.WebEditor.GxHtmlEditor.PackageResources.Strings.LoadString("InsertAttVarAction"), Jalnora.Packages.WebEditor.GxHtmlEditor.PackageResources.Strings.LoadString("Attribute")),
					TypedObjectKind.Attribute, out objs))
				{
					DoAttributeListDrop(new DropAttributeListData(objs));
				}
				return true;
			}
			if (cmdKey == CommandKeys.IxroRen.SelectVariables)
			{
				IEnumerable objs;
				if (SelectAttVarDomDialog(Jalnora.Packages.WebEditor.GxHtmlEditor.PackageResources.Strings.LoadString("InsertVariableTitle"),
					String.Format(Jalnora.Packages.WebEditor.GxHtmlEditor.PackageResources.Strings.LoadString("InsertAttVarAction"), Jalnora.Packages.WebEditor.GxHtmlEditor.PackageResources.Strings.LoadString("Variable")),
					TypedObjectKind.Variable, out objs))
				{
					DoAttributeListDrop(new DropAttributeListData(objs));
				}
				return true;
			}
			if (cmdKey == CommandKeys.IxroRen.ShowHotTrack)
			{
				ToggleHotTracking();
				return true;
			}

			return false;
		}

		/// <summary>
		/// Mirrors Exec. SelectDomains is reported Supported without being enabled, and Exec has no
		/// branch for it.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
		{
			if (base.QueryState(cmdKey, commandData, ref state))
				return true;

			if (htmlEditor1.QueryState(cmdKey, commandData, ref state))
                return true;
			
			if (cmdKey == CommandKeys.WebEditor.DropAsAttribute ||
				cmdKey == CommandKeys.WebEditor.DropAsTable ||
				cmdKey == CommandKeys.WebEditor.DropAsGrid ||
				cmdKey == CommandKeys.WebEditor.DropAsFreeStyleGrid ||
				cmdKey == CommandKeys.IxroRen.SelectAttributes || cmdKey == CommandKeys.IxroRen.SelectVariables)
			{
				state.Enable(!ReadOnly);
				return true;
			}
			if (cmdKey == CommandKeys.IxroRen.ShowHotTrack)
			{
				state.Checked = hotTrackingEnable;
				state.State = CommandState.Enabled;
				return true;
			}
			if (cmdKey == CommandKeys.IxroRen.SelectDomains)
			{
				state.State = CommandState.Supported;
				return true;
			}
			return false;
		}
		#endregion

		#region Toolbox

		/// <summary>
		/// The object is a master page when its WEB_COMP property equals Master.
		/// </summary>
		private bool IsMasterPage()
		{
			if (Object == null)
				return false;
			return Object.GetPropertyValue<string>("WEB_COMP") == "Master";
		}

		/// <summary>
		/// Null in read-only mode. The toolbox is rebuilt when the user-control definitions changed
		/// after the last build, and slot 0 is swapped between the master-page and the normal
		/// Controls category on every read.
		/// </summary>
		public ICategoryDescriptor[] Categories
		{
			get
			{
				if (ReadOnly)
					return null;
                
				if(mCategories != null)
				{
					if(m_updated < CalroRaServices.UserControlsManager.GetLastUpdate(UIServices.KB.WorkingEnvironment.DesignModel))
					{
						InitializeToolbox();
					}

					mCategories[0] = IsMasterPage() ? _CategoryElderenMasterPage : _CategoryElderen;
				}
				return mCategories;
			}
		}
		/// <summary>
		/// These fields are static, so every editor instance shares one toolbox. It is built from
		/// the document and language info of whichever instance runs InitializeToolbox.
		/// </summary>
		static DateTime m_updated = DateTime.MinValue;
		private static CategoryDescriptor[] mCategories;
		/// <summary>
		/// Marker strings stored as toolbox item data. InsertToolboxItem recognizes them and runs
		/// dialogs or caption editing instead of pasting them as HTML.
		/// </summary>
		private const string TOOLBOX_TEXTBLOCK = "Toolbox TextBlock";
		private const string TOOLBOX_GROUP = "Toolbox Group";
		internal const string TOOLBOX_ATTRIBUTE = "Toolbox Attribute";
		private const string TOOLBOX_GRID = "Toolbox Grid";
		private const string TOOLBOX_IMAGE = "Toolbox Image";

		private static CategoryDescriptor _CategoryElderen;
		private static CategoryDescriptor _CategoryElderenMasterPage;
		private static CategoryDescriptor _CategoryContainers;

		/// <summary>
		/// Rebuilds only when no toolbox exists yet or the user-control definitions are newer than
		/// the last build. Order: standard Controls and Containers, then a UserControls category
		/// when it has items, then the named categories, and finally the master-page variant of
		/// Controls.
		/// </summary>
		private void InitializeToolbox()
		{
            DateTime lastUpdated = CalroRaServices.UserControlsManager.GetLastUpdate(UIServices.KB.WorkingEnvironment.DesignModel);
			if (mCategories == null || m_updated < lastUpdated)
			{
                m_updated = lastUpdated;
				List<CategoryDescriptor> categories = new List<CategoryDescriptor>();

				_CategoryElderen = new CategoryDescriptor(Jalnora.Elderen.UI.Resources.Strings.Controls);
				_CategoryContainers = new CategoryDescriptor(Jalnora.Elderen.UI.Resources.Strings.Containers);
			
				categories.Add(_CategoryElderen);
				categories.Add(_CategoryContainers);

				#region Standard Items
				IHTMLDocument2 oHtmlDoc = htmlEditor1.Document;
				// Child controls
				_CategoryElderen.Add(new ToolboxHtmlItem("Image", Jalnora.Elderen.UI.Resources.Images.htmlImg, TOOLBOX_IMAGE));
				_CategoryElderen.Add(new ToolboxHtmlItem("TextBlock", Jalnora.Elderen.UI.Resources.Images.htmlTextBlock, TOOLBOX_TEXTBLOCK));
				_CategoryElderen.Add(new ToolboxHtmlItem("HyperLink", Jalnora.Elderen.UI.Resources.Images.Hyperlink, "<a href='http://'>HyperLink</a>"));
				 
				// The table item needs language info with an expansion manager; a table expansion
				// entry is preferred over a plain 3x3 table.
				if (m_LanguageInfo != null && m_LanguageInfo.ExpansionManager != null)
				{
                    IExpansionEntry tableExpansion = m_LanguageInfo.ExpansionManager.GetEntry("table");
					if (tableExpansion != null)
						_CategoryContainers.Add(new ToolboxExpansionItem(tableExpansion, Jalnora.Elderen.UI.Resources.Images.htmlTable));
					else
						_CategoryContainers.Add(new ToolboxHtmlItem("Table", Jalnora.Elderen.UI.Resources.Images.htmlTable, HtmlControlFactory.Table(3,3)));
				}
				_CategoryContainers.Add(new ToolboxHtmlItem("Section", Jalnora.Elderen.UI.Resources.Images.htmlDiv, "<div style=\"WIDTH: 100px; HEIGHT: 100px\"></div>"));
				_CategoryElderen.Add(new ToolboxHtmlItem("Button", Jalnora.Elderen.UI.Resources.Images.htmlButton, HtmlControlFactory.GxControl(oHtmlDoc, GxControlType.BUTTON)));
				_CategoryElderen.Add(new ToolboxHtmlItem("HorizontalRule", Jalnora.Elderen.UI.Resources.Images.htmlHr, "<hr>"));
				_CategoryContainers.Add(new ToolboxHtmlItem("Group", Jalnora.Elderen.UI.Resources.Images.htmlFieldset,TOOLBOX_GROUP));
				_CategoryElderen.Add(new ToolboxHtmlItem("AttributeOrVariable", Jalnora.Elderen.UI.Resources.Images.htmlAttribute,TOOLBOX_ATTRIBUTE));
				_CategoryContainers.Add(new ToolboxHtmlItem("Grid", Jalnora.Elderen.UI.Resources.Images.htmlGrid, TOOLBOX_GRID));
				_CategoryContainers.Add(new ToolboxHtmlItem("FreeStyleGrid", Jalnora.Elderen.UI.Resources.Images.htmlFreeStyleGrid, "<table freestyle='1'><tbody><tr><td></td></tr></tbody></table>"));
				_CategoryElderen.Add(new ToolboxHtmlItem("WebComponent", Jalnora.Elderen.UI.Resources.Images.WebComponent, HtmlControlFactory.GxControl(oHtmlDoc, GxControlType.WEB_COMPONENT)));
				_CategoryElderen.Add(new ToolboxHtmlItem("EmbeddedPage", Jalnora.Elderen.UI.Resources.Images.htmlEmbeddedPage, HtmlControlFactory.GxControl(oHtmlDoc, GxControlType.EMBEDDED)));
				_CategoryContainers.Add(new ToolboxHtmlItem("Layout", Jalnora.Elderen.UI.Resources.Images.htmlLayout, HtmlControlFactory.GxControl(oHtmlDoc, GxControlType.LAYOUT)));
				_CategoryElderen.Add(new ToolboxHtmlItem("ErrorViewer", Jalnora.Elderen.UI.Resources.Images.htmlErrorViewer, HtmlControlFactory.GxControl(oHtmlDoc, GxControlType.ERROR_VIEWER)));
				// Expansion entries flagged ShowInToolbox are added to the Controls category.
				if (m_LanguageInfo != null)
				{
					foreach (IExpansionEntry entry in m_LanguageInfo.ExpansionManager.Entries)
						if (entry.ShowInToolbox)
							_CategoryElderen.Add(new ToolboxExpansionItem(entry));
				}

				#endregion
				#region user controls
				Dictionary<string, CategoryDescriptor> allCategoryDescriptor = new Dictionary<string, CategoryDescriptor>();
				CategoryDescriptor userControlDescriptor = new CategoryDescriptor(Jalnora.Elderen.UI.Resources.Strings.UserControls);
				foreach (ControlDefinition ctrlDef in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(UIServices.KB.WorkingEnvironment.DesignModel))
				{
					// Skips definitions that set a ControlType, are deprecated, are included in
					// control info, or do not support the web.
					if (!string.IsNullOrEmpty(ctrlDef.ControlType) || ctrlDef.IsDeprecated || ctrlDef.IncludeInControlInfo || !GxControlHelper.UserControlSupportsWeb(ctrlDef))
						continue;

					ToolboxUserHtmlItem toolboxItem = new ToolboxUserHtmlItem(ctrlDef.Name, ctrlDef.Description, ctrlDef.GetIcon());

					// Each control is added to every category it names, and category descriptors
					// are shared by name. ctrlCategory stays null only when the control names no
					// category, and such controls go to UserControls.
					CategoryDescriptor ctrlCategory = null;
					foreach (string categoryName in ctrlDef.Categories)
					{
						if (!allCategoryDescriptor.TryGetValue(categoryName, out ctrlCategory))
						{
							ctrlCategory = new CategoryDescriptor(Jalnora.Elderen.UI.Resources.ResourcesHelper.GetString(categoryName));
							allCategoryDescriptor.Add(categoryName, ctrlCategory);
						}
						ctrlCategory.Add(toolboxItem);
					}
					if (ctrlCategory == null)
					{
						userControlDescriptor.Add(toolboxItem);
					}
					
				}

				if (userControlDescriptor.Items.Length > 0)
					categories.Add(userControlDescriptor);

				foreach (CategoryDescriptor descriptor in allCategoryDescriptor.Values)
					categories.Add(descriptor);
				#endregion
				// The master-page copy is derived from the Controls category and gains a
				// ContentPlaceHolder item; Categories puts it in slot 0 for master pages.
				mCategories = categories.ToArray();

				// Define the global category without TextBlock.
				_CategoryElderenMasterPage = new CategoryDescriptor(_CategoryElderen, true);
				// The specific Master page control.
				_CategoryElderenMasterPage.Add(new ToolboxHtmlItem("ContentPlaceHolder", Jalnora.Elderen.UI.Resources.Images.htmlContentPlaceHolder, HtmlControlFactory.GxControl(oHtmlDoc, GxControlType.CONTENT_PLACEHOLDER)));
			}
		}

		#endregion
		#region insert image

		/// <summary>
		/// Returns false when image selection is cancelled. Otherwise an IMG tag that carries the
		/// image reference is pasted and initialized.
		/// </summary>
		private bool DoInsertImage(Point ptScreen)
		{
			ISelectImageService selectService = Services.GetService<ISelectImageService>();
			LocalizableImageReference imageRef;
			if (!selectService.SelectImage(Object, out imageRef))
				return false;

			string html = String.Format("<IMG imagereference='{0}'/>", imageRef);
			return PasteHtmlAtScreenPoint(ptScreen, html, true);
		}

		#endregion
		#region caption text editing

		/// <summary>
		/// Wrapper whose caption is being edited in place. Selection changes, focus loss, Return or
		/// Escape, and UpdateData all end the editing through EndCaptionEditing.
		/// </summary>
		private IElementWrapper m_CaptionEditingElem;

		/// <summary>
		/// A fieldset's caption is its first LEGEND child, or null when it has none; for any other
		/// element it is the element itself.
		/// </summary>
		private static IHTMLElement GetCaptionElement(IElementWrapper wrapper)
		{
			if (wrapper == null)
				return null;
			if (String.Compare(wrapper.HtmlElement.GetTagName(), "FIELDSET", true) == 0)
			{
				IHTMLElementCollection children = (IHTMLElementCollection) wrapper.HtmlElement.GetChildren();
				for (int i = 0; i < children.GetLength(); i++)
				{
					IHTMLElement child = children.Item(i, 0) as IHTMLElement;
					if (child != null && String.Compare(child.GetTagName(), "LEGEND", true) == 0)
						return child;
				}
				return null;
			}
			return wrapper.HtmlElement;
		}

		/// <summary>
		/// True for text blocks and fieldsets; grids and other controls have no in-place caption.
		/// </summary>
		private static bool HasCaption(IElementWrapper wrapper)
		{
			return GxControlHelperUI.GetControlType(wrapper.HtmlElement) == GxControlType.TEXTBLOCK ||
				String.Compare(wrapper.HtmlElement.GetTagName(), "FIELDSET", true) == 0;
		}

		/// <summary>
		/// Commits any caption already being edited. The caption then shows the raw
		/// CaptionExpression as editable black-on-white text with all of it selected. Nothing
		/// happens when the element has no caption.
		/// </summary>
		private void StartCaptionEditing()
		{
			if (m_CaptionEditingElem != null)
				EndCaptionEditing(true);
			IHTMLElement caption = GetCaptionElement(NavigatorSelectedElement);
			if (caption == null)
				return;

			string captionExpression = NavigatorSelectedElement.PropertyAdapter.GetPropertyValueString("CaptionExpression");
			IHTMLStyle style = caption.GetStyle();
			if (style != null)
			{
				style.SetBackgroundColor("white");
				style.SetColor("black");
			}
			caption.SetAttribute("contentEditable", "true", 0);
			caption.SetInnerText(captionExpression);
			IHTMLTxtRange range = ((IHtmlBodyElement) htmlEditor1.Document.GetBody()).createTextRange();
			range.MoveToElementText(caption);
			range.Select();
			m_CaptionEditingElem = NavigatorSelectedElement;
		}

		/// <summary>
		/// Converts the typed text through the adapter. Silent mode turns contentEditable off and
		/// stores the value without notification; otherwise the value is set through the adapter's
		/// indexer. The editing field is cleared in every case.
		/// </summary>
		private void EndCaptionEditing(bool silent)
		{
			if (tagNavigator1 != null && NavigatorSelectedElement != null && m_CaptionEditingElem != null)
			{
				IHTMLElement caption = GetCaptionElement(NavigatorSelectedElement);
				if (caption != null)
				{
					string text = caption.GetInnerText();
					object value = m_CaptionEditingElem.PropertyAdapter.GetPropertyValueFromString("CaptionExpression", text);
					if (silent)
					{
						caption.SetAttribute("contentEditable", "false", 0);
						m_CaptionEditingElem.PropertyAdapter.SilentSetPropertyValue("CaptionExpression", value);
					}
					else
						m_CaptionEditingElem.PropertyAdapter["CaptionExpression"] = value;
				}
			}
			m_CaptionEditingElem = null;
		}

        /// <summary>
        /// PasteHtml selects the pasted element, so StartCaptionEditing finds it in the navigator
        /// and puts it in edit mode at once.
        /// </summary>
        private bool DoInsertTextBlock(Point ptScreen)
		{
			string html = HtmlControlFactory.GxControl(htmlEditor1.Document, GxControlType.TEXTBLOCK);
			if (!PasteHtmlAtScreenPoint(ptScreen, html, true))
				return false;
			StartCaptionEditing();
			return true;
		}

		/// <summary>
		/// Pastes an empty fieldset with a legend, then edits that legend in place.
		/// </summary>
		private bool DoInsertGroup(Point ptScreen)
		{
			string html = "<fieldset><legend></legend></fieldset>";
			if (!PasteHtmlAtScreenPoint(ptScreen, html, true))
				return false;
			StartCaptionEditing();
			return true;
		}

		#endregion

		#region variable colors

		/// <summary>
		/// Losing focus commits the caption with notification.
		/// </summary>
		private void htmlEditor1_FocusOut(object sender, DocumentEventArgs e)
		{
			if (m_CaptionEditingElem != null)
				EndCaptionEditing(false);
		}

		/// <summary>
		/// Renders pending wrapper changes, then synchronizes, so the saved document contains the
		/// latest edits.
		/// </summary>
		public override void BeforeSaveDocument()
		{
			base.BeforeSaveDocument();
			_WrapperManager.RenderNow();
			SynchronizeHtml();
		}

		#endregion

		#region Outliner

		/// <summary>
		/// Presents a wrapper as an outliner node. A null wrapper becomes the manager's
		/// NullWrapper, and equality and hashing delegate to the wrapper so rebuilt nodes still
		/// match.
		/// </summary>
		private class OutlinerItem : IOutlinerItem2, IOutlinerItem_DragDrop
		{
			public OutlinerItem(IElementWrapper elem, GxHtmlEditor edit)
			{
				if (elem == null)
					m_Element = edit.WrapperManager.NullWrapper;
				else
					m_Element = elem;
				m_Editor = edit;
			}

			private readonly IElementWrapper m_Element;
			private readonly GxHtmlEditor m_Editor;

			public IElementWrapper Element
			{
				get { return m_Element; }
			}

			/// <summary>
			/// New nodes are created on every read, one per child wrapper.
			/// </summary>
			public IOutlinerItem[] Children
			{
				get
				{
					ArrayList ret = new ArrayList();
					foreach (IElementWrapper child in m_Element.Children)
						ret.Add(new OutlinerItem(child, m_Editor));
					return (IOutlinerItem[]) ret.ToArray(typeof(IOutlinerItem));
				}
			}

			public bool HasChildren
			{
				get { return m_Element.HasChildren; }
			}

			public Image Image
			{
				get { return m_Element.Image; }
			}

			public string Text { get { return m_Element.DisplayName; } }

			/// <summary>
			/// Zero means this node has not added a hot-track behavior; OnMouseEnter adds at most
			/// one.
			/// </summary>
			int m_nBehaviorCookie;

			public void OnMouseEnter()
			{
				if (m_nBehaviorCookie == 0)
					m_nBehaviorCookie = m_Element.AddBehavior(BehaviorType.HotTracked);
			}

			public void OnMouseLeave()
			{
				m_Element.RemoveBehavior(m_nBehaviorCookie);
				m_nBehaviorCookie = 0;
			}

			/// <summary>
			/// Uses SelectType.None, so Ctrl-clicking in the outliner extends the wrapper list.
			/// </summary>
			public void OnSelect()
			{
				m_Editor.Select(m_Element);
			}

			public void Remove()
			{
				m_Element.PropertyAdapter.DeleteControl();
			}

			public IOutlinerItem Clone()
			{
				return new OutlinerItem(m_Element.Clone(), m_Editor);
			}

			/// <summary>
			/// Nothing can be added in read-only mode or from a node of another kind; otherwise the
			/// wrapper decides.
			/// </summary>
			public bool CanAdd(IOutlinerItem item)
			{
				if (m_Editor.ReadOnly)
					return false;
				OutlinerItem oi = item as OutlinerItem;
				if (oi == null)
					return false;
				return m_Element.CanAdd(oi.Element);
			}

			public IOutlinerItem Add(IOutlinerItem item)
			{
				OutlinerItem oi = item as OutlinerItem;
				if (oi != null)
				{
					IElementWrapper elem = m_Element.Add(oi.Element);
					if (elem != null)
						return new OutlinerItem(elem, m_Editor);
				}
				return null;
			}

			public IOutlinerItem Insert(IOutlinerItem afterItem, IOutlinerItem item)
			{
				OutlinerItem oi = item as OutlinerItem;
				OutlinerItem oia = afterItem as OutlinerItem;
				if (oia != null && oi != null)
				{
					IElementWrapper elem = m_Element.Insert(oia.Element, oi.Element);
					if (elem != null)
						return new OutlinerItem(elem, m_Editor);
				}
				return null;
			}

			public override bool Equals(object obj)
			{
				OutlinerItem oi = obj as OutlinerItem;

                if (oi == null)
                    return false;

				return this.Element.Equals(oi.Element);
			}

			public override int GetHashCode()
			{
				return Element.GetHashCode();
			}
		}

		/// <summary>
		/// Builds the path from the root down to the selected element by walking Parent links and
		/// reversing. For example, a cell inside a table inside the body gives [body, table, cell],
		/// so depth 1 matches the table.
		/// </summary>
		private class OutlinerSelectionResolver : IOutlinerSelectionResolver
		{
			public OutlinerSelectionResolver(IElementWrapper elem, GxHtmlEditor editor)
			{
				ArrayList selectionPath = new ArrayList();
				for (; elem != null; elem = elem.Parent)
					selectionPath.Add(elem);
				selectionPath.Reverse();
				m_SelectionPath = (IElementWrapper[]) selectionPath.ToArray(typeof(IElementWrapper));
				m_Editor = editor;
			}

			private readonly IElementWrapper[] m_SelectionPath;
			private readonly GxHtmlEditor m_Editor;

			public int SelectionCount
			{
				get { return 1; }
			}

			public bool IsSelected(IOutlinerItem item)
			{
				OutlinerItem oi = item as OutlinerItem;
				if (oi == null)
					return false;
				// Only the last element of the path counts as selected, consistent with a
				// SelectionCount of 1.
				return oi.Element.Equals(m_SelectionPath[m_SelectionPath.Length - 1]);
			}

			public bool ItemInSelectionPath(int nDeep, IOutlinerItem item)
			{
				OutlinerItem oi = item as OutlinerItem;
				if (oi == null)
					return false;
				if (nDeep >= m_SelectionPath.Length)
					return false;
				return oi.Element.Equals(m_SelectionPath[nDeep]);
			}

			/// <summary>
			/// The root is the first element of the path, or NullWrapper for an empty path.
			/// </summary>
			public IOutlinerItem SelectionRoot
			{
				get { return new OutlinerItem(m_SelectionPath.Length > 0 ? m_SelectionPath[0] : m_Editor.WrapperManager.NullWrapper, m_Editor); }
			}
		}

		/// <summary>
		/// A new node for the body wrapper is created on every read.
		/// </summary>
		public IOutlinerItem MainItem
		{
			get { return new OutlinerItem(_WrapperManager.Get(htmlEditor1.Document.GetBody()), this);  }
		}

		/// <summary>
		/// Null unless the navigator shows a single element.
		/// </summary>
		public IOutlinerSelectionResolver SelectionResolver
		{
			get
			{
				if (NavigatorSelectedElement != null)
					return new OutlinerSelectionResolver(NavigatorSelectedElement, this);
				return null;
			}
		}

		#endregion

		#region HotTracking

		/// <summary>
		/// Case-insensitive, because the type name is upper-cased before lookup in the list below.
		/// </summary>
		private static bool HasRedrawProblemInHotTracking(string type)
		{
			return m_RedrawProblemInHotTracking_ElementList.Contains(type.ToUpper());
		}

		private static readonly ICollection<string> m_RedrawProblemInHotTracking_ElementList = new List<string> (new string[]{"LEGEND",
			"GROUP", "IMAGE", "CELL"});

		/// <summary>
		/// The one element currently hot-tracked and its behavior cookie; zero means none.
		/// </summary>
		private IElementWrapper markedElem = null;
		private int markedCookie = 0;

		/// <summary>
		/// Toggled by the ShowHotTrack command and by pressing and releasing Ctrl on its own.
		/// </summary>
		private bool hotTrackingEnable = false;
		private Point m_LastHotTrackingPoint = Point.Empty;
		private IElementWrapper m_LastTooptipElement;

		/// <summary>
		/// Keeps the mark when the same element is still under the mouse. Leaving an element whose
		/// type is in the redraw list, with reload requested, schedules a delayed reload with the
		/// value 10 before its behavior is removed.
		/// </summary>
		private void MarkElement(IHTMLElement elem, bool needReload)
		{
			if (markedElem != null)
			{
				// Unmark only if it is not the same, to preserver the behaviors.
				if (markedElem.HtmlElement.Equals(elem))
					return;

				// Workaround because redraw is not working.
				if (needReload && HasRedrawProblemInHotTracking(markedElem.TypeName))
					htmlEditor1.ReloadDelayed(10);

				markedElem.RemoveBehavior(markedCookie);
			}
			if (elem != null)
			{
				markedElem = _WrapperManager.Get(elem);
				markedCookie = markedElem.AddBehavior(BehaviorType.HotTracked);
			}
			else
			{
				markedElem = null;
				markedCookie = 0;
			}
		}
		/// <summary>
		/// Hides the mark before flipping the flag, because HideHotTracking acts only while
		/// tracking is on, so turning it off clears the current mark.
		/// </summary>
		private void ToggleHotTracking()
		{
			HideHotTracking();
			hotTrackingEnable = !hotTrackingEnable;
		}

		private void ShowHotTracking(Point p, bool needReload)
		{
			if (hotTrackingEnable)
			{
				// No reload is requested when the point has not moved since the last call.
				if (needReload && m_LastHotTrackingPoint.Equals(p))
					needReload = false;
				m_LastHotTrackingPoint = p;
				IHTMLElement elem = htmlEditor1.Document.ElementFromPoint(p.X,p.Y);
				MarkElement(elem, needReload);
			}
		}

		private void HideHotTracking()
		{
			if (hotTrackingEnable)
				MarkElement(null, true);
		}

		/// <summary>
		/// Tooltips appear only while Ctrl is held. The same wrapper as last time is not shown
		/// again, and moving over empty space hides the tooltip.
		/// </summary>
		private void ShowTooltip(Point p)
		{
			if (UIServices.ToolTip != null)
			{
				if (NativeMethods.ControlKeyPressed)
				{
					IHTMLElement elem = htmlEditor1.Document.ElementFromPoint(p.X, p.Y);
					IElementWrapper elemWrapper = elem == null ? null : _WrapperManager.Get(elem);
					if (elemWrapper != null && elemWrapper.Equals(m_LastTooptipElement))
						return;
					m_LastTooptipElement = elemWrapper;
					if (elem != null)
						UIServices.ToolTip.ShowToolTip(htmlEditor1, elemWrapper);
					else
						HideTooltip();
				}
				else
					HideTooltip();
			}
		}

		private void HideTooltip()
		{
			if (m_LastTooptipElement != null)
			{
				UIServices.ToolTip.HideToolTip();
				m_LastTooptipElement = null;
			}
		}

		/// <summary>
		/// Receives client coordinates from the document's mouse event and drives both hot tracking
		/// and tooltips.
		/// </summary>
		internal void htmlEditor1_MouseMove(IHTMLEventObj eventObj)
		{
			Point p = new Point(eventObj.x,eventObj.y);
			ShowHotTracking(p, true);
			ShowTooltip(p);
		}

		/// <summary>
		/// After a new source is loaded, the body is prepared for display and that result becomes
		/// the synchronization baseline. One idle refresh of the hot-track mark is then scheduled.
		/// </summary>
		private void htmlEditor1_SourceChanged(object sender, HtmlSourceEventArgs e)
		{
			_WrapperManager.Get(htmlEditor1.Document.GetBody()).FixHtmlToShow(false);
			m_LastSyncronizedHtml = htmlEditor1.GetRawHtml();
			// The flag ensures that only one idle handler is registered however many source
			// changes arrive.
			lock(this)
			{
				if(!m_ShowHotTrackingOnIdle)
				{
					System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle_SourceChanged);
					m_ShowHotTrackingOnIdle = true;
				}
			}
		}

		bool m_ShowHotTrackingOnIdle = false;
		/// <summary>
		/// Refreshes the hot-track mark at the current cursor position without a reload, then
		/// unsubscribes.
		/// </summary>
		private void Application_Idle_SourceChanged(object sender, EventArgs e)
		{
			lock (this)
			{
				m_ShowHotTrackingOnIdle = false;
				ShowHotTracking(htmlEditor1.PointToClient(System.Windows.Forms.Cursor.Position), false);
				System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_SourceChanged);
			}
		}

		private void htmlEditor1_MouseLeave(object sender, EventArgs e)
		{
			HideHotTracking();
			HideTooltip();
		}

		#endregion

		#region Paste & Drop

		/// <summary>
		/// Makes pasted HTML comparable with the element's outer HTML. For example, &lt;DIV
		/// class="a"&gt;, CRLF, tab, &lt;/DIV&gt; becomes &lt;div class='a'&gt;&lt;/div&gt;.
		/// </summary>
		private static string NormalizeHtmlToCompare(string html)
		{
			// Traemos el texto a igual formato
			html = html.Replace("\r\n", "");
			html = html.Replace("\t", "");
			html = html.Replace('\"', '\'');
			html = html.ToLower();
			return html;
		}

		/// <summary>
		/// Pastes a fragment and then identifies the element it produced, prepares or initializes
		/// that element, and selects it. Returns false when there is no range or the paste throws.
		/// </summary>
		private bool PasteHtml(IHTMLTxtRange range, string html, bool initialize)
		{
			if (range == null)
				return false;
			// The paste and its follow-up changes share one undo unit; it is closed on both the
			// failure path and the success path.
			IUndoStack undoStackContainer = htmlEditor1.GetUndoManager("PasteHTML");
			try
			{
				range.PasteHTML(html);
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
				undoStackContainer.Close();
				return false;
			}
			html = NormalizeHtmlToCompare(html);
			IHTMLElement recen_pegado = range.ParentElement();
			IHTMLElementCollection elemCollection = recen_pegado.GetChildren() as IHTMLElementCollection;
			if (elemCollection != null)
			{
				// Scans backwards for the last child whose normalized outer HTML equals the
				// fragment; without a match, the range's parent stands for the pasted element.
				for (int i = elemCollection.GetLength() - 1; i >= 0; i--)
				{
					IHTMLElement item = elemCollection.Item(i, 0) as IHTMLElement;
					if (item != null && NormalizeHtmlToCompare(item.GetOuterHTML()).CompareTo(html) == 0)
					{
						recen_pegado = item;
						break;
					}
				}
			}
			IElementWrapper elem = _WrapperManager.Get(recen_pegado);
			using (new ScopedModelObjectCache())
			{
				// initialize runs InitializeElement for new content. Moved content keeps its
				// identity and is only prepared for display.
				if (initialize)
					OnAfterPaste(elem);
				else
					// This element needs to be transformed for the design surface.
					elem.FixHtmlToShow(false);
			}
			try
			{
				// The pasted element becomes the only selected one, without scrolling; the finally
				// block restores scrolling for later selections.
				m_ScrollIntoViewSelectedElement = false;
				Select(elem, SelectType.Outlining);
			}
			finally
			{
				m_ScrollIntoViewSelectedElement = true;
			}
			undoStackContainer.Close();

			return true;
		}

		/// <summary>
		/// The caret sentinel pastes at the current selection. Any other point is converted from
		/// screen to client coordinates and a fresh body text range is moved there.
		/// </summary>
		private bool PasteHtmlAtScreenPoint(Point ptScreen, string html, bool initialize)
		{
			if (ptScreen.Equals(CARET_POINT))
				return PasteHtmlAtCurrentPosition(html, initialize);
			Point ptClient = this.htmlEditor1.PointToClient(ptScreen);
			IHTMLTxtRange range = ((IHtmlBodyElement) htmlEditor1.Document.GetBody()).createTextRange();
			range.MoveToPoint(ptClient.X, ptClient.Y);
			return PasteHtml(range, html, initialize);
		}

		#region Task ends html load/paste

		private bool PasteHtmlAtCurrentPosition(string html, bool initialize)
		{
			IHTMLTxtRange range = htmlEditor1.GetTextRange();
			if (range == null)
				return false;
			// Collapsing to the end keeps the selected content and inserts after it.
			range.Collapse(false);
			return PasteHtml(range, html, initialize);
		}

		private void OnAfterPaste(IElementWrapper wrapper)
		{
			using (new ScopedModelObjectCache())
				wrapper.InitializeElement();
		}

		/// <summary>
		/// True while elements wait for idle initialization; DragDrop then leaves the undo unit
		/// open for Application_Idle to close.
		/// </summary>
		private bool AfterPastePending
		{
			get { return m_ElementsToInitialize.Count > 0; }
		}

		#endregion

		#endregion
		#region Drag support

		/// <summary>
		/// Initializes queued elements in one model cache scope, then closes the drop undo unit
		/// that DragDrop left open because initialization was pending.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
			if (m_ElementsToInitialize.Count > 0)
			{
				using (new ScopedModelObjectCache())
				{
					foreach (IHTMLElement el in m_ElementsToInitialize)
						OnAfterPaste(_WrapperManager.Get(el));
				}
				m_ElementsToInitialize.Clear();
				
				if (m_DropUndoStack != null)
				{
					m_DropUndoStack.Close();
					m_DropUndoStack = null;
				}
			}
		}

		#region Drop Behavior

		/// <summary>
		/// Data being dragged over the editor; set in DragEnter and cleared on leave and drop.
		/// </summary>
		private IDataObject m_DragObject;
		/// <summary>
		/// True when the drag moves the selection's absolutely positioned elements instead of
		/// dropping new content.
		/// </summary>
		private bool m_DragAbsolute;
		/// <summary>
		/// Screen points of the absolute drag: where it started and where the last incremental move
		/// ended.
		/// </summary>
		private Point m_DragLastPosition, m_DragStartPosition;
		/// <summary>
		/// Undo unit opened in DragEnter that groups all changes made by this drag.
		/// </summary>
		private IUndoStack m_DropUndoStack;
		/// <summary>
		/// Undo step count when the unit was opened; used to count moves made since and to check
		/// whether the drop changed anything.
		/// </summary>
		private int m_DropStartUndoSteps;
		private const int MAX_MOVE_STEPS = 50;
		/// <summary>
		/// Recorded in DragOver so that a right-button drop of attributes or variables shows a menu
		/// instead of dropping at once.
		/// </summary>
		private bool m_DragUsingRightButton;

		/// <summary>
		/// Element highlighted as the current drop target, with its hot-track cookie and, for
		/// elements with drop points, its drop-point cookie.
		/// </summary>
		private IElementWrapper m_xCurrentElement;
		private int m_nBehaviorCookie1;
		private int m_nBehaviorCookie2;

		private void RemoveDragBehavior()
		{
			if (m_xCurrentElement != null)
			{
				m_xCurrentElement.RemoveBehavior(m_nBehaviorCookie1);
				m_nBehaviorCookie1 = 0;
				if (m_xCurrentElement.HasDropPoints)
				{
					m_xCurrentElement.RemoveBehavior(m_nBehaviorCookie2);
					m_nBehaviorCookie2 = 0;
				}
				m_xCurrentElement = null;
			}
		}

		/// <summary>
		/// Null or the same element leaves the highlight unchanged. Otherwise the old highlight is
		/// removed, and the new element is highlighted only if it accepts the dragged data.
		/// </summary>
		private void AddDragBehavior(IElementWrapper elem)
		{
			if (elem != null && !elem.Equals(m_xCurrentElement))
			{
				RemoveDragBehavior();
				if (elem.CanDrop(m_DragObject))
				{
					m_nBehaviorCookie1 = elem.AddBehavior(BehaviorType.HotTracked);
					if (elem.HasDropPoints)
						m_nBehaviorCookie2 = elem.AddBehavior(BehaviorType.DropPoint);
					m_xCurrentElement = elem;
				}
			}
		}

		#endregion

		// Debe retornar el elemento que de acuerdo al punto del mouse sera el elemento al cual se le pondra
		// el background con la técnica de HotTRacking
		private IElementWrapper ElementFromScreenPoint(int x, int y)
		{
			// Converts screen to client coordinates and gets the wrapper under that point;
			// elements with drop points also mark the exact insertion point.
			Point ptClient = htmlEditor1.PointToClient(new Point(x, y));
			IHTMLElement oHtmlElem = htmlEditor1.Document.ElementFromPoint(ptClient.X, ptClient.Y);
			IElementWrapper elem = _WrapperManager.Get(oHtmlElem);
			if(elem.HasDropPoints)
				elem.MarkDropPoint(oHtmlElem, ptClient);
			return elem;
		}

		private void htmlEditor1_DragEnter(object sender, DragEventArgs e)
		{
			htmlEditor1.PrepareManualDrop();
			m_DragObject = e.Data;
			// One undo unit spans the whole drag; its starting step count is used to detect
			// changes.
			m_DropUndoStack = htmlEditor1.GetUndoManager("DropHtml");
			m_DropStartUndoSteps = m_DropUndoStack.UndoSteps;
			m_DragAbsolute = AreAbsoluteElements();
			if (m_DragAbsolute)
			{
				// Coordinates are truncated to 16 bits by the short casts, in the same way in
				// every drag handler.
				m_DragStartPosition = m_DragLastPosition = new Point((short)(e.X), (short)(e.Y));
			}
			// The initial effect is computed at once rather than waiting for the first DragOver.
			htmlEditor1_DragOver(sender, e);
		}

		/// <summary>
		/// True only for HTML data from this same object, or with no source object key, when every
		/// selected element has absolute position. An empty selection also gives true.
		/// </summary>
		private bool AreAbsoluteElements()
		{
			if (!m_DragObject.GetDataPresent(DataFormats.Html))
				return false;
			// We can only mode the selected control if the HTML Source is a KBObject
			// and is is the same KBObject.
			if (m_DragObject.GetDataPresent("Elderen.HtmlKBObject"))
			{
				// Retrieve GxHTML EntityKey
				EntityKey gxHtmlKey = m_DragObject.GetData("Elderen.HtmlKBObject") as EntityKey;

				if (!this.Object.Key.Equals(gxHtmlKey))
					return false;
			}
			foreach (IElementWrapper elem in SelectedElements)
			{
				if (String.Compare(elem.HtmlElement.GetStyle().GetPosition(), "absolute", true) != 0)
					return false;
			}
			return true;
		}

		private void MoveSelectedElements(Point toPos, Point fromPos)
		{
			// For example, moving from (100,50) to (110,45) shifts every selected element 10
			// pixels right and 5 pixels up.
			int cx = toPos.X - fromPos.X, cy = toPos.Y - fromPos.Y;
			foreach (IElementWrapper elem in SelectedElements)
			{
				IHTMLStyle style = elem.HtmlElement.GetStyle();
				style.SetPixelLeft(style.GetPixelLeft() + cx);
				style.SetPixelTop(style.GetPixelTop() + cy);
			}
		}

		/// <summary>
		/// Closes and undoes everything done during the drag so far, reopens a unit, and applies
		/// one move from the start point, so the accumulated steps collapse into a single move.
		/// </summary>
		private void UndoAndMoveSelectedElements(Point toPos)
		{
			m_DropUndoStack.Close();
			htmlEditor1.Undo();
			m_DropUndoStack = htmlEditor1.GetUndoManager("DropHtml");
			m_DropStartUndoSteps = m_DropUndoStack.UndoSteps;
			MoveSelectedElements(toPos, m_DragStartPosition);
		}

		private void htmlEditor1_DragOver(object sender, DragEventArgs e)
		{
			DragDropEffects allowedEffect = e.AllowedEffect;

			// Absolute elements behavior (for instance, moving a label or text block to other position)
			if (m_DragAbsolute)
			{
				// An absolute drag is always reported as a move.
				allowedEffect = DragDropEffects.Move;

				Point pt = new Point((short)(e.X), (short)(e.Y));
				// As written, the undo-and-move branch runs while fewer than MAX_MOVE_STEPS steps
				// have accumulated. For example, with 10 steps at the start and 30 now, 60 > 30.
				// Because that branch resets the starting count, the condition usually stays true.
				if (m_DropStartUndoSteps + MAX_MOVE_STEPS > m_DropUndoStack.UndoSteps)
				{	// When MAX_MOVE_STEPS have passed, 
					// Undo the operations, and perform a new MoveTo in batch. (only one paste operation will be performed!)
					UndoAndMoveSelectedElements(pt);
				}
				else
				{
					// Leave the current position, and relocate to the desired position. 
					// Paste operations could be performed, but it's very cost operation in order to have a nice fast moving operations.
					MoveSelectedElements(pt, m_DragLastPosition);
					m_DragLastPosition = pt;
				}
			}
			else
			{
				// Highlights the target under the mouse. When dragging HTML from this same object,
				// a target inside any selected element is refused, so an element cannot be dropped
				// into itself.
				IElementWrapper elem = ElementFromScreenPoint((short)(e.X), (short)(e.Y));
				AddDragBehavior(elem);

				// Check circular dependency
				if (m_DragObject.GetDataPresent(DataFormats.Html) && m_DragObject.GetDataPresent("Elderen.HtmlKBObject"))
				{
					// Retrieve GxHTML EntityKey
					EntityKey gxHtmlKey = m_DragObject.GetData("Elderen.HtmlKBObject") as EntityKey;
					// Check both objects are the same.
					if (this.Object.Key.Equals(gxHtmlKey))
					{
						// Find drop element from a list of parents
						// Check if the drop container is contained on any of the selection elements
						foreach (IElementWrapper current in this.SelectedElements)
						{
							if (HtmlEditorHelpers.Contains(current, elem))
							{
								allowedEffect = DragDropEffects.None;
								break;
							}
						}
					}
				}

				// KeyState bit 8 is the Ctrl key. Ctrl, or a source that does not allow moving,
				// gives Copy; otherwise Move; a target that cannot accept the data gives None.
				if (allowedEffect != 0)
				{
					if (elem.CanDrop(m_DragObject))
					{
						// Copy if control/left drag, move if shift/right drag
						if ((e.KeyState & 8) == 8 ||
							(allowedEffect & DragDropEffects.Move) == 0)
							allowedEffect = DragDropEffects.Copy;
						else
							allowedEffect = DragDropEffects.Move;
					}
					else
						allowedEffect = DragDropEffects.None;
				}
			}

			// DragEventArgs exposes AllowedEffect without a setter, so the private allowedEffect
			// field is written by reflection; this relies on that field name existing in the
			// runtime.
			e.GetType().GetField("allowedEffect", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(e, allowedEffect);

			// KeyState bit 2 is the right mouse button.
			m_DragUsingRightButton = (e.KeyState & 2) == 2;		// Mouse right button is being pressed.
		}

		/// <summary>
		/// Clears the drag state. Only non-absolute drags added a highlight, so only they remove
		/// one.
		/// </summary>
		private void htmlEditor1_DragLeave(object sender, EventArgs e)
		{
			m_DragObject = null;
			m_DropUndoStack = null;
			if (!m_DragAbsolute)
				RemoveDragBehavior();
		}

		private void htmlEditor1_DragDrop(object sender, DragEventArgs e)
		{
			bool bInsert = false;
			// A drop without Ctrl is a move, matching the effect chosen in DragOver.
			bool bMove = (e.KeyState & 8) != 8;

			Point ptScreen = new Point((short)(e.X), (short)(e.Y));

			DragDropEffects allowedEffect;
			// Absolute drags finish with one batched move and announce the new selection; other
			// drags use the target's custom drop, or PasteDataObject at the drop point.
			if (m_DragAbsolute)
			{
				UndoAndMoveSelectedElements(ptScreen);
				htmlEditor1.TriggerSelectionChanged();
			}
			else
			{
				RemoveDragBehavior();
				IElementWrapper elem = ElementFromScreenPoint(ptScreen.X, ptScreen.Y);
				if (elem.IsCustomDrop)
				{
					if (elem.CanDrop(m_DragObject))
						bInsert = elem.DoDrop(m_DragObject, bMove);
				}
				else
				{
					Focus();
					if (PasteDataObject(m_DragObject, ptScreen, bMove))
						bInsert = true;
				}
			}
			if (bInsert)
			{
				if(bMove)
					allowedEffect = DragDropEffects.Move;
				else
					allowedEffect = DragDropEffects.Copy;
			}
			else
				allowedEffect = DragDropEffects.None;

			e.GetType().GetField("allowedEffect", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(e, allowedEffect);

			// With no initialization pending, the undo unit is closed only if the drop added
			// steps. Otherwise it stays open until Application_Idle closes it.
			if (!AfterPastePending)
			{
				if (m_DropStartUndoSteps < m_DropUndoStack.UndoSteps)
					m_DropUndoStack.Close();
				m_DropUndoStack = null;
			}
			m_DragObject = null;
		}

		/// <summary>
		/// Markers that delimit the fragment inside the clipboard's HTML Format payload.
		/// </summary>
		private const string START_MARK = "<!--StartFragment-->";
		private const string END_MARK = "<!--EndFragment-->";

		/// <summary>
		/// Null data means the clipboard. HTML is the first choice, then toolbox items, attributes
		/// or variables, and finally KB objects. Returns false when nothing could be inserted.
		/// </summary>
		private bool PasteDataObject(IDataObject data, Point ptScreen, bool moveDrop)
		{
			bool useClipboard = data == null;
			if (useClipboard)
				data = Clipboard.GetDataObject();

			if (data.GetDataPresent(DataFormats.Html)) // Drop HTML with Variables
			{
				string content = null;
				// The clipboard is read through the native API so the raw UTF-8 bytes can be
				// decoded directly.
				if (useClipboard)
					content = GetUnicodeHtmlFromClipboard();
				if (content == null)
				{
					content = data.GetData(DataFormats.Html).ToString();
					// Data-object HTML containing the markers is re-encoded with the default code
					// page and decoded as UTF-8, which recovers non-ASCII characters that were
					// decoded with the wrong encoding.
					if (content.IndexOf(START_MARK) != -1)
						content = Encoding.UTF8.GetString(Encoding.Default.GetBytes(content));
				}
				// Keeps only the text between the markers. For example, with the start marker at
				// index 100, its 20 characters end at 120, and an end marker at 180 gives the 60
				// characters in between.
				int indiceInicio = content.IndexOf(START_MARK);
				if (indiceInicio != -1)
				{
					indiceInicio += START_MARK.Length;
					int indiceFin = content.IndexOf(END_MARK, indiceInicio);
					if (indiceFin != -1)
						content = content.Substring(indiceInicio, indiceFin - indiceInicio);
				}

				// Initialize Variables from the source!!!
				// note: in this case, persists = false ! don't persist grammar data (just a preview)
				// in the moveOperation, persists = true
				HtmlEditorHelpers.MakeVariablesAsLocal(useClipboard ? null : data, ref content, false, this.Document);
				// Moved content is not initialized again, since it already exists; copied or
				// pasted content is.
				return PasteHtmlAtScreenPoint(ptScreen, content, !moveDrop);
			}
			if (IsToolboxItem(data))
			{
				return InsertToolboxItem(ptScreen, data);
			}
			// From here on, a clipboard paste passes null to the drag-and-drop service instead of
			// the clipboard data object.
			if (useClipboard)
				data = null;
			if (UIServices.DragAndDrop.HasObjects<Jalnora.Elderen.Common.Objects.Attribute>(data) || UIServices.DragAndDrop.HasData<Variable>(data))
			{
				DropAttributeListData dalData = new DropAttributeListData(data, ptScreen);
				// A right-button drag shows the DropAttribute menu, so the user picks the layout;
				// otherwise DoAttributeListDrop chooses it from the count.
				if (m_DragUsingRightButton)
					UIServices.Menu.ShowContextMenu(Package.My.Id, "DropAttribute", ptScreen, dalData);
				else
					DoAttributeListDrop(dalData);
				return true;
			}
			if (UIServices.DragAndDrop.HasObjects(data))
			{
				// Only the first object that produces HTML is inserted. A structured object whose
				// variable could not be pasted lets the loop go on to the next object.
				foreach (KBObject dragObject in UIServices.DragAndDrop.GetObjects(data))
				{
					// Si el objeto es un WebComponent.
					if (WebComponentConverter.IsWebComponent(dragObject))
					{
						string html = HtmlControlFactory.WebComponent(htmlEditor1.Document, dragObject);
						PasteHtmlAtScreenPoint(ptScreen, html, true);
						return true;
					}
					eDBType structuredType;
					if (StructureHelper.IsStructuredObject(dragObject, out structuredType))
					{
						// SDT Variable
						IGxDocumentPart variablesDocumentPart = Document.GetDocumentPart(PartType.Variables);
						if (variablesDocumentPart != null)
						{
							VariablesPart variablesPart = variablesDocumentPart.Part as VariablesPart;
							if (variablesPart != null)
							{
								// A new variable is created for the structured type, named after
								// the dragged object with a unique name, and added to the
								// Variables part before pasting.
								Variable v = new Variable(variablesPart);
								v.Name = variablesPart.GetNewName(dragObject.Name);
								v.Type = structuredType;
								v["ATTCUSTOMTYPE"] = AttCustomType.CreateFromObject(dragObject, structuredType);
								Mode variablesMode = variablesPart.Mode;
								variablesPart.Variables.Add(v);
								if (PasteVariable(ptScreen, v))
								{
									variablesPart.OnInvalidate();
									return true;
								}
								// When the paste fails, the variable is removed and the part's
								// previous mode is restored.
								variablesPart.Variables.Remove(v);
								variablesPart.Mode = variablesMode;
							}
						}
					}
					else
					{
						// Else if the object is referenceable as an attribute or variable.
						string html = HtmlControlFactory.GxObjectComponent(htmlEditor1.Document, dragObject);
						// Objects that are neither web components nor structured are inserted as
						// the attribute or variable component that HtmlControlFactory builds for
						// them.
						PasteHtmlAtScreenPoint(ptScreen, html, true);
						return true;
					}
				}
			}
			return false;
		}

		#endregion

		#region Paste & Drop

		#region Clipboard

		/// <summary>
		/// Native clipboard and global-memory functions, used by GetUnicodeHtmlFromClipboard to
		/// read the HTML Format bytes.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "GetClipboardData", SetLastError = true)]
		static extern IntPtr GetClipboardData(uint uFormat);

		[DllImport("user32.dll", EntryPoint = "OpenClipboard", SetLastError = true)]
		static extern bool OpenClipboard(IntPtr hWndNewOwner);

		[DllImport("user32.dll", EntryPoint = "CloseClipboard", SetLastError = true)]
		static extern bool CloseClipboard();

		[DllImport("user32.dll", EntryPoint = "RegisterClipboardFormatA", SetLastError = true)]
		static extern uint RegisterClipboardFormatA(string lpszFormat);

		[DllImport("user32.dll", EntryPoint = "IsClipboardFormatAvailable", SetLastError = true)]
		static extern bool IsClipboardFormatAvailable(uint format);

		[DllImport("kernel32.dll", EntryPoint = "GlobalLock", SetLastError = true)]
		static extern IntPtr GlobalLock(IntPtr hMem);

		[DllImport("kernel32.dll", EntryPoint = "GlobalSize", SetLastError = true)]
		static extern uint GlobalSize(IntPtr hMem);

		[DllImport("kernel32.dll", EntryPoint = "GlobalUnlock", SetLastError = true)]
		static extern IntPtr GlobalUnlock(IntPtr hMem);

		#endregion

		/// <summary>
		/// Returns the clipboard's HTML Format payload decoded as UTF-8, or null when the format is
		/// absent or the clipboard cannot be opened. The byte count comes from GlobalSize, which
		/// can exceed the payload, so trailing bytes may appear as extra characters after the end
		/// marker.
		/// </summary>
		private string GetUnicodeHtmlFromClipboard()
		{
			uint uFormat = RegisterClipboardFormatA("HTML Format");
			if (IsClipboardFormatAvailable(uFormat))
			{
				if (OpenClipboard(Handle))
				{
					IntPtr hHtmlCBText = GetClipboardData(uFormat);
					IntPtr strHtml = GlobalLock(hHtmlCBText);
					uint len = GlobalSize(hHtmlCBText);
					byte[] result = new byte[(int)len];
					System.Runtime.InteropServices.Marshal.Copy(strHtml, result, 0, (int)len);
					string html = Encoding.UTF8.GetString(result);
					GlobalUnlock(hHtmlCBText);
					CloseClipboard();
					return html;
				}
			}
			return null;
		}
		#endregion
		#region Toolbox

		/// <summary>
		/// Toolbox drags carry either an HTML control string or an expansion entry.
		/// </summary>
		private static bool IsToolboxItem(IDataObject dragObject)
		{
			return dragObject.GetDataPresent("Elderen.HtmlControl") ||
				dragObject.GetDataPresent("Elderen.HtmlExpansion");
		}

		/// <summary>
		/// The "Elderen.HtmlControl" string is either one of the TOOLBOX_ markers, which open a
		/// dialog or start caption editing, or literal HTML that is pasted as is. Returns true
		/// whenever a known format is present, even if a dialog was cancelled.
		/// </summary>
		private bool InsertToolboxItem(Point ptScreen, IDataObject dragObject)
		{
			#region gx control
			if (dragObject.GetDataPresent("Elderen.HtmlControl"))
			{
				string html = dragObject.GetData("Elderen.HtmlControl").ToString();
				// The attribute marker opens the single-selection dialog. A result that is not a
				// typed object becomes a plain edit control; typed objects go through
				// DoAttributeListDrop.
				if (html.Equals(TOOLBOX_ATTRIBUTE))
				{
					AttributeVariableDialogInfo options = new AttributeVariableDialogInfo();
					options.Object = Object;
					options.Document = DocumentPart.GetDocument();
					options.DialogTitle = Resources.Strings.InsertAttVar;
					options.DialogAction = Resources.Strings.CreateNewAttVar;
					options.Filter = TypedObjectKind.AttAndVar;
					IList<object> list = Jalnora.Elderen.Common.Services.IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(options);
					if (list.Count > 0)
					{
						IHTMLDocument2 oHtmlDoc = htmlEditor1.Document;
						if (!(list[0] is ITypedObject))
						{
							html = HtmlControlFactory.GxControl(oHtmlDoc, GxControlType.EDIT);
							PasteHtmlAtScreenPoint(ptScreen, html, true);
						}
						else
						{
							DoAttributeListDrop(new DropAttributeListData(list, ptScreen));
						}
					}
				}
				else if(html.Equals(TOOLBOX_GRID))
				{
					// Insert a grid control
					AttributeVariableDialogInfo options = new AttributeVariableDialogInfo();
					// The grid marker allows multiple selection. After the grid is dropped, the
					// pasted grid is selected, so its columns dialog opens straight away.
					options.MultiSelection = true;
					options.Object = this.Object;
					options.Document = DocumentPart.GetDocument();
					options.DialogTitle = Jalnora.Packages.Editors.Web.Resources.Strings.InsertGrid;
					options.DialogAction = Jalnora.Packages.Editors.Web.Resources.Strings.CreateNewGridControl;
					options.Filter = TypedObjectKind.AttAndVar;
					IList<object> list = Jalnora.Elderen.Common.Services.IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(options);
					if (list.Count > 0)
					{
						DropAttributeListData droppedData = new DropAttributeListData(list, ptScreen);
						if (DoAttributeListDrop(CommandKeys.WebEditor.DropAsGrid, droppedData))
						{
							GridAdap grid = SelectedAdapter as GridAdap;
							if (grid != null)
							{
								using (GridColumns columns = new GridColumns(grid.Wrapper as IGridControl))
									columns.ShowDialog(this);
							}
						}
					}
				}
				else if (html.Equals(TOOLBOX_IMAGE))
				{
					// Insert an image
					DoInsertImage(ptScreen);
				}
				else if (html.Equals(TOOLBOX_TEXTBLOCK))
				{
					DoInsertTextBlock(ptScreen);
				}
				else if (html.Equals(TOOLBOX_GROUP))
				{
					DoInsertGroup(ptScreen);
				}
				else
				{
					// Any other string is treated as literal HTML and pasted as is.
					PasteHtmlAtScreenPoint(ptScreen, html, true);
				}
				return true;
			}
			#endregion
			#region expansion
			if (dragObject.GetDataPresent("Elderen.HtmlExpansion"))
			{
				string replaceText = null;
                IExpansionEntry entry = dragObject.GetData("Elderen.HtmlExpansion") as IExpansionEntry;
				if (entry != null)
				{
					// Entries with variables open the expansion form, at the drop point or at its
					// default position for a caret insert. Cancelling pastes nothing, but the
					// method still returns true.
					if (entry.HasVariables)
					{
						ExpansionForm dialog = null;
						try
						{
							if (ptScreen.Equals(CARET_POINT))
								dialog = new ExpansionForm(entry, Object);
							else
								dialog = new ExpansionForm(ptScreen, entry, Object);
							if (dialog.ShowDialog(this) == DialogResult.OK)
								replaceText = dialog.ReplaceText;
						}
						finally { dialog.Dispose(); }
					}
					else
						replaceText = entry.ReplaceText;
				}
				if (replaceText != null)
					PasteHtmlAtScreenPoint(ptScreen, replaceText, true);
				return true;
			}
			#endregion
			return false;
		}

		#endregion
		#region Attributes and Variables Drop

		/// <summary>
		/// Appends the HTML for one typed object. Structured types open a member selection dialog,
		/// and cancelling it returns false with nothing appended; collection variables become a
		/// one-item grid; everything else becomes a simple control.
		/// </summary>
		private bool AppendAttributeOrVariable(StringBuilder html, ITypedObject typedObj)
		{
			// Structured Object
			if (StructureHelper.IsStructuredType(typedObj.Type, null))
			{
				using (new ScopedModelObjectCache())
				{
					bool hasLevels, isSDT;
					// Dialogo de seleccion de miembros
					MemberLevel levelObject = MemberLevel.SelectMembers(typedObj, out hasLevels, out isSDT);
					if (levelObject != null)
					{
						html.Append(HtmlLevelWriter.GetHtml(levelObject, _WrapperManager, hasLevels, isSDT, typedObj));
						return true;
					}
				}
			}
			else
			{
				// KBObjects variables created at procedures as lists can contains several items.
				if (typedObj is Variable && (((Variable) typedObj).IsCollection))
				{
					html.Append(HtmlControlFactory.Grid(_WrapperManager, new object[] { typedObj }, typedObj));
					return true;
				}
				// simple attribute or variable
				html.Append(HtmlControlFactory.AttributeOrVariable(_WrapperManager, typedObj));
				return true;
			}

			return false;
		}

		/// <summary>
		/// Picks the layout from the count alone: no objects returns false, one drops a single
		/// attribute, two or more build a label-and-control table.
		/// </summary>
		private bool DoAttributeListDrop(DropAttributeListData data)
		{
			using (IEnumerator<ITypedObject> e = data.TypedObjects.GetEnumerator())
			{
				if (!e.MoveNext())
					return false;
				if (e.MoveNext())
					return DoAttributeListDrop(CommandKeys.WebEditor.DropAsTable, data);
				return DoAttributeListDrop(CommandKeys.WebEditor.DropAsAttribute, data);
			}
		}

		/// <summary>
		/// Makes dropped variables local to the document first, then builds the fragment for the
		/// chosen layout and pastes it at the caret or at the drop point.
		/// </summary>
		private bool DoAttributeListDrop(CommandKey cmdKey, DropAttributeListData data)
		{
			using (new ScopedModelObjectCache())
			{
				data.MakeVariablesAsLocal(Document);

				StringBuilder html = new StringBuilder();
				if (cmdKey == CommandKeys.WebEditor.DropAsAttribute)
				{
					foreach (ITypedObject typedObj in data.TypedObjects)
						if (!AppendAttributeOrVariable(html, typedObj))
							return false;
				}
				else if (cmdKey == CommandKeys.WebEditor.DropAsTable)
				{
					// One row per object, with a text block label cell and a control cell. For
					// example, two attributes give two rows. A cancelled member dialog aborts the
					// whole drop before anything is pasted.
					html.Append("<table><tbody>");
					foreach (ITypedObject typedObj in data.TypedObjects)
					{
						html.Append("<tr>");
						// TextBlock Cell
						html.Append("<td>");
						html.Append(HtmlControlFactory.TextBlock(_WrapperManager, typedObj));
						html.Append("</td>");

						// Attribute or Variable Cell
						html.Append("<td>");
						if (!AppendAttributeOrVariable(html, typedObj))
							return false;
						html.Append("</td>");
						html.Append("</tr>");
					}
					html.Append("</tbody></table>");
				}
				else if (cmdKey == CommandKeys.WebEditor.DropAsGrid)
				{
					// Plain attributes and variables share one grid. Structured objects are
					// appended after it, and a cancelled dialog for one of them is ignored here.
					IList<ITypedObject> normalObjects = new List<ITypedObject>();
					// SDT Variables should be the last one, or they can be rendered in a grid
					// united with existing attributes and variables.
					IList<ITypedObject> structObjects = new List<ITypedObject>();
					foreach (ITypedObject typedObj in data.TypedObjects)
					{
						if (StructureHelper.IsStructuredType(typedObj.Type, null))
							structObjects.Add(typedObj);
						else
							normalObjects.Add(typedObj);
					}
					if (normalObjects.Count > 0)
						html.Append(HtmlControlFactory.Grid(_WrapperManager, normalObjects, null));
					foreach (ITypedObject typedObj in structObjects)
						AppendAttributeOrVariable(html, typedObj);
				}
				else	// CommandKeys.WebEditor.DropAsFreeStyleGrid (i.e. horizontal arrangement)
				{
					// All objects go into the cells of one row of a free-style table, in drop
					// order.
					html.Append("<table freestyle='1'><tbody>");
					html.Append("<tr>");
					foreach (ITypedObject typedObj in data.TypedObjects)
					{
						html.Append("<td>");
						if (!AppendAttributeOrVariable(html, typedObj))
							return false;
						html.Append("</td>");
					}
					html.Append("</tr>");
					html.Append("</tbody></table>");
				}

				if (data.UseCurrentPosition)
					return PasteHtmlAtCurrentPosition(html.ToString(), true);
				return PasteHtmlAtScreenPoint(data.Point, html.ToString(), true);
			}
		}

		/// <summary>
		/// Returns true once the HTML is built, without checking the paste result; PasteDataObject
		/// uses this to keep or roll back the new structured variable.
		/// </summary>
		private bool PasteVariable(Point ptScreen, ITypedObject variable)
		{
			StringBuilder html = new StringBuilder();
			if (AppendAttributeOrVariable(html, variable))
			{
				PasteHtmlAtScreenPoint(ptScreen, html.ToString(), true);
				return true;
			}
			return false;
		}

		#region IElderenInsertAttVar Members

		/// <summary>
		/// Opens the multi-select dialog filtered by kind. Returns false with a null list when
		/// nothing is chosen.
		/// </summary>
		protected bool SelectAttVarDomDialog(string title, string action, TypedObjectKind filter, out IEnumerable typedObjects)
		{
			typedObjects = null;
			AttributeVariableDialogInfo options = new AttributeVariableDialogInfo();
			options.MultiSelection = true;
			options.Document = Document;
			options.Object = Object;
			options.DialogTitle = title;
			options.DialogAction = action;
			options.Filter = filter;
			IList<object> list = Jalnora.Elderen.Common.Services.IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(options);
			if (list.Count > 0)
			{
				typedObjects = list;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Inserts one attribute or variable at the caret; returns false only when a structured
		/// member dialog is cancelled.
		/// </summary>
		protected bool InsertAttributeOrVariableAtCurrentPosition(ITypedObject typedObj, bool overrideSelection)
		{
			StringBuilder html = new StringBuilder();
			if (AppendAttributeOrVariable(html, typedObj))
			{
				PasteHtmlAtCurrentPosition(html.ToString(), true);
				return true;
			}
			return false;
		}

		#endregion


		#endregion

		#region Document Overrides

		/// <summary>
		/// Raw HTML at load or at the last UpdateData; UpdateData writes back only when the current
		/// HTML differs from it.
		/// </summary>
		private string m_LastLoadHTML = string.Empty;

		/// <summary>
		/// The serializer result is cast with as, so a non-XmlDocument result gives null, which
		/// SynchronizeHtml then skips.
		/// </summary>
		private XmlDocument SaveDocument()
		{
			return HtmlNodeSerializerUI.Serialize(htmlEditor1.Document) as XmlDocument;
		}

		/// <summary>
		/// Loads XML-backed data by deserializing it into the editor, and HTML-backed data by
		/// setting its source. Then it prepares the body, applies CSS and the scroll setting, takes
		/// both snapshots as baselines, and clears the undo stack so the load cannot be undone.
		/// </summary>
		protected override void LoadDocument(object data)
		{
			using (new ScopedModelObjectCache())
			{
				using (new ScopedValuesCache())
				{
					// Returns before anything is loaded until DocumentCreated has run.
					if (!m_DocumentLoaded)
						return;
					if (data is IXmlDocumentRepresentation || data is IHtmlDocumentRepresentation)
					{
						if(data is IXmlDocumentRepresentation)
						{
							XmlDocument dataDoc = ((IXmlDocumentRepresentation) data).Document;
							HtmlNodeSerializerUI.DeserializeToWellFormedXml(htmlEditor1.Document, dataDoc);
							// The XML baseline lets SynchronizeHtml ignore edits that serialize
							// back to the same XML.
							m_LastSyncronizedXml = dataDoc.OuterXml;
						}
						else
						{
							string html = ((IHtmlDocumentRepresentation)data).HtmlContent ?? string.Empty;
							htmlEditor1.SetSource(html);
						}


						// Fix Html Elements
						_WrapperManager.Get(htmlEditor1.Document.GetBody()).FixHtmlToShow(false);
	                }
					// Also runs for data of neither representation, which then only gets CSS and
					// new baselines.
					SetCss();
					SetMetaTags();
					m_LastLoadHTML = m_LastSyncronizedHtml = htmlEditor1.GetRawHtml();
					htmlEditor1.ResetUndoStack();
				}
			}
		}

		#endregion

		#region Key Events

		/// <summary>
		/// True only when the latest KeyDown was Ctrl on its own. Any other key clears it, so
		/// Ctrl+C does not toggle hot tracking when Ctrl is released.
		/// </summary>
		bool lastKeyDownWasControl;

		/// <summary>
		/// Handles the KeyDown event of the htmlEditor1 control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
		private void htmlEditor1_KeyDown(object sender, KeyEventArgs e)
		{
			// This variable has to be set to false, if another key is pressed.
			this.lastKeyDownWasControl = e.KeyCode == Keys.ControlKey;

			// If the EditorControl is readonly then only allow the movement keys.
			// This is enough at the moment to prevent any change in the design.
			if(this.ReadOnly && !IsMovementKey(e.KeyCode))
			{
				// In read-only mode every key except the movement keys is swallowed.
				e.Handled = true;
				return;
			}
			if (m_CaptionEditingElem != null)
			{
				// Both Return and Escape commit the caption with notification, and the key itself
				// is suppressed.
				if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
				{
					EndCaptionEditing(false);
					e.SuppressKeyPress = true;
				}
			}
			else if (m_LanguageInfo != null)
			{
				// Expansions (like "for", "if", "while", etc).
				if (e.KeyCode == Keys.Space && e.Control)
				{
					#region Define and expand selection

					// determine the current text range
					IHTMLTxtRange range = htmlEditor1.GetTextRange();
					// Ctrl+Space extends the range back one word; MoveStart returns -1 when it
					// moved. If that word names an expansion entry, the word is replaced by the
					// expansion text.
					if (range != null)
					{
						// expand the range to the preceding word
						if (range.MoveStart("word", -1) == -1)
						{
							// Got the preceding word
							string sEntryName = range.GetText();

							// Check if it match with and expansion entry
							IExpansionEntry entry = m_LanguageInfo.ExpansionManager.GetEntry(sEntryName);
							if (entry != null)
							{
								#endregion

								// Do we need the form?
								if (entry.HasVariables)
								{
									// Get the caret location
									Point ptScreen;
									// Entries with variables open the form at the caret, and paste
									// only when it is confirmed; the key is swallowed only when
									// something was pasted.
									if (htmlEditor1.GetCaretLocation(out ptScreen))
									{
										using (ExpansionForm dialog = new ExpansionForm(htmlEditor1.PointToScreen(ptScreen), entry, Object))
										{
											if (dialog.ShowDialog(this) == DialogResult.OK)
											{
												PasteHtml(range, dialog.ReplaceText, true);
												// Swallow the key
												e.Handled = true;
											}
										}
									}
								}
								else
								{
									PasteHtml(range, entry.ReplaceText, true);
									// Swallow the key
									e.Handled = true;
								}
							}
						}
					}
				}
			}
		}

		private void htmlEditor1_KeyUp(object sender, KeyEventArgs e)
		{
            if (this.ReadOnly && !IsMovementKey(e.KeyCode))
            {
                e.Handled = true;
                return;
            }

            if (this.lastKeyDownWasControl && e.KeyCode == Keys.ControlKey)
			{
				ToggleHotTracking();
			}
		}

		private bool IsMovementKey(System.Windows.Forms.Keys keyCode)
		{
            if (keyCode == Keys.PageUp ||
                keyCode == Keys.PageDown ||
                keyCode == Keys.End ||
                keyCode == Keys.Home ||
                keyCode == Keys.Left ||
                keyCode == Keys.Right ||
                keyCode == Keys.Up || 
				keyCode == Keys.Down)
            {
                return true;
            }
            return false;
		}

		/// <summary>
		/// Typing ')' can complete a call-like expansion. For example, with foo(1, 2 typed, the
		/// text up to the caret plus ')' must balance, foo must name an entry, and "1, 2" is split
		/// on commas into values for the entry's variables. The whole foo(1, 2 text is then
		/// replaced and the ')' is swallowed.
		/// </summary>
		private void htmlEditor1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.ReadOnly)
			{
				e.Handled = true;
				return;
			}

			// expansion support.
			// check if the char was a ")" -> If so, check in the collection of expasions
			if (m_LanguageInfo != null && e.KeyChar == ')')
			{
				IHTMLTxtRange originalRange = this.htmlEditor1.GetTextRange();
				if (originalRange == null)
					return;

				// Working range from the start of the editable text up to the caret; the original
				// range keeps the caret position.
				IHTMLTxtRange newRange = originalRange.Duplicate();
				if (newRange.MoveStart("textedit", -1) == -1)
				{
					// Getting all characters.
					if (!ParentesisMatch(newRange.GetText() + ")"))
						return;
					// Getting line to the (
					if (!newRange.FindText("(", 0, 1))
						return;

					// This is final range in the last caret will be positioned.
					IHTMLTxtRange lastRange = newRange.Duplicate();
					// Collapsed to the position of the '(' and then extended back one word, this
					// range holds the entry name.
					lastRange.Collapse(true);
						
					if (lastRange.MoveStart("word", -1) == -1)
					{
						// looking for the expansion entry
						IExpansionEntry entry = m_LanguageInfo.ExpansionManager.GetEntry(lastRange.GetText());
						if (entry != null)
						{
							// Skips past the '(' and extends to the caret, so only the argument
							// text remains.
							if (newRange.MoveStart("character", 1) != 1)
								return;
							newRange.SetEndPoint("EndToEnd", originalRange);
							string s = newRange.GetText();

							string[] arrayparameters = s.Split(',');
							int i = 0;
							Hashtable parameters = new Hashtable();
							// Each variable definition takes the next argument, converted by its
							// TypeConverter. Variables with no argument left take their Default.
							foreach (object parameter in entry.VariablesDefinition)
							{
								IExpansionVariable value = (IExpansionVariable)parameter;
								if (i < arrayparameters.Length)
								{
									try
									{
										// Arrays
										if (value.Type.IsArray)
										{
											// The element type is found by removing [] from the
											// assembly-qualified name; for example,
											// System.Int32[], followed by the assembly name,
											// becomes System.Int32 with the same assembly.
											Type arrayType = Type.GetType(value.Type.AssemblyQualifiedName.Replace("[]", ""));
											TypeConverter converter = TypeDescriptor.GetConverter(arrayType);
											// An array variable takes every remaining argument;
											// for example, three arguments with one already used
											// give an array of length 2.
											Array valueArray = Array.CreateInstance(arrayType, arrayparameters.Length - i);

											int y = 0;
											while (i < arrayparameters.Length)
											{
												object valueConverted = converter.ConvertFromString(arrayparameters[i].Trim());
												valueArray.SetValue(valueConverted, y);
												i++;
												y++;
											}
											parameters.Add(value.Name, valueArray);
										}
										else
										{
											object valueConverted = TypeDescriptor.GetConverter(value.Type).ConvertFromString(arrayparameters[i].Trim());
											parameters.Add(value.Name, valueConverted);
										}
									}
									catch (Exception exc)
									{
										// A value that cannot be converted is logged and reported
										// on the status bar, and the expansion is abandoned
										// without swallowing the key.
										ExceptionManager.LogException(exc);
										StringBuilder msg = new StringBuilder();
										msg.AppendFormat("Invalid parameter '{0}' ({1})", arrayparameters[i].Trim(), value.Type);
										UIServices.StatusBar.DisplayText(msg.ToString());
										return;
									}
								}
								else
								{
									parameters.Add(value.Name, value.Default);
								}
								++i;
							}

							e.Handled = true;
							// Selecting the text word to be replaced
							newRange.SetEndPoint("StartToStart", lastRange);
							// Pasting the final text
							PasteHtml(newRange, entry.GetReplaceText(Object, parameters.GetEnumerator()), true);
						}
					}
				}
			}
		}

		/// <summary>
		/// The count must never go negative and must end at zero. For example, (a(b)) balances, )(
		/// fails at the first character, and (( ends at 2 and fails.
		/// </summary>
		private static bool ParentesisMatch(IEnumerable<char> text)
		{
			int pos = 0;
			foreach (char c in text)
			{
				if (c == '(')
					pos++;
				else if (c == ')')
				{
					pos--;
					if (pos < 0)
						return false;
				}
			}
			return pos == 0;
		}

		#endregion

		#region Call Stack Events

		/// <summary>
		/// Removes all four idle handlers (removing one that is not subscribed does nothing) and
		/// the property and KB subscriptions, then releases the child controls before the base
		/// release.
		/// </summary>
		public override void Release()
		{
			System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle);
			System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_ContentChanged);
			System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_SourceChanged);
			System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_SetPosition);

            KBObject baseObject = Object;
            if (baseObject != null)
            {
                baseObject.PropertyValueChanged -= new PropertyValueChangedHandler(Object_PropertyValueChanged);
				KnowledgeBase kb = baseObject.KB;
				if(kb != null)
				{
					kb.Properties.PropertyValueChanged -= new PropertyValueChangedHandler(KB_PropertyValueChanged);
					kb.Events.Revoke(this);
				}
            }

			if (tagNavigator1 != null)
				tagNavigator1.Release();

			if (_WrapperManager != null)
				_WrapperManager.Dispose();
			
			if (htmlEditor1 != null)
				htmlEditor1.Dispose();

			base.Release();
		}

		#endregion

		#region IEditorPart Members (Save & Load)

		/// <summary>
		/// Commits caption editing first so the typed caption is part of the HTML. XML-backed data
		/// gets a new serialization; HTML-backed data gets the body's inner HTML, or an empty
		/// string when there is no body.
		/// </summary>
		public override void UpdateData()
		{
			if (m_CaptionEditingElem != null)
				EndCaptionEditing(false);
			string currentHtml = htmlEditor1.GetRawHtml();
			if (m_LastLoadHTML != null && !m_LastLoadHTML.Equals(currentHtml)) 
			{
				m_LastLoadHTML = currentHtml;
				object data = this.Viewed.GetData();
				if (data is IXmlDocumentRepresentation)
					((IXmlDocumentRepresentation)data).Document = SaveDocument();
				else if (data is IHtmlDocumentRepresentation)
					((IHtmlDocumentRepresentation)data).HtmlContent = htmlEditor1.Document?.GetBody()?.GetInnerHTML() ?? string.Empty;
			}
		}

		#endregion

		public IToolboxItem DefaultItem
		{
			get
			{
				return null;
			}
		}

		#region IPositionable Members

		/// <summary>
		/// Control name waiting for an idle SetPosition; a non-null value also means the idle
		/// handler is already registered.
		/// </summary>
		private string m_Application_Idle_SetPosition_ControlName;

		public IPosition CurrentPosition
		{
			get
			{
				// Positions exist only in web form parts and only for a single selected element
				// that has a control name.
				if (!(this.Part is WebFormPart))
					return null;

				string controlName = null;
				IElementWrapper elem = NavigatorSelectedElement;
				if (elem != null)
					controlName = elem.ControlName;
				if (String.IsNullOrEmpty(controlName))
					return null;
				return new WebControlPosition((WebFormPart)Part, controlName);
			}
			set
			{
				WebControlPosition position = value as WebControlPosition;
				if (position != null)
				{
					// Before the document exists the request waits for idle. Later assignments
					// only replace the pending name, so a single handler runs, using the last
					// name.
					if (m_DocumentLoaded)
						SetPosition(position.ControlName);
					else
					{
						if (m_Application_Idle_SetPosition_ControlName == null)
							System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle_SetPosition);
						m_Application_Idle_SetPosition_ControlName = position.ControlName;
					}
				}
			}
		}

		/// <summary>
		/// Searches below the body for a wrapper with that control name and selects it with
		/// SelectType.None; an unknown name changes nothing.
		/// </summary>
		private void SetPosition(string controlName)
		{
			if (_WrapperManager == null)
				return;
			IElementWrapper body = _WrapperManager.Get(htmlEditor1.Document.GetBody());
			if (body == null)
				return;
			IElementWrapper wrapper = body.Find(controlName);
			if (wrapper != null)
				Select(wrapper);
		}

		private void Application_Idle_SetPosition(object sender, EventArgs e)
		{
			// Runs once. Errors are logged, and the pending name is cleared afterwards in every
			// case.
			System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_SetPosition);
			try
			{
				SetPosition(m_Application_Idle_SetPosition_ControlName);
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
			m_Application_Idle_SetPosition_ControlName = null;
		}

		#endregion

		#region IGxEditor Members

		/// <summary>
		/// A control counts as selected when any selected wrapper's property adapter equals the
		/// control's property object.
		/// </summary>
		public bool IsSelected(Common.Framework.Objects.IControl control)
		{
			object adapter = control.PropertyObject;
			foreach (IElementWrapper wrapper in SelectedElements)
			{
				if (wrapper.PropertyAdapter.Equals(adapter))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Expects the control to be an element wrapper; the cast passes null for any other kind.
		/// </summary>
		public void Select(Common.Framework.Objects.IControl control, SelectType selType)
		{
			Select(control as IElementWrapper, selType);
		}
		#endregion
	}
}
