/*
 * Hosts a Windows Forms design surface for a form part and keeps the part's form document in step
 * with it. One HostControl per form class id is built lazily by LoadFormClass, cached in
 * m_Designers and shown one at a time inside panel1, while the bottom toolbar lists the document's
 * form classes and mobile skins. Component change events from the active designer flow into
 * DocumentChanged, which marks the selected class's definition dirty. Reading FormDocument
 * serializes every cached designer back into the document. Initialize subscribes to KB property
 * changes and installs a key message filter, and Release undoes both and disposes the designers.
 */
using Jalnora.Architecture.Common.Helpers;
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Editors.Win.Resources;
using Jalnora.WinEditor.DesignerControl;
using Jalnora.Common.Framework.Commands;
using Jalnora.WinEditor.Controls;
using Jalnora.WinEditor.Controls.Windows;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using ComponentModelDesign=System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Architecture.Common.Cache;
using Jalnora.WinEditor.DesignerControl.Serializer;
using Jalnora.Architecture.Common.Services;
using Jalnora.WinEditor.DesignerControl.Loaders;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Common.Framework.Objects;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Common.Location;
using GeneratorParameters=Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters;
using HiddenFeatureFlag=Jalnora.Common.Helpers.IO.HiddenFeatureFlag;
using Jalnora.Common.Helpers.Interop;
using System.Diagnostics;
using Jalnora.WinEditor.DesignerControl.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Framework;
using Jalnora.Common.Controls.Style;

namespace Jalnora.Packages.Editors.Win
{
	[Guid("862f782a-bfc2-435b-a725-eb40b3a29d91")]
	public class WinFormEditor : BaseEditor, IFormPartEditor, IToolboxItemsDescriptor, IPositionable, IGxEditor, IFormEditor_ForKeyHandler
	{
		/// <summary>
		/// Form class currently shown; its Id keys both m_Designers and
		/// InternalDocument.Definitions, so most members assume it is set once a document is
		/// loaded.
		/// </summary>
		FormClass m_SelectedFormClass;
		/// <summary>
		/// Host control last placed in panel1; it keeps its value after RefreshEditor removes it
		/// from the panel, and LoadFormClass removes it before swapping in another.
		/// </summary>
		HostControl m_Designer;
		/// <summary>
		/// Design surfaces cached by form class id and created on first use; FormDocument
		/// serializes every entry, so a class opened once is written back even when it is not on
		/// screen.
		/// </summary>
		readonly IDictionary<int, HostControl> m_Designers = new Dictionary<int, HostControl>();
		/// <summary>
		/// Links each form definition to its menu entry so StatusChanged can refresh that entry;
		/// ClearFormClassToolStripMenu unsubscribes from every key before clearing the map.
		/// </summary>
		private IDictionary<FormDefinition, ToolStripMenuItem> formClassLoaded = new Dictionary<FormDefinition, ToolStripMenuItem>();
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripButton toolStripButtonGenerate1;
		private System.Windows.Forms.ToolStripButton toolStripButtonGenerate2;
		private System.Windows.Forms.ToolStripButton toolStripButtonGenerate3;
		private System.Windows.Forms.ToolStripButton toolStripButtonDefault1;
		private FormDocument m_Document;
		/// <summary>
		/// Toolbox categories for the selected form type; LoadFormClass sets this to null so
		/// InitializeToolbox fetches the categories of the newly shown type.
		/// </summary>
		CategoryDescriptor[] m_ToolBoxCategoryDescriptor;
		/// <summary>
		/// Rebuilt by the InternalDocument setter; while it is null, added controls and Exec
		/// requests keep their names unchanged.
		/// </summary>
		private FormCheckNameVisitor.NameFactory m_NameFactory;
		/// <summary>
		/// Bold copy of the control font used to mark the selected class and skin entries; disposed
		/// in Release.
		/// </summary>
		private Font m_SelectedFont;
		private bool m_ReadOnly;
		/// <summary>
		/// Installed by Initialize and removed by Release; it must be the same instance for
		/// RemoveMessageFilter to find it.
		/// </summary>
		private IMessageFilter m_keyHandler;
		/// <summary>
		/// Controls added since the last idle pass; the first add of a batch subscribes
		/// Application.Idle, and the idle handler swaps in a fresh list.
		/// </summary>
		IList<IDesignControl> m_ControlsAdded = new List<IDesignControl>();
		/// <summary>
		/// Control whose tooltip is showing, so moving the mouse over the same control does not
		/// show it again.
		/// </summary>
		IDesignControl m_LastTooptipControl;
		/// <summary>
		/// Re-entrancy guard for DocumentChanged; LoadSkin also raises it around SetSkin so
		/// applying a skin does not mark the form dirty.
		/// </summary>
		bool m_IgnoreChange;
		private ToolStrip toolStrip1;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripDropDownButton toolStripDropDownButton2;
		/// <summary>
		/// Backing list for the IGxEditor selection members, separate from the designer's selection
		/// service.
		/// </summary>
		private IList<IControl> dummySelection = new List<IControl>();
		/// <summary>
		/// The three Generate buttons appear only when the hidden feature flag is on; the Default
		/// button's visibility is computed here and again in Initialize.
		/// </summary>
		public WinFormEditor()
		: base()
		{
			BackColor = Color.White;
			InitializeComponent();
			toolStrip1.Renderer = CustomToolStripRenderer.CreateInstance();
			this.toolStripButtonGenerate1.Visible = HiddenFeatureFlag.Cardal;
			this.toolStripButtonGenerate2.Visible = HiddenFeatureFlag.Cardal;
			this.toolStripButtonGenerate3.Visible = HiddenFeatureFlag.Cardal;
			// Derived from the control's current Font, so later font changes on the editor do not
			// reach it.
			m_SelectedFont = new Font(Font, FontStyle.Bold);

			this.toolStripButtonDefault1.Visible = this.HasDefault();
		}

		public override bool ReadOnly
		{
			get
			{
				return m_ReadOnly;
			}
			set
			{
				m_ReadOnly = value;
				// Disabling drop while read-only stops toolbox items from being dragged onto the
				// surface.
				this.AllowDrop = !m_ReadOnly;
			}
		}
		/// <summary>
		/// Uses the dictionary indexer, so it throws KeyNotFoundException when the selected class
		/// has no designer yet; callers rely on LoadFormClass having run for it.
		/// </summary>
		private HostControl Designer
		{
			get
			{
				return m_Designers[m_SelectedFormClass.Id];
			}
		}
		public FormClass SelectedFormClass
		{
			get
			{
				return m_SelectedFormClass;
			}
		}
		public WinFormPart WinFormPart
		{
			get
			{
				return this.Part as WinFormPart;
			}
		}
		/// <summary>
		/// True only when the part's KBObject is a Transaction; this gates the Default button and
		/// the two-icon menu images built by GetImage.
		/// </summary>
		private bool HasDefault()
		{
			return this.Part != null && this.Part.KBObject != null && this.Part.KBObject is Transaction;
		}

		/// <summary>
		/// Attaches this editor to the part, listens for KB property changes and installs the key
		/// filter; Release reverses each step.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			if (WinFormPart != null)
			{
				WinFormPart.AttachEditor(this);
			}
			// Release unsubscribes with a new delegate, which works because delegates compare
			// equal by target and method.
			Object.KB.Properties.PropertyValueChanged += new PropertyValueChangedHandler(KB_PropertyValueChanged);
			m_keyHandler = new FormKeyHandler(this);
			System.Windows.Forms.Application.AddMessageFilter(m_keyHandler);

