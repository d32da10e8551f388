/*
 * Edits a document part that holds several web forms, showing one form's inner editor at a time
 * below a toolbar that lists the forms as a tree. LoadDocument splits the part's XML into one
 * FormData per form, UpdateFormTree links forms by the child references their handlers report, and
 * UpdateCurrentEditor swaps in an editor for the form selected in the drop-down. Inner editors
 * call back through WebFormSubPart to create, select, re-root or convert forms. UpdateData first
 * pulls the active editor's edits into its FormData, then serializes every non-orphan form back
 * into the part. Change commands from inner editors are batched into one refresh on the next
 * Application.Idle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Controls.ToolStrip;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Location;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Architecture.UI.Framework.Language;
using Form = Jalnora.Elderen.Common.Parts.MultiFormSerializer.Form;

namespace Jalnora.Packages.Editors.Web
{
	public class MultiFormHtmlEditor : BaseEditorContainerFixed, IFormPreviewView, ISelectionContainerInfo
	{
		/// <summary>
		/// The IViewed given to each inner editor: identity, dirty state and commands pass through
		/// to the real document part, while multi-form operations go to the owning editor together
		/// with this sub-part's own FormData.
		/// </summary>
		private class WebFormSubPart : IGxDocumentPart, IViewed, IControlled, IMultiFormEditor, ILanguageSupport
		{
			private IGxDocumentPart m_Part;
			private MultiFormHtmlEditor.FormData m_Data;

			private MultiFormHtmlEditor m_MultiFormEditor;

			public WebFormSubPart(IGxDocumentPart part, MultiFormHtmlEditor.FormData data, MultiFormHtmlEditor multiFormEditor)
			{
				this.m_Part = part;
				this.m_Data = data;
				this.m_MultiFormEditor = multiFormEditor;
			}

			public object GetData()
			{
				return this.m_Data;
			}

            /// <summary>
            /// A "DocumentChangedCommand" also schedules an idle tree refresh on the owner before
            /// the real part builds the command.
            /// </summary>
            public Jalnora.Common.Framework.Commands.IGxCommand CreateCommand(string name, params object[] parameters)
            {
                if (name.Equals("DocumentChangedCommand"))
                    m_MultiFormEditor.OnDocumentChanged();
                return ((IControlled)m_Part).CreateCommand(name, parameters);
            }

			public string Name {
				get { return m_Part.Name; }
			}

			public Guid Type {
				get { return m_Part.Type; }
			}

			public string Description {
				get { return m_Part.Description; }
			}

			public string Uri {
				get { return m_Part.Uri; }
			}

			public Icon Icon {
				get { return m_Part.Icon; }
			}

			public bool Dirty {
				get { return m_Part.Dirty; }
				set { m_Part.Dirty = value; }
			}

			public void CreateDefault() { throw new NotSupportedException(); }

			public IGxDocument GetDocument()
			{
				return m_Part.GetDocument();
			}

			public KBObjectPart Part {
				get { return m_Part.Part; }
			}

			public bool Visible {
				get { return m_Part.Visible; }
			}

			public bool EditorCreated {
				get { return m_Part.EditorCreated; }
				set { m_Part.EditorCreated = value; }
			}

			/// <summary>
			/// Subscriptions to these events are accepted and discarded, so handlers attached
			/// through the sub-part are never called.
			/// </summary>
			public event StatusChanged PartStatusChanged { add { } remove { } }
			public event PartDataChangedHandler PartDataChanged { add { } remove { } }
			public event EventHandler EditorCreatedEvent { add { } remove { } }

			public int CreateForm(IMultiFormHandler handler)
			{
				return m_MultiFormEditor.CreateForm(handler);
			}

			public void Select(int formId)
			{
				m_MultiFormEditor.Select(formId);
			}

			public bool ControlNameExists(string lowercaseName, bool ignoreCurrent)
			{
				// When ignoreCurrent is set, this form's data is passed so its own control names
				// are left out of the search.
				return m_MultiFormEditor.ControlNameExists(lowercaseName, ignoreCurrent ? m_Data : null);
			}

			public void AddRootForm(IMultiFormHandler handler)
			{
				m_MultiFormEditor.AddRootForm(m_Data, handler);
			}

			public void SetAsRootForm()
			{
				m_MultiFormEditor.SetAsRootForm(m_Data);
			}

			public void ConvertTo(IMultiFormHandler handler)
			{
				m_MultiFormEditor.ConvertForm(m_Data, handler);
			}

			public bool IsRootForm
			{
				get { return m_MultiFormEditor.IsRootForm(m_Data); }
			}

			public ILanguageInfo LanguageInfo
			{
				get { return ((ILanguageSupport)m_Part).LanguageInfo; }
			}
		}

		/// <summary>
		/// State for one form: its id, display name, orphan flag, the handler that reads and writes
		/// its XML, a private XmlDocument holding its root element, and the editor control last
		/// built for it.
		/// </summary>
		private class FormData : IXmlDocumentRepresentation
		{
			private int m_Id;
			private string m_Name;
			private bool m_Orphan;
			private IMultiFormHandler m_Handler;
			private XmlDocument m_Document;
			private Control m_Editor;

			public FormData(Form form)
			{
				m_Id = form.Id;
				// The name starts as the id text; UpdateFormTree later replaces it with the
				// control name a parent gives it, or "RootForm".
				m_Name = m_Id.ToString();
				m_Handler = form.Handler;
				m_Document = new XmlDocument();
				// Parsing OuterXml puts the element in a new document of its own; with no root
				// element the document stays empty and DocumentElement is null.
				if (form.RootElement != null)
					m_Document.LoadXml(form.RootElement.OuterXml);
			}

			public Form CreateForm()
			{
				// Rebuilds a serializer Form from the current XML, so edits pulled in by
				// UpdateData are what gets saved.
				return new Form(m_Id, m_Handler, m_Document.DocumentElement);
			}

			public int Id
			{
				get { return m_Id; }
			}

			public string Name
			{
				get { return m_Name; }
				set { m_Name = value; }
			}

			public Image Image
			{
				get { return m_Handler.Image; }
			}

			public bool Orphan
			{
				get { return m_Orphan; }
				set { m_Orphan = value; }
			}

			public string XmlTypeName
			{
				get { return m_Handler.XmlTypeName; }
			}

			public IMultiFormHandler Handler
			{
				get { return m_Handler; }
			}

			public XmlDocument Document
			{
				get { return m_Document; }
				set { m_Document = value; }
			}

			public void Release()
			{
				(m_Editor as IGxView)?.Release();
				m_Editor = null;
			}

			/// <summary>
			/// Each call asks the handler for a control and keeps it as the one Release and
			/// UpdateEditorView work on; the sub-part makes the editor view this form's data.
			/// </summary>
			public Control GetEditor(MultiFormHtmlEditor multiFormEditor)
			{
				m_Editor = m_Handler.GetEditor();
				IGxView view = m_Editor as IGxView;
				if (view != null)
					view.Viewed = new WebFormSubPart(multiFormEditor.DocumentPart, this, multiFormEditor);
				return m_Editor;
			}

			public System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, string>> Children
			{
				get { return m_Handler.GetChildren(Document.DocumentElement); }
			}

			/// <summary>
			/// The handler writes a reference to the child form under controlName into this form's
			/// XML, then any open editor is refreshed to show it.
			/// </summary>
			public void AddChild(FormData form, string controlName)
			{
				m_Handler.AddChild(Document.DocumentElement, form.Id, controlName, form.m_Handler, form.Document.DocumentElement);
				UpdateEditorView();
			}

			public void ConvertForm(KBObject kbObj, FormData form, System.Collections.Generic.HashSet<string> usedLowercaseControlNames)
			{
				m_Handler.ConvertForm(kbObj, Document.DocumentElement, form.m_Handler, form.Document.DocumentElement, usedLowercaseControlNames);
			}

			/// <summary>
			/// Returns true when the handler placed the child's XML inline in place of its
			/// reference; ConvertForm then drops the child from the map.
			/// </summary>
			public bool ExpandForm(int childId, FormData childForm)
			{
				return m_Handler.ExpandForm(Document.DocumentElement, childId, childForm.Document.DocumentElement);
			}

			public void ReplaceChild(FormData form, FormData newForm)
			{
				m_Handler.ReplaceChild(Document.DocumentElement, form.Id, newForm.Id);
				UpdateEditorView();
			}

			public void RemoveChild(FormData form)
			{
				m_Handler.RemoveChild(Document.DocumentElement, form.Id);
				UpdateEditorView();
			}

			private void UpdateEditorView()
			{
				(m_Editor as IGxView)?.UpdateView();
			}

			public bool IsEmpty
			{
				get { return m_Handler.IsEmpty(Document.DocumentElement); }
			}

			public bool ControlNameExists(KBObject kbObj, string lowercaseName)
			{
				// Each name is lowered before comparing, so lowercaseName must already be
				// lowercase for a match.
				return m_Handler.GetControlNames(kbObj, Document.DocumentElement).Any(n => n.ToLower() == lowercaseName);
			}

			public System.Collections.Generic.IEnumerable<string> GetControlNames(KBObject kbObj)
			{
				return m_Handler.GetControlNames(kbObj, Document.DocumentElement);
			}

			public bool IsResponsive
			{
				// Reference comparison with the layout handler decides whether this form counts as
				// responsive.
				get { return m_Handler == WebForm.MultiForm.Layout; }
			}
		}

		/// <summary>
		/// Its Tag is read throughout as the selected FormData, or null when there are no forms.
		/// </summary>
		private Jalnora.Common.Controls.ToolStrip.TreeToolStripDropDownButton<FormData> dropDownButtonForms;
		private ToolStripButton parentButton;
		private ToolStrip toolStrip;
		private bool m_ReadOnly;
		/// <summary>
		/// Id of the top form; UpdateFormTree also copes with a root id that has no entry in the
		/// map.
		/// </summary>
		private int m_RootFormId;
		/// <summary>
		/// CreateForm increments this before use, so new ids sit above every loaded id.
		/// </summary>
		private int m_HighestFormId;
		/// <summary>
		/// Null until the first LoadDocument; UpdateData and ReleaseEditors check for that.
		/// </summary>
		private System.Collections.Generic.IDictionary<int, FormData> m_FormMap;


		public MultiFormHtmlEditor()
		{
			InitializeComponent();

			toolStrip.Renderer = CustomToolStripRenderer.CreateInstance();
			parentButton.Image = GdiHelper.ToBitmap(Images.GoToParent);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiFormHtmlEditor));
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.parentButton = new System.Windows.Forms.ToolStripButton();
			this.dropDownButtonForms = new Jalnora.Common.Controls.ToolStrip.TreeToolStripDropDownButton<FormData>();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.toolStrip.AccessibleDescription = null;
			this.toolStrip.AccessibleName = null;
			resources.ApplyResources(this.toolStrip, "toolStrip");
			this.toolStrip.BackgroundImage = null;
			this.toolStrip.Font = null;
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parentButton,
            this.dropDownButtonForms});
			this.toolStrip.Name = "toolStrip";
			// 
			// parentButton
			// 
			this.parentButton.AccessibleDescription = null;
			this.parentButton.AccessibleName = null;
			resources.ApplyResources(this.parentButton, "parentButton");
			this.parentButton.BackgroundImage = null;
			this.parentButton.Name = "parentButton";
			this.parentButton.Click += new System.EventHandler(this.parentButton_Click);
			// 
			// dropDownButtonForms
			// 
			this.dropDownButtonForms.Name = "dropDownButtonForms";
			this.dropDownButtonForms.ItemClick += new System.EventHandler(this.dropDownButtonForms_ItemClick);
			// 
			// MultiFormHtmlEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.toolStrip);
			this.Font = null;
			this.Name = "MultiFormHtmlEditor";
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public override bool ReadOnly
		{
			get { return m_ReadOnly; }
			set
			{
				m_ReadOnly = value;
				IGxView view = ActiveEditor as IGxView;
				if (view != null)
					view.ReadOnly = value;
			}
		}

		/// <summary>
		/// The toolbar is always a child control, so a form editor exists only when there are at
		/// least two controls, and UpdateCurrentEditor keeps it at index 0.
		/// </summary>
		protected override Control ActiveEditor
		{
			get
			{
				if (Controls.Count <= 1)
					return null;

				return this.Controls[0];
			}
		}

		public override void OnViewedChanged()
		{
			base.OnViewedChanged();
			UpdateView();
		}

		/// <summary>
		/// Old editors are released before the map is rebuilt, and the normalized XML is recorded
		/// last so a later UpdateData with no edits writes nothing back.
		/// </summary>
		protected override void LoadDocument(object data)
		{
			IXmlDocumentRepresentation rep = data as IXmlDocumentRepresentation;
			if (rep != null)
			{
				ReleaseEditors();

				m_FormMap = new System.Collections.Generic.Dictionary<int, FormData>();
				m_HighestFormId = 0;
				foreach (Form form in MultiFormSerializer.GetForms(rep.Document))
				{
					m_FormMap.Add(form.Id, new FormData(form));
					// For ids 1, 3 and 7 this leaves 7, so the next CreateForm gives 8.
					if (m_HighestFormId < form.Id)
						m_HighestFormId = form.Id;
				}

				m_RootFormId = MultiFormSerializer.GetRootFormId(rep.Document);

				UpdateFormTree(true);
				UpdateCurrentEditor();
				m_LastLoadHTML = NormalizeDocXml(rep.Document);
			}
		}

		private string m_LastLoadHTML = string.Empty;

		/// <summary>
		/// Rebuilds parent/child links, names and orphan flags from the forms' XML; with updateUI
		/// false it only refreshes names and orphan flags, which UpdateData needs before saving,
		/// and leaves the toolbar alone.
		/// </summary>
		private void UpdateFormTree(bool updateUI)
		{
			if (m_FormMap.Count == 0)
			{
				dropDownButtonForms.Tag = null;
				dropDownButtonForms.DropDownItems.Clear();
				if (updateUI)
					toolStrip.Visible = false;
			}
			else if (m_FormMap.Count == 1)
			{
				var first = m_FormMap.First();
				dropDownButtonForms.Tag = first.Value;
				dropDownButtonForms.DropDownItems.Clear();
				if (updateUI)
					toolStrip.Visible = false;
			}
			else
			{
				System.Collections.Generic.Dictionary<int, Tree<FormData>> map = new System.Collections.Generic.Dictionary<int, Tree<FormData>>();
				System.Collections.Generic.List<Tree<FormData>> treeList = new System.Collections.Generic.List<Tree<FormData>>();
				foreach (System.Collections.Generic.KeyValuePair<int, FormData> pair in m_FormMap)
				{
					Tree<FormData> tree = new Tree<FormData>(pair.Value);
					map.Add(pair.Key, tree);
					treeList.Add(tree);
				}

				// Every form claimed as a child is removed from map, so afterwards map holds only
				// forms no other form references; references to the root id are skipped so the
				// root is never nested.
				foreach (Tree<FormData> tree in treeList)
				{
					foreach (System.Collections.Generic.KeyValuePair<int, string> child in tree.Root.Children)
					{
						if (child.Key != m_RootFormId)
						{
							Tree<FormData> childTree;
							// Once a child is removed from map, later references to the same id
							// fail this lookup, so only the first parent found keeps it.
							if (map.TryGetValue(child.Key, out childTree) == true)
							{
								map.Remove(child.Key);
								// A null control name keeps the name the form already had.
								if (child.Value != null)
									childTree.Root.Name = child.Value;
								childTree.Root.Orphan = false;
								if (tree.Children == null)
									tree.Children = new System.Collections.Generic.List<Tree<FormData>>();
								tree.Children.Add(childTree);
							}
						}
					}
				}

				int orphanCount = 0;
				treeList.Clear();
				Tree<FormData> rootTree;
				// With the root present it is the only top entry; each other unreferenced form and
				// its subtree is marked orphan and counted, and none of them are listed.
				if (map.TryGetValue(m_RootFormId, out rootTree) == true)
				{
					treeList.Add(rootTree);
					rootTree.Root.Name = "RootForm";
					rootTree.Root.Orphan = false;
					map.Remove(m_RootFormId);
					Action<System.Collections.Generic.IEnumerable<Tree<FormData>>> setOrphan = null;
					setOrphan = (orphanTreeList) =>
					{
						foreach (Tree<FormData> orphanTree in orphanTreeList)
						{
							orphanTree.Root.Orphan = true;
							++orphanCount;
							if (orphanTree.Children != null)
								setOrphan(orphanTree.Children);
						}
					};

					// For forms R, A, B, C where R references A and B references C, map holds only
					// B here, so B and C become orphans and orphanCount is 2.
					setOrphan(map.Values);
				}
				else
				{
					// Without the root in the map nothing is marked orphan and every unreferenced
					// form is listed at the top level.
					foreach (Tree<FormData> orphanTree in map.Values)
					{
						treeList.Add(orphanTree);
						orphanTree.Root.Orphan = false;
					}
				}

				if (updateUI)
				{
					// The previous selection is kept if it is still in the listed tree, otherwise
					// the first top entry is selected.
					FormData current = dropDownButtonForms.Tag as FormData;
					dropDownButtonForms.DropDownItems.Clear();

					dropDownButtonForms.AddTreeList(treeList, (form) => form.Name, (form) => form.Image, null);
					Func<System.Collections.Generic.IEnumerable<Tree<FormData>>, FormData, bool> contains = null;
					contains = (xTreeList, data) =>
					{
						foreach (Tree<FormData> xTree in xTreeList)
						{
							if (xTree.Root == data || (xTree.Children != null && contains(xTree.Children, data) == true))
								return true;
						}

						return false;
					};

					if (current != null && contains(treeList, current) == false)
						current = null;

					dropDownButtonForms.SelectItem(current != null ? current : treeList[0].Root);
					// The toolbar shows only when more than one form is not orphaned; in the R, A,
					// B, C example 4 minus 2 leaves 2, so it shows.
					toolStrip.Visible = (m_FormMap.Count - orphanCount) > 1;
				}
			}
		}

		/// <summary>
		/// Disposes the inner editor at index 0, if any, and docks a new one for the form in the
		/// drop-down's Tag, applying read-only state before it is added and bracketing registration
		/// and service updates with the load events.
		/// </summary>
		private void UpdateCurrentEditor()
		{
			if (Controls.Count > 1)
			{
				Control editor = Controls[0];
				UnregisterInnerEditor(editor);
				Controls.RemoveAt(0);
				editor.Dispose();
			}

			FormData data = dropDownButtonForms.Tag as FormData;
			if (data != null)
			{
				Control editor = data.GetEditor(this);
				editor.Dock = DockStyle.Fill;
				IGxView view = editor as IGxView;
				if (view != null)
					view.ReadOnly = m_ReadOnly;

				(editor as IEditorWithLoadEvents)?.OnStartLoading();
				Controls.Add(editor);
				Controls.SetChildIndex(editor, 0);
				RegisterInnerEditor(editor);
				EditorServicesHelper.UpdateServices(this);
				(editor as IEditorWithLoadEvents)?.OnEndLoading();
			}

			// Going to the parent is possible only when the selected item has a parent item.
			parentButton.Enabled = dropDownButtonForms.GetParentItem() != null;
		}

		/// <summary>
		/// Pulls the active editor's edits into its form's XML; callers run it before switching
		/// editors, rebuilding the tree or saving so edits are not lost.
		/// </summary>
		private void UpdateCurrentData()
		{
			if (Controls.Count > 1)
			{
				IGxView editor = Controls[0] as IGxView;
				if (editor != null)
					editor.UpdateData();
			}
		}

		/// <summary>
		/// Any pending idle refresh is cancelled because this does the same flush and tree refresh
		/// directly.
		/// </summary>
		public override void UpdateData()
		{
			if (m_FormMap != null)
			{
				IXmlDocumentRepresentation rep = Viewed.GetData() as IXmlDocumentRepresentation;
				if (rep != null)
				{
					if (m_UpdatePending == true)
					{
						m_UpdatePending = false;
						System.Windows.Forms.Application.Idle -= new EventHandler(UpdateTree_Application_Idle);
					}

					UpdateCurrentData();
					UpdateFormTree(false);
					KBObjectPart viewedPart = Viewed.GetData() as KBObjectPart;
					// The default flag comes from the viewed part when it is a KBObjectPart and
					// passes through to SaveForms.
					bool setDirectDefault = viewedPart != null && viewedPart.IsDefault;

					// Orphan flags were just recomputed, so forms no longer reachable from the
					// root are left out of the saved document.
					System.Collections.Generic.IEnumerable<Form> forms = m_FormMap.Values.Where(form => !form.Orphan).Select(form => form.CreateForm());
					XmlDocument xml = MultiFormSerializer.SaveForms(m_RootFormId, forms, setDirectDefault);
					string newLoadHTML = NormalizeDocXml(xml);
					// The part's document is replaced only when the normalized XML differs from
					// the last one loaded or saved.
					if (m_LastLoadHTML != newLoadHTML)
					{
						rep.Document = xml;
						m_LastLoadHTML = newLoadHTML;
					}
				}
			}
		}

		/// <summary>
		/// A detail element carrying PanelType="Web" compares equal to a bare one, so that
		/// attribute alone never counts as a change.
		/// </summary>
		private static string NormalizeDocXml(XmlDocument doc)
		{
			if (doc == null)
				return null;
			return doc.OuterXml.Replace("<detail PanelType=\"Web\">", "<detail>");
		}

		private void parentButton_Click(object sender, EventArgs e)
		{
			// The selection changes first, but index 0 still holds the old editor, so
			// UpdateCurrentData saves the form being left.
			ToolStripItem v = dropDownButtonForms.GetParentItem();
			if (v != null)
			{
				dropDownButtonForms.SelectItem(v);
				UpdateCurrentData();
				UpdateCurrentEditor();
			}
		}

		private void dropDownButtonForms_ItemClick(object sender, EventArgs e)
		{
			// The drop-down has already moved its selection; the old editor is still at index 0
			// and is flushed before being replaced.
			UpdateCurrentData();
			UpdateCurrentEditor();
		}

		private void ReleaseEditors()
		{
			if (m_FormMap != null)
			{
				foreach (FormData data in m_FormMap.Values)
					data.Release();
			}
		}

		public override void Release()
		{
			ReleaseEditors();
		}

		/// <summary>
		/// The handler names the new form's controls through GetUniqueControlName; the tree is not
		/// rebuilt here, callers do that through Select.
		/// </summary>
		private int CreateForm(IMultiFormHandler handler)
		{
			int id = ++m_HighestFormId;
			XmlElement element = handler.CreateForm(GetUniqueControlName);
			m_FormMap.Add(id, new FormData(new Form(id, handler, element)));
			return id;
		}

		private void Select(int formId)
		{
			FormData data;
			if (m_FormMap.TryGetValue(formId, out data) == true)
				Select(data);
		}

		private void Select(FormData form)
		{
			UpdateCurrentData();
			// The tree is rebuilt first so a just-created form has an item; selection goes through
			// the drop-down only while the toolbar is shown.
			UpdateFormTree(true);
			if (toolStrip.Visible == true)
				dropDownButtonForms.SelectItem(form);

			UpdateCurrentEditor();
		}

		private bool ControlNameExists(string lowercaseName, FormData formDataToIgnore)
		{
			// The ignored form is skipped by reference, and orphaned forms never count as holding
			// a name.
			return m_FormMap.Values.Any(form => (object)form != (object)formDataToIgnore && !form.Orphan && form.ControlNameExists(Object, lowercaseName));
		}

		private string GetFormControlName(FormData formData)
		{
			// The base is derived from the handler's type name and always gets a numeric suffix.
			string baseControlName = MethodNameNormalizer.NormalizeString(formData.XmlTypeName);
			return GetUniqueControlName(baseControlName, true);
		}

		/// <summary>
		/// With base "Grid", startWithIndex true and "grid1" taken, the loop returns "Grid2"; with
		/// startWithIndex false a free "Grid" comes back unchanged.
		/// </summary>
		private string GetUniqueControlName(string baseControlName, bool startWithIndex)
		{
			if (startWithIndex == false && ControlNameExists(baseControlName.ToLower(), null) == false)
				return baseControlName;

			int index = 1;
			string controlName;
			do
			{
				controlName = baseControlName + (index++).ToString();
			}
			while (ControlNameExists(controlName.ToLower(), null));

			return controlName;
		}

		/// <summary>
		/// Lowercase control names across all non-orphan forms, handed to the handler so converted
		/// controls can avoid them.
		/// </summary>
		System.Collections.Generic.HashSet<string> GetUsedLowercaseControlNames()
		{
			System.Collections.Generic.HashSet<string> set = new System.Collections.Generic.HashSet<string>();
			foreach (FormData form in m_FormMap.Values)
			{
				if (!form.Orphan)
				{
					foreach (string controlName in form.GetControlNames(Object))
					{
						if (!set.Contains(controlName.ToLower()))
							set.Add(controlName.ToLower());
					}
				}
			}

			return set;
		}

		private void AddRootForm(FormData formData, IMultiFormHandler handler)
		{
			// Only the current root can get a new root; for other forms the call does nothing.
			if (m_RootFormId != formData.Id)
				return;

			m_RootFormId = CreateForm(handler);
			FormData root;
			// The old root becomes a child of the new one unless its handler reports it empty.
			if (formData.IsEmpty == false && m_FormMap.TryGetValue(m_RootFormId, out root) == true)
			{
				string controlName = GetFormControlName(formData);
				root.AddChild(formData, controlName);
			}

			Select(m_RootFormId);
			DocumentChanged(null);
			PreviewChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Detaches the form from the first parent that references it, nests the old root under it
		/// unless empty, then makes it the root.
		/// </summary>
		private void SetAsRootForm(FormData formData)
		{
			if (m_RootFormId == formData.Id)
				return;

			foreach (FormData form in m_FormMap.Values)
			{
				if (form.Children.Any(p => p.Key == formData.Id))
				{
					form.RemoveChild(formData);
					break;
				}
			}

			FormData current;
			if (m_FormMap.TryGetValue(m_RootFormId, out current) == true)
			{
				if (current.IsEmpty == false)
				{
					string controlName = GetFormControlName(current);
					formData.AddChild(current, controlName);
				}
			}

			m_RootFormId = formData.Id;
			UpdateFormTree(true);
			UpdateCurrentEditor();
			DocumentChanged(null);
			PreviewChanged?.Invoke(this, EventArgs.Empty);
		}

		private void ConvertForm(FormData formData, IMultiFormHandler handler)
		{
			// A new form is created with the target handler and filled by converting the
			// original's XML.
			int id = CreateForm(handler);
			FormData form;
			if (m_FormMap.TryGetValue(id, out form) == true)
				form.ConvertForm(Object, formData, GetUsedLowercaseControlNames());

			// The new form takes the original's place, either as root or in the first parent that
			// referenced it, and the original leaves the map.
			if (formData.Id == m_RootFormId)
				m_RootFormId = id;
			else
			{
				foreach (FormData parent in m_FormMap.Values)
				{
					if (parent.Children.Any(p => p.Key == formData.Id))
					{
						parent.ReplaceChild(formData, form);
						break;
					}
				}
			}

			m_FormMap.Remove(formData.Id);
			// Children of the new form that use the same handler are expanded inline and removed
			// from the map, so they stop being separate forms.
			foreach (System.Collections.Generic.KeyValuePair<int, string> child in form.Children)
			{
				FormData childForm;
				if (m_FormMap.TryGetValue(child.Key, out childForm) == true)
				{
					if (form.Handler == childForm.Handler && form.ExpandForm(child.Key, childForm) == true)
						m_FormMap.Remove(child.Key);
				}
			}

			Select(id);
			DocumentChanged(null);
			PreviewChanged?.Invoke(this, EventArgs.Empty);
		}

		private bool IsRootForm(FormData formData)
		{
			return m_RootFormId == formData.Id;
		}

		public override IPosition CurrentPosition
		{
			get
			{
				return base.CurrentPosition;
			}
			set
			{
				// The active editor is tried first; if it keeps the position unchanged it owns
				// that location and the search stops.
				if(value == null)
					return;

				IPositionable ps = this.ActiveEditor as IPositionable;
				if(ps != null)
				{
					ps.CurrentPosition = value;
					if(value.Equals(ps.CurrentPosition))
						return;
				}

				FormData current = dropDownButtonForms.Tag as FormData;
				foreach(System.Collections.Generic.KeyValuePair<int, FormData> pair in m_FormMap)
				{
					if((object)pair.Value != (object)current)
					{
						// Editors are built for the other forms one at a time until one keeps the
						// position; that form is then selected.
						ps = pair.Value.GetEditor(this) as IPositionable;
						if(ps != null)
						{
							ps.CurrentPosition = value;
							if(value.Equals(ps.CurrentPosition))
							{
								Select(pair.Value);

								// Make sure the current form also gets the new position
								IPositionable currEditor = ActiveEditor as IPositionable;
								if(currEditor != ps)
									currEditor.CurrentPosition = value;

								break;
							}
						}
					}
				}
			}
		}

		private bool IsReady
		{
			// Not ready when no form editor is shown or when a shown CompositeHtmlEditor reports
			// it is not ready.
			get
			{
				Control currentEditor = ActiveEditor;
				if (currentEditor == null)
					return false;

				if (currentEditor is CompositeHtmlEditor && !((CompositeHtmlEditor)currentEditor).IsReady)
					return false;
				return true;
			}
		}

		private static string PreviewTemplate
		{
			// The template is cached across instances and reread whenever the file's last write
			// time is later than the cached one.
			get
			{
				string path = Path.Combine(PathHelper.StartupPath, @"preview\gxtemplate.js");
				if (s_PreviewTemplate == null || File.GetLastWriteTime(path) > s_PreviewTemplateLastChange)
				{
					s_PreviewTemplate = File.ReadAllText(path);
					s_PreviewTemplateLastChange = File.GetLastWriteTime(path);
				}

				return s_PreviewTemplate;
			}
		}

		private static DateTime s_PreviewTemplateLastChange = DateTime.MinValue;
		private static string s_PreviewTemplate;

		/// <summary>
		/// Returns null until the editor is ready; otherwise saves pending edits, renders the part
		/// and wraps it in a page where {1} is the preview folder, {2} the template, {3} the theme
		/// markup and {4} the extra script.
		/// </summary>
		public string GetPreviewHTML(string themeReplace, string scriptReplace)
		{
			if (IsReady)
			{
				using (KBObject.CompositeCache cache = new KBObject.CompositeCache())
				{
					UpdateData();
					string html = WebFormRenderUI.RenderForm((WebFormPart)this.Part, GetXmlOptions.Preview);
					return string.Format(
@"<!DOCTYPE html><HTML><HEAD><meta http-equiv=""X-UA-Compatible"" content=""IE=edge""/><LINK rel=""stylesheet"" href=""{1}bootstrap\css\bootstrap.css"">{3}<LINK rel=""stylesheet"" href=""{1}preview.css""><SCRIPT src=""{1}jquery.js""></SCRIPT><SCRIPT src=""{1}bootstrap\js\bootstrap.js""></SCRIPT><SCRIPT>var template = {2}</SCRIPT><SCRIPT>{4}</SCRIPT><SCRIPT src=""{1}preview.js""></SCRIPT></HEAD>{0}</HTML>",
						html, PathHelper.StartupPath + @"preview\", PreviewTemplate, themeReplace, scriptReplace);
				}
			}
			return null;
		}

		public bool HasResponsive
		{
			// Only non-orphan forms count.
			get { return m_FormMap.Values.Any(form => !form.Orphan && form.IsResponsive); }
		}

		public KBObject GetThemeDS()
		{
			// Resolves the object's "Theme" reference within its model; null when there is no
			// object or no reference.
			KBObjectReference reference = Object != null ? Object.GetPropertyValue("Theme") as KBObjectReference : null;
			if (reference != null)
				return reference.GetKBObject(Object.Model);

			return null;
		}

		public KBObject GetKBObject()
		{
			return Object;
		}

		/// <summary>
		/// True while UpdateTree_Application_Idle is subscribed, so repeated changes add only one
		/// subscription.
		/// </summary>
		private bool m_UpdatePending;

		public event EventHandler PreviewChanged;

		protected override ICommandTarget GetCommandTarget()
		{
			return ActiveEditor as ICommandTarget;
		}

		internal void OnDocumentChanged()
		{
			if (m_UpdatePending == false)
			{
				m_UpdatePending = true;
				Application.Idle += new EventHandler(UpdateTree_Application_Idle);
			}
		}

		private void UpdateTree_Application_Idle(object sender, EventArgs e)
		{
			// The handler unsubscribes first so it runs once per batch of changes, and does
			// nothing more if the editor was disposed meanwhile.
			m_UpdatePending = false;
			Application.Idle -= new EventHandler(UpdateTree_Application_Idle);
			if (IsDisposed == true)
				return;

			UpdateCurrentData();
			UpdateFormTree(true);
			TriggerDocumentDataChanged();
			PreviewChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Selection info is supported for every type except KBObject types and KBVersion.
		/// </summary>
		public bool Support(Type t)
		{
			if (typeof(KBObject).IsAssignableFrom(t))
				return false;
			if (typeof(KBVersion) == t)
				return false;
			return true;
		}
	}
}