			this.toolStripButtonDefault1.Visible = this.HasDefault();
		}
		/// <summary>
		/// On an IDELanguage change, the current designers are written into the part, the selected
		/// class's designer is dropped, and the class is reloaded without focus so its controls are
		/// rebuilt.
		/// </summary>
		private void KB_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (e.Name == "IDELanguage")
			{
				this.UpdateData();
				this.RefreshEditor();
				this.LoadFormClass(InternalDocument,  m_SelectedFormClass, false);
			}
		}
		/// <summary>
		/// Canvas text controls are never left selected: if any is found, the whole selection is
		/// replaced with the same list using their parents instead. Only when none is present are
		/// the selected property objects pushed to SetSelection.
		/// </summary>
		void SelectionService_SelectionChanged(object sender, EventArgs e)
		{
			bool flag = false;
			ArrayList list = new ArrayList();
			foreach (object item in m_Designer.Services.SelectionService.GetSelectedComponents())
			{
				if (item is CanvasTextControl)
				{
					list.Add(((CanvasTextControl)item).Parent);
					flag = true;
				}
				else
					list.Add(item);
			}
			if (flag)
				m_Designer.Services.SelectionService.SetSelectedComponents(list, ComponentModelDesign.SelectionTypes.Replace | ComponentModelDesign.SelectionTypes.Click);
			else
				SetSelection(InternalSelection, null);
		}
		/// <summary>
		/// Property objects of the selected components that map to design controls; others are
		/// skipped, and each is wrapped in ReadOnlyProperties when the editor is read-only.
		/// </summary>
		ICollection InternalSelection
		{
			get
			{
				ArrayList selectedElements = new ArrayList();
				foreach (object c in m_Designer.Services.SelectionService.GetSelectedComponents())
				{
					IDesignControl design = GetDesignerControlForSelection(c);
					if (design != null)
					{
						if (ReadOnly)
							selectedElements.Add(new ReadOnlyProperties(design.Properties));
						else
							selectedElements.Add(design.Properties);
					}
				}
				return selectedElements;
			}
		}
		/// <summary>
		/// A component tagged "Root" stands for its first child control; an empty root yields null.
		/// A control is only returned when it has properties, and those properties get the part's
		/// KBObject set as a side effect.
		/// </summary>
		IDesignControl GetDesignerControlForSelection(object control)
		{
			IDesignControl designControl = control as IDesignControl;
			if (designControl == null)
			{
				Control ctrl = control as Control;
				if ("Root".Equals(ctrl.Tag))
				{
					if (ctrl.Controls.Count > 0)
						designControl = ctrl.Controls[0] as IDesignControl;
					else
						return null;
				}
			}
			if (designControl != null && designControl.Properties != null)
			{
				// Every lookup stamps the part's KBObject into the properties so property editors
				// have that object as context.
				PropertyContextHelper.SetKBObjectProperty(designControl.Properties, WinFormPart.KBObject);
				return designControl;
			}
			else
				return null;
		}
		/// <summary>
		/// Returns the properties of the first selected component that maps to a design control, or
		/// null when none does.
		/// </summary>
		public PropertiesObject SelectedControlProperties
		{
			get
			{
				foreach (object control in m_Designer.Services.SelectionService.GetSelectedComponents())
				{
					IDesignControl design = GetDesignerControlForSelection(control);
					if (design != null)
						return design.Properties;
				}
				return null;
			}
		}

		/// <summary>
		/// Reading FormDocument serializes all cached designers, so this stores the current
		/// canvases in the part's MyDocument.
		/// </summary>
		public override void UpdateData()
		{
			object part = Viewed.GetData();
			if (part is WinFormPart)
				((WinFormPart)part).MyDocument = this.FormDocument;
		}
		/// <summary>
		/// Drops the selected class's designer, then releases and clears every cached designer,
		/// reloads the document from the part and rebuilds the class menu. It falls back to the
		/// default class when the selected one is no longer in the document. This needs
		/// m_SelectedFormClass to be set already.
		/// </summary>
		public override void UpdateView()
		{
			this.RefreshEditor();

			ReleaseDesigners();
			WinFormPart part = this.Part as WinFormPart;
			if (part != null)
			{
				InternalDocument = part.MyDocument;
			}
			else
				return;

			LoadFormClassToolStripMenu(InternalDocument);

			if (!InternalDocument.Definitions.ContainsKey(m_SelectedFormClass.Id))
				m_SelectedFormClass = FormClassManager.GetDefault(InternalDocument, WinFormPart.KBObject);

			LoadFormClass(InternalDocument, m_SelectedFormClass);
		}

		/// <summary>
		/// Tooltips show only while Ctrl is held; hovering the same control again returns early,
		/// and releasing Ctrl or finding no control hides the tooltip.
		/// </summary>
		private void ShowTooltip(Point pt)
		{
			if (UIServices.ToolTip != null)
			{
				if (NativeMethods.ControlKeyPressed)
				{
					IDesignControl designControl = GetControlFromPoint(pt);
					if (designControl != null && designControl.Equals(m_LastTooptipControl))
						return;
					m_LastTooptipControl = designControl;
					if (designControl != null)
						UIServices.ToolTip.ShowToolTip(this, designControl);
					else
						HideTooltip();
				}
				else
					HideTooltip();
			}
		}
		/// <summary>
		/// panel1 sits at 0,0 and docks to fill, so editor mouse coordinates are also panel
		/// coordinates; the walk climbs parents to the nearest IDesignControl and returns null if
		/// none is found.
		/// </summary>
		private IDesignControl GetControlFromPoint(Point pt)
		{
			Control ctrl = this.panel1.GetChildAtPoint(pt);
			while (ctrl != null && !(ctrl is IDesignControl))
				ctrl = ctrl.Parent;
			return ctrl as IDesignControl;
		}
		/// <summary>
		/// Calls the tooltip service only when a tooltip was shown, then forgets the control so the
		/// next hover shows again.
		/// </summary>
		private void HideTooltip()
		{
			if (m_LastTooptipControl != null)
			{
				UIServices.ToolTip.HideToolTip();
				m_LastTooptipControl = null;
			}
		}
		private void WinFormEditor_MouseMove(object sender, MouseEventArgs e)
		{
			ShowTooltip(e.Location);
		}
		private void WinFormEditor_MouseLeave(object sender, EventArgs e)
		{
			HideTooltip();
		}
		/// <summary>
		/// Releasing Ctrl hides the tooltip at once instead of waiting for the next mouse move.
		/// </summary>
		private void WinFormEditor_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ControlKey)
				HideTooltip();
		}

		/// <summary>
		/// Attaches the editor and fills the toolbox cache; InitializeToolbox reads Designer, so a
		/// designer for the selected class must already exist.
		/// </summary>
		protected override void LoadDocument(object data)
		{
			WinFormPart.AttachEditor(this);
			InitializeToolbox();            
		}

		/// <summary>
		/// Undoes Initialize and LoadFormClass in order: detach from the part, unsubscribe, release
		/// designers, dispose the font, clear both menus (unhooking StatusChanged) and remove the
		/// key filter, then the base release.
		/// </summary>
		public override void Release()
		{
			if (WinFormPart != null)
			{
				WinFormPart.DetachEditor(this);
			}
			Object.KB.Properties.PropertyValueChanged -= new PropertyValueChangedHandler(KB_PropertyValueChanged);
			ReleaseDesigners();
			m_SelectedFont.Dispose();
			ClearFormClassToolStripMenu();
			ClearMobileSkinToolStripMenu();
			System.Windows.Forms.Application.RemoveMessageFilter(m_keyHandler);
			base.Release();
		}
		/// <summary>
		/// Releases every cached designer and empties the cache; the controls themselves are not
		/// removed from panel1 here.
		/// </summary>
		void ReleaseDesigners()
		{
			foreach (HostControl control in m_Designers.Values)
			{
				ReleaseDesigner(control);
			}
			m_Designers.Clear();
		}
		/// <summary>
		/// Removes the behavior, toolbox and menu command services and disposes the menu, then
		/// clears static command-status entries that point at this surface's command set.
		/// </summary>
		void ReleaseDesigner(HostControl control)
		{
			control.Services.RemoveService(typeof(System.Windows.Forms.Design.Behavior.BehaviorService));
			control.Services.RemoveService(typeof(System.Drawing.Design.IToolboxService));
			control.Services.RemoveService(typeof(ComponentModelDesign.IMenuCommandService));
			control.Services.DisposeMenu();

			ClearControlCommandSetWorkaround clearWorkaround = new ClearControlCommandSetWorkaround(control.Services);
			clearWorkaround.DoClear();
		}



		/// <summary>
		/// Uses reflection on Windows Forms design internals to find the root DocumentDesigner's
		/// private command set and remove its handlers from a static hashtable. While those
		/// handlers stay in that static table, the command set stays reachable after its surface is
		/// released.
		/// </summary>
		internal class ClearControlCommandSetWorkaround
		{
			object commandSet;
			/// <summary>
			/// commandSet stays null when there is no designer host, no root component or no such
			/// field; DoClear then does nothing.
			/// </summary>
			internal ClearControlCommandSetWorkaround(System.ComponentModel.Design.DesignSurface designSurface)
			{
				System.Windows.Forms.Design.DocumentDesigner designer;
				System.ComponentModel.Design.IDesignerHost designerHost;
				designerHost = designSurface.GetService(typeof(System.ComponentModel.Design.IDesignerHost)) as System.ComponentModel.Design.IDesignerHost;
				if (designerHost != null && designerHost.RootComponent != null)
				{
					designer = designerHost.GetDesigner(designerHost.RootComponent) as System.Windows.Forms.Design.DocumentDesigner;
					commandSet = GetFieldValue(designer, "commandSet");
				}
			}
			/// <summary>
			/// Finds the nested CommandSetItem type in the same assembly and reads its static
			/// commandStatusHash. Keys whose delegate target is this command set are collected
			/// first and removed afterwards, because a Hashtable cannot be changed while it is
			/// being enumerated.
			/// </summary>
			internal void DoClear()
			{
				if (commandSet != null)
				{
					Type itemType = commandSet.GetType().Assembly.GetType("System.Windows.Forms.Design.CommandSet+CommandSetItem");
					// The field is static, so no instance is passed.
					Hashtable commandStatusHash = GetFieldValue(null, "commandStatusHash", itemType) as Hashtable;
					List<EventHandler> eventHandlersToRemove = new List<EventHandler>();
					foreach (EventHandler eh in commandStatusHash.Keys)
					{
						if (eh.Target == this.commandSet)
							eventHandlersToRemove.Add(eh);
					}
					foreach (EventHandler eh in eventHandlersToRemove)
					{
						commandStatusHash.Remove(eh);
					}
				}
			}
			/// <summary>
			/// GetField does not return private fields declared on base classes even with
			/// FlattenHierarchy, so the search recurses up the base types and returns null after
			/// checking object.
			/// </summary>
			private static System.Reflection.FieldInfo GetFieldInfo(Object obj, String fieldName, Type objType)
			{
				System.Reflection.FieldInfo fieldInfo = objType.GetField(fieldName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.GetField | System.Reflection.BindingFlags.FlattenHierarchy);
				if (fieldInfo != null) return fieldInfo;
				if (objType == typeof(Object)) return null;
				return GetFieldInfo(obj, fieldName, objType.BaseType);
			}
			private static System.Reflection.FieldInfo GetFieldInfo(Object obj, String fieldName)
			{
				return GetFieldInfo(obj, fieldName, obj.GetType());
			}
			/// <summary>
			/// Needs a non-null obj because the type comes from obj.GetType(); static fields go
			/// through the overload that takes a Type.
			/// </summary>
			private static Object GetFieldValue(Object obj, String fieldName)
			{
				return GetFieldValue(obj, fieldName, obj.GetType());
			}
			private static Object GetFieldValue(Object obj, String fieldName, Type type)
			{
				System.Reflection.FieldInfo fieldInfo = GetFieldInfo(obj, fieldName, type);
				if (fieldInfo == null)
				{
					return null;
				}
				return fieldInfo.GetValue(obj);
			}
			/// <summary>
			/// Does nothing when the field is not found.
			/// </summary>
			private static void SetFieldValue(Object obj, String fieldName, Object fieldValue, Type type)
			{
				System.Reflection.FieldInfo fieldInfo = GetFieldInfo(obj, fieldName, type);
				if (fieldInfo == null) return;
				fieldInfo.SetValue(obj, fieldValue);
			}
			private static void SetFieldValue(Object obj, String fieldName, Object fieldValue)
			{
				SetFieldValue(obj, fieldName, fieldValue, obj.GetType());
			}
		}

		/// <summary>
		/// Switching classes from the UI moves focus onto the newly shown surface.
		/// </summary>
		protected void LoadFormClass(FormDocument document, FormClass formClass)
		{
			this.LoadFormClass(document, formClass, true);
		}
		/// <summary>
		/// A null class is ignored. The shown host is taken out of panel1, and the class's designer
		/// is reused from the cache or created with its own toolbox service. The menu fonts and the
		/// skin button are updated, and the undo history is cleared so undo cannot reach across a
		/// class switch.
		/// </summary>
		protected void LoadFormClass(FormDocument document, FormClass formClass, bool requestFocus)
		{
			if (formClass == null)
				return;

			if (m_Designer != null)
			{
				panel1.Controls.Remove(m_Designer);
			}

			m_SelectedFormClass = formClass;

			bool needToAttachEvent = false;

			HostControl rootControl;
			if (!m_Designers.TryGetValue(formClass.Id, out rootControl))
			{
				// The model object cache is scoped to the designer creation only.
				using (new ScopedModelObjectCache())
				{
					rootControl = EditorFactory.CreateEditor(this, document, formClass);
				}
				ToolboxService toolboxService = new ToolboxService();
				toolboxService.DesignPanel = rootControl;

				rootControl.Services.AddService(typeof(System.Drawing.Design.IToolboxService), toolboxService);
				rootControl.Dock = DockStyle.Fill;
				m_Designers[formClass.Id] = rootControl;
				needToAttachEvent = true;
			}

			m_Designer = rootControl;
			panel1.Controls.Add(m_Designer);
			if(requestFocus && m_Designer.RootControl != null)
				m_Designer.RootControl.Focus();
			// Clearing the cached categories before ReloadCategories makes the toolbox ask for the
			// new form type's categories.
			m_ToolBoxCategoryDescriptor = null;
			UIServices.Toolbox.ReloadCategories(this);
			// The Manage entry has a null Tag, so it never matches and keeps the normal font.
			foreach (ToolStripMenuItem entry in toolStripDropDownButton1.DropDownItems)
			{
				if (formClass.Equals(entry.Tag))
					entry.Font = m_SelectedFont;
				else
					entry.Font = Font;
			}
			toolStripDropDownButton2.Visible = formClass.Type == FormType.Xaml;
			LoadSkin(formClass);

			// Handlers are attached only for a newly created designer, so a reused one is not
			// subscribed twice; this must come after m_Designer is assigned because these calls
			// read it.
			if (needToAttachEvent)
			{
				AttachToEvents();
				InitializeCommandMap();
				m_Designer.Services.SelectionService.SelectionChanged += new EventHandler(SelectionService_SelectionChanged);
			}
			UndoEngineService undoEngine = m_Designer.Services.GetService(typeof(ComponentModelDesign.UndoEngine)) as UndoEngineService;
			if (undoEngine != null) undoEngine.Clear();
		}

		/// <summary>
		/// Setting InternalDocument first builds the name factory that control naming needs, then
		/// the menus are filled and the document's default class is shown.
		/// </summary>
		protected void LoadDocument(FormDocument document)
		{
			InternalDocument = document;

			LoadMobileSkinToolStripMenu();

			LoadFormClassToolStripMenu(document);
			LoadFormClass(document, FormClassManager.GetDefault(document, WinFormPart.KBObject));
		}
		/// <summary>
		/// Orders menu entries by FormClass's own comparison.
		/// </summary>
		private int CompareForm(KeyValuePair<FormClass, FormDefinition> x, KeyValuePair<FormClass, FormDefinition> y)
		{
			return x.Key.CompareTo(y.Key);
		}
		void LoadFormClassToolStripMenu(FormDocument document)
		{
			List<KeyValuePair<FormClass,FormDefinition>> list = new List<KeyValuePair<FormClass,FormDefinition>>();
			LoadForms(document, list);
			list.Sort(CompareForm);
			LoadFormClassToolStripMenu(list);
		}

		/// <summary>
		/// Definitions whose id has no FormClass in the model are skipped, so they do not appear in
		/// the menu.
		/// </summary>
		void LoadForms(FormDocument document, IList<KeyValuePair<FormClass, FormDefinition>> list)
		{
			foreach (KeyValuePair<int, FormDefinition> definition in document.Definitions)
			{
				FormClass formClass = FormClassManager.Get(WinFormPart.Model, definition.Key);
				if (formClass != null)
				{
					list.Add(new KeyValuePair<FormClass, FormDefinition>(formClass, definition.Value));
				}
			}
		}

		/// <summary>
		/// The Manage entry always comes first, followed by the sorted classes.
		/// </summary>
		void LoadFormClassToolStripMenu(IEnumerable<KeyValuePair<FormClass, FormDefinition>> list)
		{
			ClearFormClassToolStripMenu();
			AddManagerFormClassesToolStripMenu();
			foreach (KeyValuePair<FormClass, FormDefinition> item in list)
				AddFormClassToolStripMenu(item.Key, item.Value);
		}

		/// <summary>
		/// The running index keeps item names unique even for skins that share a name, for example
		/// two "Phone" skins give PhoneToolStripMenuItemSkin0 and PhoneToolStripMenuItemSkin1.
		/// </summary>
		void LoadMobileSkinToolStripMenu()
		{

			int n = 0;
			ClearMobileSkinToolStripMenu();
			foreach (MobileSkin skin in MobileSkinManager.GetSkinList())
				AddMobileSkinToolStripMenu(skin, n++);
		}
		/// <summary>
		/// When defaults apply, a 32×16 bitmap holds the class image in the left 16 pixels and the
		/// enabled or disabled default icon in the right 16; otherwise the class image is returned
		/// as is.
		/// </summary>
		Image GetImage(Image formClassImg, bool isDefault)
		{
			if (this.HasDefault())
			{
				Bitmap image = new Bitmap(32, 16);
				using (Graphics g = System.Drawing.Graphics.FromImage(image))
				{
					g.DrawImage(formClassImg, new Rectangle(0, 0, 16, 16));
					Icon defIcon = isDefault ? Resources.Resources.DefaultEnabled : Resources.Resources.DefaultDisabled;
					g.DrawIcon(defIcon, new Rectangle(16, 0, 16, 16));

				}
				return image;
			}
			return formClassImg;
		}
		/// <summary>
		/// For example, "Main" with unsaved changes becomes "Main *".
		/// </summary>
		string GetTitle(string name, bool dirty)
		{
			return name + (dirty ? " *" : "");
		}
		/// <summary>
		/// Unhooks StatusChanged from every tracked definition so a rebuilt menu does not leave
		/// duplicate or stale subscriptions.
		/// </summary>
		void ClearFormClassToolStripMenu()
		{
			this.toolStripDropDownButton1.DropDownItems.Clear();
			foreach (FormDefinition fd in formClassLoaded.Keys)
				fd.StatusChanged -= new EventHandler(FormDefinition_StatusChanged);
			formClassLoaded.Clear();
		}
		void ClearMobileSkinToolStripMenu()
		{
			this.toolStripDropDownButton2.DropDownItems.Clear();
		}
		/// <summary>
		/// Refreshes the entry's icon and title when a definition's default or dirty status
		/// changes.
		/// </summary>
		void FormDefinition_StatusChanged(object sender, EventArgs e)
		{
			FormDefinition formDef = sender as FormDefinition;
			if (sender == null)
				return;
			ToolStripMenuItem item;
			if (formClassLoaded.TryGetValue(formDef, out item))
			{
				FormClass formClass = item.Tag as FormClass;
				item.Image = GetImage(formClass.Image, formDef.IsDefault);
				item.Text = GetTitle(formClass.Name, formDef.Dirty);
			}
		}

		/// <summary>
		/// The entry's image is set only by FormDefinition_StatusChanged. Dictionary.Add throws on
		/// a definition already present, which ClearFormClassToolStripMenu rules out by emptying
		/// the map first.
		/// </summary>
		void AddFormClassToolStripMenu(FormClass formClass, FormDefinition formDef)
		{
			ToolStripMenuItem item = new ToolStripMenuItem();
			toolStripDropDownButton1.DropDownItems.Add(item);
			item.ImageScaling = ToolStripItemImageScaling.None;
			item.Name = formClass.Name + "ToolStripMenuItem";
			item.Size = new System.Drawing.Size(117, 22);
			item.Text = GetTitle(formClass.Name, formDef.Dirty);
			item.Tag = formClass;
			item.Click += new EventHandler(toolStripMenuItem_Click);
			formClassLoaded.Add(formDef, item);
			formDef.StatusChanged +=new EventHandler(FormDefinition_StatusChanged);
			
		}
		/// <summary>
		/// Its null Tag is how toolStripMenuItem_Click and ManageFormClasses tell this entry apart
		/// from the class entries.
		/// </summary>
		void AddManagerFormClassesToolStripMenu()
		{
			ToolStripMenuItem item = new ToolStripMenuItem();
			toolStripDropDownButton1.DropDownItems.Add(item);
			item.Name = "ToolStripMenuItemManage";
			item.Size = new System.Drawing.Size(117, 22);
			item.Text = "<Manage>";
			item.Tag = null;
			item.Click += new EventHandler(toolStripMenuItem_Click);
		}
		void AddMobileSkinToolStripMenu(MobileSkin skin, int n)
		{
			ToolStripMenuItem item = new ToolStripMenuItem();
			toolStripDropDownButton2.DropDownItems.Add(item);
			item.Name = skin.Name + "ToolStripMenuItemSkin" + n.ToString();
			item.Size = new System.Drawing.Size(117, 22);
			item.Text = skin.Name;
			item.Tag = skin;
			item.Click += new EventHandler(skinToolStripMenuItem_Click);
		}
		/// <summary>
		/// Each assignment rebuilds the name factory from the new document's part, or clears it for
		/// null.
		/// </summary>
		FormDocument InternalDocument
		{
			get
			{
				return m_Document;
			}
			set
			{
				m_Document = value;
				if (m_Document == null)
				{
					m_NameFactory = null;
				}
				else
				{
					m_NameFactory = new FormCheckNameVisitor(m_Document.Part).GetNameFactory();
				}
			}
		}


		#region Events

		/// <summary>
		/// Subscribes to the active designer's component change service; a designer without that
		/// service gets no change tracking.
		/// </summary>
		void AttachToEvents()
		{
			ComponentModelDesign.IComponentChangeService changeService = m_Designer.Services.GetService(typeof(ComponentModelDesign.IComponentChangeService)) as ComponentModelDesign.IComponentChangeService;
			if (changeService != null)
			{
				changeService.ComponentAdding += new ComponentModelDesign.ComponentEventHandler(componentChange_ComponentAdding);
				changeService.ComponentAdded += new ComponentModelDesign.ComponentEventHandler(componentChange_ComponentAdded);
				changeService.ComponentRemoved += new ComponentModelDesign.ComponentEventHandler(componentChange_ComponentRemoved);
				changeService.ComponentChanged += new ComponentModelDesign.ComponentChangedEventHandler(componentChange_ComponentChanged);
				changeService.ComponentRename += new ComponentModelDesign.ComponentRenameEventHandler(componentChange_ComponentRename);
			}
		}
		/// <summary>
		/// Opens a composite undo unit that Application_Idle_ComponentAdded closes, so an add and
		/// its idle follow-up undo as one step.
		/// </summary>
		void componentChange_ComponentAdding(object sender, ComponentModelDesign.ComponentEventArgs e)
		{
			UndoEngineService undoEngine = m_Designer.Services.GetService(typeof(ComponentModelDesign.UndoEngine)) as UndoEngineService;
			if (undoEngine != null) undoEngine.StartCompositeUndoUnit();

			OnControlAdding(e.Component as IDesignControl);
		}

		/// <summary>
		/// Assigns the editor and KBObject context, then lets the control veto the add by throwing.
		/// An empty or already used name is replaced with a unique one based on the current name,
		/// then the BaseControlName property, then the type name, all within the selected class id.
		/// </summary>
		void OnControlAdding(IDesignControl control)
		{
			if (control != null)
			{
				control.SetEditor(this);
				PropertyContextHelper.SetKBObjectProperty(control.Properties, this.Object);
				if (!control.OnControlAdding())
					throw new Exception("Control does not want to be added here");

				int classId = m_SelectedFormClass.Id;
				if (m_NameFactory != null)
				{
					if (String.IsNullOrEmpty(control.Name) || m_NameFactory.IsDefined(classId, control.Name))
					{
						string name = !string.IsNullOrEmpty(control.Name) ? control.Name : control.Properties.GetPropertyValue<string>("Jalnora.WinEditor.Controls.BaseControlName");
						if (string.IsNullOrEmpty(name))
							name = control.GetType().Name;
						control.Name = m_NameFactory.GetUniqueName(classId, name);
					}
				}
			}
		}

		/// <summary>
		/// UniqueName swaps parameter 0 for a unique name when it is null or taken, and AddName
		/// records it. Both return true even with no name factory.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == FormControlHelper.UniqueNameCmdKey)
			{
				if (m_NameFactory != null)
				{
					int classId = m_SelectedFormClass.Id;
					string name = commandData.Parameters[0] == null ? null : commandData.Parameters[0].ToString();
					if (m_NameFactory.IsDefined(classId, name) || name == null)
					{
						name = m_NameFactory.GetUniqueName(classId, name);
					}
					commandData.Parameters[0] = name;
				}
				return true;
			}
			if (cmdKey == FormControlHelper.AddNameCmdKey)
			{
				if (m_NameFactory != null)
				{
					int classId = m_SelectedFormClass.Id;
					string name = commandData.Parameters[0] == null ? null : commandData.Parameters[0].ToString();
					m_NameFactory.AddName(classId, name);												
				}
				return true;
			}
			return base.Exec(cmdKey, commandData);
		}
		/// <summary>
		/// Each added design control is set up, queued for the idle pass, selected, and the
		/// document is marked changed. Grids also get column handlers, so new columns go through
		/// the same veto and naming.
		/// </summary>
		void componentChange_ComponentAdded(object sender, ComponentModelDesign.ComponentEventArgs e)
		{
			IDesignControl control = e.Component as IDesignControl;
			if (control != null)
			{
				control.OnControlAdded();
				control.UpdateControl();
				m_ControlsAdded.Add(control);

				if (m_ControlsAdded.Count == 1)
					Application.Idle += new EventHandler(Application_Idle_ComponentAdded);
			}

			IRenderedGrid grid = e.Component as IRenderedGrid;
			if (grid != null)
			{
				grid.GridColumnAdded += new DesignControlEventHandler(WinFormEditor_Grid_ColumnAdded);
				grid.GridColumnRemoved += new DesignControlEventHandler(WinFormEditor_Grid_ColumnRemoved);
			}

			if (control != null)
			{
				ArrayList list = new ArrayList();
				list.Add(control);
				m_Designer.Services.SelectionService.SetSelectedComponents(list, ComponentModelDesign.SelectionTypes.Replace | ComponentModelDesign.SelectionTypes.Click);
			}
			DocumentChanged(null);
		}
		void WinFormEditor_Grid_ColumnRemoved(object sender, DesignControlEventArgs e)
		{
		}

		/// <summary>
		/// New grid columns go through the same veto and naming as dropped controls.
		/// </summary>
		void WinFormEditor_Grid_ColumnAdded(object sender, DesignControlEventArgs e)
		{
			OnControlAdding(e.Control);
		}
		/// <summary>
		/// Null until the first form class is loaded.
		/// </summary>
		public IServiceProvider Services
		{
			get
			{
				if (m_Designer != null)
					return m_Designer.Services;
				return null;
			}
		}
		/// <summary>
		/// Runs once per batch. The list is swapped and the handler unsubscribed before processing,
		/// so adds made during it form a new batch. Controls dropped directly on the root move into
		/// its first child when that child is a canvas; otherwise they stay detached and are
		/// deselected. Controls whose InitializeControlIfNeeded returns false are removed and
		/// deselected, then the undo unit is closed.
		/// </summary>
		void Application_Idle_ComponentAdded(object sender, EventArgs e)
		{
			UndoEngineService undoEngine = m_Designer.Services.GetService(typeof(ComponentModelDesign.UndoEngine)) as UndoEngineService;
			if (undoEngine != null && !undoEngine.OnCompositeUndoUnit)
				undoEngine.StartCompositeUndoUnit();

			IList<IDesignControl> ctrls = m_ControlsAdded;
			m_ControlsAdded = new List<IDesignControl>();
			Application.Idle -= new EventHandler(Application_Idle_ComponentAdded);

			ArrayList selectControls = new ArrayList();
			ArrayList toMove = new ArrayList();
			foreach (IDesignControl ctrl in ctrls)
			{
				Control element = (Control)ctrl;
				if (element.Parent == m_Designer.RootControl)
				{
					m_Designer.RootControl.Controls.Remove(element);
					toMove.Add(element);
				}
			}
			if (m_Designer.RootControl.Controls.Count > 0
				&& !(m_Designer.RootControl.Controls[0] is CanvasControl)
				&& !(m_Designer.RootControl.Controls[0] is CanvasTextControl))
			{
				selectControls.AddRange(toMove);
			}
			else
			{
				Control ins = m_Designer.RootControl.Controls[0];
				foreach (Control c in toMove)
				{
					ins.Controls.Add(c);
				}
			}

			foreach (IDesignControl ctrl in ctrls)
			{
				ctrl.OnControlLoaded();
				Control c = ctrl as Control;
				if (!ctrl.InitializeControlIfNeeded() && c != null && c.Parent != null)
				{
					selectControls.Add(c);
					c.Parent.Controls.Remove(c);
				}
			}

			if (selectControls.Count > 0)
			{
				// SelectionTypes.Remove drops these controls from the selection instead of
				// replacing it.
				m_Designer.Services.SelectionService.SetSelectedComponents(selectControls, ComponentModelDesign.SelectionTypes.Remove);
			}
			if (undoEngine != null) undoEngine.EndCompositeUndoUnit();
			this.Focus();
		}

		/// <summary>
		/// Unhooks grid column handlers and marks the document changed.
		/// </summary>
		void componentChange_ComponentRemoved(object sender, ComponentModelDesign.ComponentEventArgs e)
		{
			GridControl grid = e.Component as GridControl;
			if (grid != null)
			{
				grid.GridColumnAdded -= new DesignControlEventHandler(WinFormEditor_Grid_ColumnAdded);
				grid.GridColumnRemoved -= new DesignControlEventHandler(WinFormEditor_Grid_ColumnRemoved);
			}

			DocumentChanged(null);
		}

		void componentChange_ComponentChanged(object sender, ComponentModelDesign.ComponentChangedEventArgs e)
		{
			DocumentChanged(null);
		}

		void componentChange_ComponentRename(object sender, ComponentModelDesign.ComponentRenameEventArgs e)
		{
			DocumentChanged(null);
		}

		#endregion


		/// <summary>
		/// While read-only, an edit is discarded by rebuilding the view from the part and false is
		/// returned. Otherwise the selected class's definition is marked dirty. The guard flag
		/// keeps change events raised during this work from re-entering, and it is reset in finally
		/// even when something throws.
		/// </summary>
		public override bool DocumentChanged(object data)
		{
			if (m_IgnoreChange)
				return true;
			try
			{
				m_IgnoreChange = true;
				if (this.ReadOnly)
				{
					this.UpdateView();
					return false;
				}
				InternalDocument.Definitions[m_SelectedFormClass.Id].Dirty = true;
				return base.DocumentChanged(data);
			}
			finally
			{
				m_IgnoreChange = false;
			}
		}
		/// <summary>
		/// Always empty, so OnSelectionChanged clears whatever the property view shows.
		/// </summary>
		ICollection Selection
		{
			get
			{
				return new ArrayList();
			}
		}
		void OnSelectionChanged(object sender, EventArgs e)
		{
			SetSelection(Selection, null);
		}

		/// <summary>
		/// Replaces any menu command service already on the surface with this editor's own, then
		/// registers the designer command manager as a command target.
		/// </summary>
		void InitializeCommandMap()
		{
			MenuCommandService menu = new MenuCommandService(m_Designer.Services, this);
			m_Designer.Services.RemoveService(typeof(ComponentModelDesign.IMenuCommandService));
			m_Designer.Services.AddService(typeof(ComponentModelDesign.IMenuCommandService), menu);

			WinFormCommandManager designerCommands = new WinFormCommandManager(m_Designer, this);
			AddCommandTarget(designerCommands);
		}

		/// <summary>
		/// Builds the element in the selected class's designer, creating a container's children
		/// first. The control is added to the first child of the root's insertion point and brought
		/// to front. Returns false if any step yields nothing.
		/// </summary>
		public bool InsertElement(FormElement elem)
		{
			HostControl control = Designer;
			IItemFactory factory = EditorFactory.GetFactory(this, control.FormType);

			IDesignerLoaderHost loaderHost = control.DesignerHost as IDesignerLoaderHost;
			if (loaderHost == null)
				return false;

			Control newCtrl;
			if (elem is FormContainer)
			{
				FormContainer cont = elem as FormContainer;
				newCtrl = factory.CreateContainer(loaderHost, cont) as Control;
				IDesignControl cc = newCtrl as IDesignControl;
				foreach (IControl child in cont.Children)
				{
					FormElement fe = (FormElement)(object)child;
					IDesignControl newChild = factory.CreateControl(loaderHost, fe);
					cc.AddChild(newChild);
				}
			}
			else
				newCtrl = factory.CreateControl(loaderHost, elem) as Control;

			if (newCtrl == null)
				return false;

			IRootEditor rootEdt = control.RootControl as IRootEditor;
			if (rootEdt == null)
				return false;
			Control insertionPoint = rootEdt.GetInsertionPoint();
			if (insertionPoint.Controls.Count == 0)
				return false;
			insertionPoint.Controls[0].Controls.Add(newCtrl);
			newCtrl.BringToFront();
			return true;
		}


		/// <summary>
		/// Just below the first selected control, e.g. at (10,40) with height 20 gives (10,61), if
		/// that is still inside the root's first child. Text forms convert to grid cells; a grid of
		/// 8 by 16 would give (1,3). Otherwise Point.Empty.
		/// </summary>
		public Point InsertLocation
		{
			get
			{
				foreach (object component in m_Designer.Services.SelectionService.GetSelectedComponents())
				{
					Control control = component as Control;
					if (control != null)
					{
						Point pt = control.Location;
						pt.Y += control.Height + 1;
						if (pt.Y < m_Designer.RootControl.Controls[0].Height)
						{
							if (m_SelectedFormClass.Type == FormType.Text)
							{
								pt.X = pt.X / FormClass.TextGridSize.Width;
								pt.Y = pt.Y / FormClass.TextGridSize.Height;
							}
							return pt;
						}
					}
				}
				return Point.Empty;
			}
		}

		/// <summary>
		/// Reading this has a side effect: every cached designer is serialized into its
		/// definition's Canvas, and a null result keeps the existing canvas.
		/// </summary>
		public FormDocument FormDocument
		{
			get
			{
				using (new ScopedModelObjectCache())
				{
					foreach (KeyValuePair<int, HostControl> designer in m_Designers)
					{
						CanvasElement canvasElement = new WinFormSerializer(EditorFactory.GetFactory(this, designer.Value.FormType)).Serialize(designer.Value);
						if (canvasElement != null)
						{
							m_Document.Definitions[designer.Key].Canvas = canvasElement;
						}
					}
				}
				return m_Document;
			}
		}
		/// <summary>
		/// Same as LoadDocument, which sets the document, rebuilds both menus and shows the default
		/// class.
		/// </summary>
		public void LoadFromDocument(FormDocument other)
		{
			LoadDocument(other);
		}

		#region IToolboxItemsDescriptor Members
		/// <summary>
		/// Returns null while read-only, so the toolbox offers nothing to drop.
		/// </summary>
		public ICategoryDescriptor[] Categories
		{
			get
			{
				if (ReadOnly)
					return null;
				this.InitializeToolbox();
				ICategoryDescriptor[] list = m_ToolBoxCategoryDescriptor;
				return list;
			}
		}

		/// <summary>
		/// Fetches categories only when the cache is empty, which LoadFormClass ensures after each
		/// class switch.
		/// </summary>
		void InitializeToolbox()
		{
			if (m_ToolBoxCategoryDescriptor == null)
				m_ToolBoxCategoryDescriptor = EditorFactory.GetFactory(this, Designer.FormType).ToolboxCategories;
		}

		/// <summary>
		/// No toolbox item is preselected.
		/// </summary>
		public IToolboxItem DefaultItem
		{
			get
			{
				return null;
			}
		}

		#endregion


		/// <summary>
		/// Lays out the toolbar docked at the bottom with the class and skin drop-downs and four
		/// buttons, and panel1 filling the rest to host designers; wires the key and mouse handlers
		/// used for tooltips.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinFormEditor));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripButtonDefault1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonGenerate1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonGenerate2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonGenerate3 = new System.Windows.Forms.ToolStripButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripButtonDefault1,
            this.toolStripButtonGenerate1,
            this.toolStripButtonGenerate2,
            this.toolStripButtonGenerate3});
			this.toolStrip1.Location = new System.Drawing.Point(0, 223);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(350, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(78, 22);
			this.toolStripDropDownButton1.Text = "Form Class";
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
			this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
			this.toolStripDropDownButton2.Size = new System.Drawing.Size(82, 22);
			this.toolStripDropDownButton2.Text = "Mobile Skin";
			// 
			// toolStripButtonDefault1
			// 
			this.toolStripButtonDefault1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonDefault1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDefault1.Image")));
			this.toolStripButtonDefault1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonDefault1.Name = "toolStripButtonDefault1";
			this.toolStripButtonDefault1.Size = new System.Drawing.Size(122, 22);
			this.toolStripButtonDefault1.Text = "Apply Default (Form)";
			this.toolStripButtonDefault1.Click += new System.EventHandler(this.toolStripButtonDefault1_Click);
			// 
			// toolStripButtonGenerate1
			// 
			this.toolStripButtonGenerate1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonGenerate1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGenerate1.Image")));
			this.toolStripButtonGenerate1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonGenerate1.Name = "toolStripButtonGenerate1";
			this.toolStripButtonGenerate1.Size = new System.Drawing.Size(88, 19);
			this.toolStripButtonGenerate1.Text = "Generate Xaml";
			this.toolStripButtonGenerate1.Click += new System.EventHandler(this.toolStripButtonGenerate1_Click);
			// 
			// toolStripButtonGenerate2
			// 
			this.toolStripButtonGenerate2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonGenerate2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGenerate2.Image")));
			this.toolStripButtonGenerate2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonGenerate2.Name = "toolStripButtonGenerate2";
			this.toolStripButtonGenerate2.Size = new System.Drawing.Size(81, 19);
			this.toolStripButtonGenerate2.Text = "Generate Flex";
			this.toolStripButtonGenerate2.Click += new System.EventHandler(this.toolStripButtonGenerate2_Click);
			// 
			// toolStripButtonGenerate3
			// 
			this.toolStripButtonGenerate3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonGenerate3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGenerate3.Image")));
			this.toolStripButtonGenerate3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonGenerate3.Name = "toolStripButtonGenerate3";
			this.toolStripButtonGenerate3.Size = new System.Drawing.Size(98, 19);
			this.toolStripButtonGenerate3.Text = "Generate Mobile";
			this.toolStripButtonGenerate3.Click += new System.EventHandler(this.toolStripButtonGenerate3_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "app.ico");
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(350, 223);
			this.panel1.TabIndex = 1;
			// 
			// WinFormEditor
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "WinFormEditor";
			this.Size = new System.Drawing.Size(350, 248);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.WinFormEditor_KeyUp);
			this.MouseLeave += new System.EventHandler(this.WinFormEditor_MouseLeave);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.WinFormEditor_MouseMove);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();


		}


		#region Static Test

		/// <summary>
		/// Sets the selected class and builds a designer that is neither cached in m_Designers nor
		/// added to panel1.
		/// </summary>
		public HostControl GetRootControl(WinFormPart part, FormClass formClass)
		{
			m_SelectedFormClass = formClass;
			return EditorFactory.CreateEditor(this, part.MyDocument, formClass);
		}
		/// <summary>
		/// A null Tag marks the Manage entry and opens the dialog; any other entry switches to its
		/// class.
		/// </summary>
		private void toolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripItem item = sender as ToolStripItem;
			if (item != null)
			{
				if (item.Tag == null)
				{
					this.ManageFormClasses();
					return;
				}
				LoadFormClass(InternalDocument, (FormClass)item.Tag);
			}
		}

		/// <summary>
		/// A skin picked by the user is also stored on the selected class.
		/// </summary>
		private void skinToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripItem item = sender as ToolStripItem;
			if (item != null)
			{
				this.LoadSkin(item.Tag as MobileSkin, true);
			}
		}

		/// <summary>
		/// The guard flag around SetSkin stops the skin change from marking the form dirty;
		/// selection is then cleared and the chosen skin is shown in bold.
		/// </summary>
		void LoadSkin(MobileSkin skin, bool setItOnFormClass)
		{
			if (skin == null)
				return;

			IRootEditorWithSkin rootEdt = m_Designer.RootControl as IRootEditorWithSkin;
			if (rootEdt != null)
			{
				m_IgnoreChange = true;
				rootEdt.SetSkin(skin);
				m_IgnoreChange = false;
				m_Designer.Services.SelectionService.SetSelectedComponents(new ArrayList(), ComponentModelDesign.SelectionTypes.Replace | ComponentModelDesign.SelectionTypes.Click);
			}

			foreach (ToolStripMenuItem entry in toolStripDropDownButton2.DropDownItems)
			{
				if (skin.Equals(entry.Tag))
					entry.Font = m_SelectedFont;
				else
					entry.Font = Font;
			}
			if (setItOnFormClass)
				m_SelectedFormClass.Skin = skin.Id;
		}

		/// <summary>
		/// Only Xaml classes use skins. The skin whose Id matches the class's stored skin is
		/// applied; if none matches, the first skin in the menu is used without being stored on the
		/// class.
		/// </summary>
		void LoadSkin(FormClass formClass)
		{
			if (formClass.Type != FormType.Xaml)
				return;
			MobileSkin defaultSkin = null;
			string skinId = formClass.Skin;
			foreach (ToolStripMenuItem ts in toolStripDropDownButton2.DropDownItems)
			{
				MobileSkin skin = ts.Tag as MobileSkin;
				if (skin != null)
				{
					if (skin.Id.Equals(skinId))
					{
						LoadSkin(skin, false);
						return;
					}
					if (defaultSkin == null)
						defaultSkin = skin;
				}
			}
			if (defaultSkin != null)
				LoadSkin(defaultSkin, false);
		}

		/// <summary>
		/// Passes the classes from the menu, skipping the Manage entry, to the dialog. Applies the
		/// result and reports a change through the base DocumentChanged, which does not mark a
		/// class definition dirty.
		/// </summary>
		void ManageFormClasses()
		{

			IList<FormClass> list = new List<FormClass>();
			foreach (ToolStripMenuItem ts in toolStripDropDownButton1.DropDownItems)
			{
				if (ts.Tag != null)
					list.Add((FormClass)ts.Tag);
			}

			using (ManageFormClassesDialog mfc = new ManageFormClassesDialog(this.Part.Model))
			{
				mfc.List = list;
				mfc.ShowDialog(this);
				if (UpdateFormClasses(list, mfc.NewList))
				{
					base.DocumentChanged(null);
				}
			}
		}

		/// <summary>
		/// oldList is consumed: classes kept in newList are removed from it, and whatever remains
		/// is deleted along with its designer and definition. For example, old {A,B} and new {A,C}
		/// create C (copied or freshly serialized), select it, remove B and return true.
		/// </summary>
		bool UpdateFormClasses(IList<FormClass> oldList, IList<ManageFormClassesDialog.NewFormClass> newList)
		{
			bool changed = false;
			using (new ScopedModelObjectCache())
			{
				foreach (ManageFormClassesDialog.NewFormClass newCls in newList)
				{
					//If the form class already exists, skip
					if (oldList.Contains(newCls.This))
					{
						oldList.Remove(newCls.This);
					}
					else
					{
						if (newCls.CopyFrom != null)
						{
							this.m_Document.CopyDefinition(newCls.CopyFrom, newCls.This);
						}
						else
						{
							HostControl tempDesigner = EditorFactory.CreateEditor(this, m_Document, newCls.This);
							CanvasElement canvasElem = new WinFormSerializer(EditorFactory.GetFactory(this, newCls.This.Type)).Serialize(tempDesigner);
							if (canvasElem != null)
							{
								this.m_Document.SetDefinition(newCls.This, canvasElem);
							}
						}
						if (!changed)
						{
							m_SelectedFormClass = newCls.This;
							changed = true;
						}
					}
				}
			}
			if (oldList.Count > 0)
			{
				changed = true;
				foreach (FormClass oldFormCls in oldList)
				{
					if (m_Designers.ContainsKey(oldFormCls.Id))
					{
						ReleaseDesigner(m_Designers[oldFormCls.Id]);
						m_Designers.Remove(oldFormCls.Id);
					}
					if (this.m_Document.Definitions.ContainsKey(oldFormCls.Id))
					{
						this.m_Document.Definitions.Remove(oldFormCls.Id);
					}
				}
			}

			// Rebuilds the menu from the updated document, then shows the selected class or falls
			// back to another.
			LoadFormClassToolStripMenu(m_Document);
			SelectFormClassOnMenu();
			return changed;
		}
		/// <summary>
		/// Reloads the selected class if it still has a menu entry; otherwise loads the first class
		/// entry, skipping Manage.
		/// </summary>
		void SelectFormClassOnMenu()
		{
			foreach (ToolStripMenuItem ts in toolStripDropDownButton1.DropDownItems)
			{
				if (m_SelectedFormClass.Equals(ts.Tag))
				{
					LoadFormClass(InternalDocument, m_SelectedFormClass);
					return;
				}
			}
			foreach (ToolStripMenuItem ts in toolStripDropDownButton1.DropDownItems)
			{
				if (ts.Tag != null)
				{
					LoadFormClass(InternalDocument, (FormClass)ts.Tag);
					return;
				}
			}
		}

		/// <summary>
		/// Select the property from a control, obtained from a position of the editor.
		/// </summary>
		public IPosition CurrentPosition
		{
			// Returns null unless the part is a WebFormPart; otherwise returns the first named
			// selected design control as a control position, or the class itself as a form
			// position.
			get
			{
				if (!(Part is WebFormPart))
					return null;
				foreach (object component in m_Designer.Services.SelectionService.GetSelectedComponents())
				{
					IDesignControl control = component as IDesignControl;
					if (control != null)
					{
						string name = control.Name;
						if (!string.IsNullOrEmpty(name))
							return new WinControlPosition((WinFormPart)Part, m_SelectedFormClass, name);
					}
				}
				return new WinFormPosition((WinFormPart)Part, m_SelectedFormClass);
			}
			// A form position switches class when it differs; a control position selects the named
			// control in the designer currently shown.
			set
			{
				if (value is WinFormPosition)
				{
					FormClass formCls = ((WinFormPosition)value).FormClass;
					if (!formCls.Equals(m_SelectedFormClass))
					{
						LoadFormClass(InternalDocument, formCls);
					}
				}
				if (value is WinControlPosition)
				{
					string name = ((WinControlPosition)value).ControlName;
					IDesignControl control = GetControlByName(name);
					if (control != null)
					{
						ArrayList list = new ArrayList();
						list.Add(control);
						m_Designer.Services.SelectionService.SetSelectedComponents(list, ComponentModelDesign.SelectionTypes.Replace | ComponentModelDesign.SelectionTypes.Click);
					}
				}
			}
		}

		/// <summary>
		/// Follows the first-child chain from the root to the first control that accepts visitors
		/// and searches only beneath it; null when no designer or match exists.
		/// </summary>
		IDesignControl GetControlByName(string controlName)
		{
			if (m_Designer != null)
			{
				for (Control cont = m_Designer.RootControl; cont != null; cont = cont.Controls[0])
				{
					IElementVisitable desCont = cont as IElementVisitable;
					if (desCont != null)
					{
						FindControlVisitor finder = new FindControlVisitor(controlName);
						desCont.Accept(finder);
						return finder.Control;
					}
					if (cont.Controls.Count < 1)
						break;
				}
			}
			return null;
		}

		#endregion

		#region IGxEditor Members

		/// <summary>
		/// Looks only at the local list kept by Select, not at the designer's selection.
		/// </summary>
		public bool IsSelected(IControl control)
		{
			return dummySelection.Contains(control);
		}

		/// <summary>
		/// ClearSelection empties the list before adding; a null control with it just clears.
		/// </summary>
		public void Select(IControl control, SelectType selType)
		{
			if (selType == SelectType.ClearSelection)
				dummySelection.Clear();
			if (control != null)
				dummySelection.Add(control);
		}

		#endregion


		/// <summary>
		/// Paths are relative to the application startup folder and are used by the Generate
		/// buttons.
		/// </summary>
		private const string BuildAndRun = "BuildAndRun.bat";
		private const string DktFormControl = "FormControl.xaml.dkt";
		private const string XamlBase = "Packages\\Xaml\\";
		private const string XamlTest = XamlBase + "GxXaml\\FacturaUserControl1.xaml";
		private const string XamlOut = XamlBase + "GxXamlDkts\\";
		private const string Xaml2 = XamlBase + "GXSample2\\FacturaUserControl1.xaml";
		private const string Xaml2Out = XamlBase + "Dkts2\\";

		const string FlexOut = "Packages\\Flex\\Dkts2\\";
		const string FlexTest = "Packages\\Flex\\GXSampleFlex2\\src\\Invoice_35_iPhone.mxml";
		const string Flex2 = "Packages\\Flex\\GxSampleFlex2\\src\\";

		/// <summary>
		/// Assemblies and imports are passed only by the Generate Xaml button.
		/// </summary>
		private static string[] ms_StandardAssemblies = new string[] { "Jalnora.Elderen.Common", "Jalnora.Architecture.Common" };
		private static string[] ms_StandardImports = new string[] { "Jalnora.Elderen.Common", "Jalnora.Elderen.Common.Objects", "Jalnora.Elderen.Common.Parts" };

		/// <summary>
		/// Runs the template with the document's default form, then changes the process working
		/// directory and starts the batch file there. Its stdout and stderr lines go to the output
		/// pane. The process is not waited for, so the cursor resets right after it starts.
		/// </summary>
		private void toolStripButtonGenerate1_Click(object sender, EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			string dktFile = System.IO.Path.Combine(Application.StartupPath, XamlOut + DktFormControl);
			string fileXaml = System.IO.Path.Combine(Application.StartupPath, XamlTest);
			GeneratorParameters genParam = new GeneratorParameters();
			genParam.Properties.Add("Form", this.InternalDocument.DefaultForm);
			genParam.DebugOutput = true;
			genParam.Assemblies.AddRange(ms_StandardAssemblies);
			genParam.Imports.AddRange(ms_StandardImports);
			List<String> outputFile;
			Jalnora.Common.Helpers.Templates.Generator.GenerateFile(dktFile, fileXaml, genParam, out outputFile);
			Process proc = new Process();
			System.IO.Directory.SetCurrentDirectory(System.IO.Path.Combine(Application.StartupPath, XamlBase + "GxXaml\\"));
			string cmd = System.IO.Path.Combine(Application.StartupPath, XamlBase + "GxXaml\\" + BuildAndRun);
			proc.StartInfo.FileName = cmd;
			proc.StartInfo.CreateNoWindow = true;
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.RedirectStandardOutput = true;
			proc.StartInfo.RedirectStandardError = true;
			proc.StartInfo.RedirectStandardInput = true;
			proc.OutputDataReceived += proc_DataReceived;
			proc.ErrorDataReceived += proc_DataReceived;
			proc.Start();
			proc.BeginOutputReadLine();
			proc.BeginErrorReadLine();

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
		/// <summary>
		/// A null Data marks the end of a stream and is skipped.
		/// </summary>
		protected static void proc_DataReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data != null)
			{
				CommonServices.Output.AddLine(CommonServices.Output.SelectedOutput, e.Data);
			}
		}



		/// <summary>
		/// Same flow as the Xaml button, using the Flex template and folder and no extra assemblies
		/// or imports.
		/// </summary>
		private void toolStripButtonGenerate2_Click(object sender, EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			// Generar codigo del Invoice_35_iPhone.mxml
			string dktFile = System.IO.Path.Combine(Application.StartupPath, FlexOut + DktFormControl);
			string fileFlex = System.IO.Path.Combine(Application.StartupPath, FlexTest);
			GeneratorParameters genParam2 = new GeneratorParameters();
			genParam2.Properties.Add("Form", this.InternalDocument.DefaultForm);
			genParam2.DebugOutput = true;
			List<String> outputFile;
			Jalnora.Common.Helpers.Templates.Generator.GenerateFile(dktFile, fileFlex, genParam2, out outputFile);

			Process proc = new Process();
			System.IO.Directory.SetCurrentDirectory(System.IO.Path.Combine(Application.StartupPath, Flex2));
			string cmd = System.IO.Path.Combine(Application.StartupPath, Flex2 + BuildAndRun);
			proc.StartInfo.FileName = cmd;
			proc.StartInfo.CreateNoWindow = true;
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.RedirectStandardOutput = true;
			proc.StartInfo.RedirectStandardError = true;
			proc.StartInfo.RedirectStandardInput = true;
			proc.OutputDataReceived += proc_DataReceived;
			proc.ErrorDataReceived += proc_DataReceived;
			proc.Start();
			proc.BeginOutputReadLine();
			proc.BeginErrorReadLine();


			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Same flow as the Xaml button, for the second sample folder.
		/// </summary>
		private void toolStripButtonGenerate3_Click(object sender, EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			string dktFile = System.IO.Path.Combine(Application.StartupPath, Xaml2Out + DktFormControl);
			string fileXaml = System.IO.Path.Combine(Application.StartupPath, Xaml2);
			GeneratorParameters genParam = new GeneratorParameters();
			genParam.Properties.Add("Form", this.InternalDocument.DefaultForm);
			genParam.DebugOutput = true;
			List<String> outputFile;
			Jalnora.Common.Helpers.Templates.Generator.GenerateFile(dktFile, fileXaml, genParam, out outputFile);
			Process proc = new Process();
			System.IO.Directory.SetCurrentDirectory(System.IO.Path.Combine(Application.StartupPath, XamlBase + "GxSample2\\"));
			string cmd = System.IO.Path.Combine(Application.StartupPath, XamlBase + "GxSample2\\" + BuildAndRun);
			proc.StartInfo.FileName = cmd;
			proc.StartInfo.CreateNoWindow = true;
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.RedirectStandardOutput = true;
			proc.StartInfo.RedirectStandardError = true;
			proc.StartInfo.RedirectStandardInput = true;
			proc.OutputDataReceived += proc_DataReceived;
			proc.ErrorDataReceived += proc_DataReceived;
			proc.Start();
			proc.BeginOutputReadLine();
			proc.BeginErrorReadLine();

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// The whole part is reset to its defaults only when every other definition is already
		/// default and every class is named after its type text; otherwise just this definition is
		/// reset and the part is marked dirty.
		/// </summary>
		private void toolStripButtonDefault1_Click(object sender, EventArgs e)
		{
			FormDefinition formDef = this.InternalDocument.Definitions[m_SelectedFormClass.Id];
			if (formDef != null)
			{
				bool otherDefault = true;
				foreach (KeyValuePair<int, FormDefinition> item in this.InternalDocument.Definitions)
				{
					if (item.Value != formDef && !item.Value.IsDefault)
					{
						otherDefault = false;
						break;
					}
					FormClass fc = FormClassManager.Get(this.WinFormPart.Model, item.Key);
					if (fc.Name != fc.Type.ToString())
					{
						otherDefault = false;
						break;
					}
				}
				if (otherDefault)
				{
					this.DocumentPart.CreateDefault();
				}
				else
				{
					formDef.CreateDefault();
					this.DocumentPart.Dirty = true;
				}
			}
		}

		/// <summary>
		/// Removes the shown host and drops the selected class's designer, so the next
		/// LoadFormClass for it builds a new one.
		/// </summary>
		public void RefreshEditor()
		{
			if (m_Designer != null)
			{
				panel1.Controls.Remove(m_Designer);
			}
			if (m_Designers.ContainsKey(m_SelectedFormClass.Id))
			{
				ReleaseDesigner(m_Designers[m_SelectedFormClass.Id]);
				m_Designers.Remove(m_SelectedFormClass.Id);
			}
		}

		/// <summary>
		/// These members read Services, which stays null until a class is loaded.
		/// </summary>
		bool IFormEditor_ForKeyHandler.ContainsFocus => this.ContainsFocus;

		ComponentModelDesign.IMenuCommandService IFormEditor_ForKeyHandler.MenuService => this.Services.GetService(typeof(ComponentModelDesign.IMenuCommandService)) as ComponentModelDesign.IMenuCommandService;

		ComponentModelDesign.ISelectionService IFormEditor_ForKeyHandler.SelectionService => this.Services.GetService(typeof(ComponentModelDesign.ISelectionService)) as ComponentModelDesign.ISelectionService;

		#region Interface declarations to handle GX partial class

		/// <summary>
		/// Explicit members that forward to the base editor's object and document.
		/// </summary>
		KBObject IFormPartEditor.Object
		{
			get { return base.Object; }
		}
		Jalnora.Architecture.UI.Framework.Objects.IGxDocument IFormPartEditor.Document
		{
			get { return base.Document; }
		}

		#endregion

		/// <summary>
		/// Records a design control whose Name equals the requested one; with several matches the
		/// last one visited wins, and Control stays null when none matches.
		/// </summary>
		class FindControlVisitor : IElementVisitor
		{
			private readonly string m_ControlName;
			private IDesignControl m_Control;

			public FindControlVisitor(string controlName)
			{
				this.m_ControlName = controlName;
			}
			public IDesignControl Control
			{
				get { return m_Control; }
			}

			public void EnterVisitor(IElementVisitable element)
			{

			}
			public void Visit(IElementVisitable element)
			{
				IDesignControl ctrl = element as IDesignControl;
				if (ctrl != null && this.m_ControlName.Equals(ctrl.Name))
				{
					m_Control = ctrl;
				}
			}
			public void LeaveVisitor(IElementVisitable element)
			{

			}
		}
	}
}
