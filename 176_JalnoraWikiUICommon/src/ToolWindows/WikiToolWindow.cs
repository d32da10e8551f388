/*
 * Wraps a CompositeWikiEditor in a documentation tool window and passes nearly all behavior
 * through to it. Navigation calls such as the GotoPage overloads and ShowCategory go to the
 * editor. The editor's ToolNameChanged event becomes this window's title, and its WikiNavigate
 * event is relayed through this window's own event. The editor exists only after Initialize runs
 * InitializeComponent, and ResetAll or ResetModel can clear it; until then, most members return
 * defaults such as false, null, "" or "0". Closing prompts to save dirty content and returns true
 * when the close should be cancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.FrameworkDE;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Udm.Framework;

using Jalnora.Common.Controls.Basic;
using Jalnora.Wiki.UI.Common.Resources;
using Jalnora.Wiki.UI.Common.Editors;
using Jalnora.Wiki.UI.Common.Views;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Wiki.BL.Framework;

namespace Jalnora.Wiki.UI.Common.ToolWindows
{
    using JalnoraVisualBase = Jalnora.Common.Properties.VisualBase;


	#region Wiki Editor

	/// <summary>
	/// The attribute value matches the initial m_guid, so the type's GUID and the window's default
	/// Id agree until the GUID setter changes it.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9A20202B-D488-4366-B2E9-EFC43661AD4E")]
	public class WikiToolWindow : AbstractToolWindow, IVirtualDocument, IToolChange, ISelectionContainer
	{
		private string m_name = "Documentation";
		private Editors.CompositeWikiEditor m_editor;
		private System.Guid m_guid = new Guid("9A20202B-D488-4366-B2E9-EFC43661AD4E");
		/// <summary>
		/// It is set only by the EntityKey constructor; the parameterless constructor leaves it at
		/// its default.
		/// </summary>
		private EntityKey m_Key;
		/// <summary>
		/// Raised only by relaying the editor's own WikiNavigate event in m_editor_WikiNavigate.
		/// </summary>
		public event OnWikiNavigate WikiNavigate = null;
		/// <summary>
		/// Neither constructor creates the editor; Initialize has to be called first.
		/// </summary>
		public WikiToolWindow()
			: base()
		{
		}

		public override bool ShowInViewMenu
		{
			get
			{
				return false;
			}
		}

		public Guid GUID
		{
			get { return m_guid; }
			set
			{
				m_guid = value;
			}
		}

		public override Guid Id
		{
			get { return m_guid; }
		}

		public bool Dirty
		{
			get
			{
				// With no editor, the window reports itself as clean and the setter does nothing.
				if (m_editor != null)
					return m_editor.Dirty;
				return false;
			}
			set
			{
				if (m_editor != null)
					m_editor.Dirty = value;
			}
		}

		/// <summary>
		/// Object's type
		/// </summary>
		public string ObjectType
		{
			get
			{
				// The fallbacks differ per property when there is no editor or object: ObjectType
				// gives null, ObjectName gives "" and ObjectId gives "0".
				if (m_editor != null && m_editor.KBObject != null)
					return m_editor.KBObject.Type.ToString();
				return null;
			}
		}

		/// <summary>
		/// Object's name
		/// </summary>
		public string ObjectName
		{
			get
			{
				if (m_editor != null && m_editor.KBObject != null)
					return m_editor.KBObject.Name;
				return "";
			}
		}

		/// <summary>
		/// Object's id
		/// </summary>
		public string ObjectId
		{
			get
			{
				if (m_editor != null && m_editor.KBObject != null)
					return m_editor.KBObject.Id.ToString();
				return "0";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WikiToolWindow"/> class.
		/// </summary>
		/// <param name="key"></param>
		public WikiToolWindow(EntityKey key)
			: base()
		{
			m_Key = key;
		}
		#region public methods
		/// <summary>
		/// Navigate to the given object's page
		/// </summary>
		/// <param name="pageName"></param>
		public void GotoPage(string pageName)
		{
			// The overloads chain as GotoPage(name), then ("", name), then (null, "", name), and
			// that last one hands the request to the editor.
			GotoPage("", pageName);
		}
		/// <summary>
		/// Navigate to the given object's page
		/// </summary>
		/// <param name="pageType"></param>
		/// <param name="pageName"></param>
		public void GotoPage(string pageType, string pageName)
		{
			GotoPage(null, pageType, pageName);
		}

		/// <summary>
		/// Navigates to the given page (PageType/PageName)
		/// </summary>
		/// <param name="model"></param>
		/// <param name="pageType"></param>
		/// <param name="pageName"></param>
		public void GotoPage(KBModel model, string pageType, string pageName)
		{
			if (m_editor != null)
				m_editor.GotoPage(model, pageType, pageName);
		}

		/// <summary>
		/// Navigates to the given KBObject's page
		/// </summary>
		/// <param name="kbobject"></param>
		public void GotoPage(KBObject kbobject)
		{
			// Dispatch is by runtime type: categories show their content, wiki page objects use
			// GotoPageCommand, and any other object passes its type and id as strings for pageType
			// and pageName.
			if (kbobject is KBCategory)
				ShowCategory(kbobject as KBCategory);
			else if (kbobject is WikiPageKBObject)
			{
				if (m_editor != null)
					m_editor.GotoPageCommand(kbobject as WikiPageKBObject);
			}
			else
				GotoPage(kbobject.Model, kbobject.Type.ToString(), kbobject.Id.ToString());
		}

		/// <summary>
		/// Shows a category's content
		/// </summary>
		/// <param name="category"></param>
		public void ShowCategory(KBCategory category)
		{
			if (m_editor != null)
				m_editor.ShowCategory(category);
		}

		public void Initialize()
		{
			// This is the step that creates the editor and wires its events, so it has to run
			// before navigation or saving can do anything.
			InitializeComponent();
		}
		#endregion

		public override bool SetFocus()
		{
			if (m_editor != null)
				return ((SimpleBaseEditor)m_editor).SetFocus();
			return false;
		}

		public override string ToolName
		{
			get
			{
				return m_name;
			}
			set
			{
				// The event is raised only on a real change, and it carries the old name.
				string str = m_name;
				if (str != value)
				{
					m_name = value;
					OnToolNameChanged(str);
				}
			}
		}

		public override System.Drawing.Icon Icon
		{
			get
			{
                return Genexus.UI.Resources.Images.ObjectDocumentation;
			}
		}

		public void ResetModel()
		{
			// When the editor's knowledge base is closed, the editor reference is dropped;
			// otherwise the editor resets its own model.
			if (m_editor != null && !m_editor.KBObject.KB.IsOpen)
			{
				m_editor = null;
			}
			else
				if (m_editor != null)
					m_editor.ResetModel();
		}

		public void ResetAll()
		{
			// This expects an existing editor: it releases it, hides it, detaches it from
			// Controls, and then nulls it so later calls see no editor.
			m_editor.Release();
			m_editor.Visible = false;
			this.Controls.Remove(m_editor);
			m_editor = null;
		}

		protected override ICommandTarget CommandTarget
		{
			get
			{
				// Commands are routed to the editor, and there is no target once the editor is
				// gone.
				return m_editor;
			}
		}

		private void InitializeComponent()
		{
			m_editor = new Jalnora.Wiki.UI.Common.Editors.CompositeWikiEditor();

			m_editor.ToolNameChanged += new CompositeWikiEditor.ToolNameChangedHandler(m_editor_ToolNameChanged);
			m_editor.WikiNavigate += new OnWikiNavigate(m_editor_WikiNavigate);
			// 
			// m_editor
			// 
			this.m_editor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_editor.Location = new System.Drawing.Point(0, 0);
			this.m_editor.Name = "m_editor";
			this.m_editor.Size = new System.Drawing.Size(365, 334);
			this.m_editor.TabIndex = 0;
			this.Controls.Add(this.m_editor);
		}

		private void m_editor_WikiNavigate(IView sender, WikiEventArgs args)
		{
			// The null check makes the relay do nothing when nobody has subscribed.
			if (WikiNavigate != null)
				WikiNavigate(sender, args);
		}

		private void m_editor_ToolNameChanged(string name)
		{
			// A read-only editor's name goes through FormatReadOnlyObject; any other name passes
			// through unchanged.
			if (m_editor != null && m_editor.ReadOnly)
				ToolName = Jalnora.Architecture.UI.Framework.Resources.Messages.FormatReadOnlyObject(name);
			else
				ToolName = name;
		}
		public bool Closing()
		{
			// The return value is SaveDocument's cancel flag, where true means the window should
			// stay open.
			return SaveDocument();
		}

		public void Save()
		{
			// Save failures are logged rather than rethrown.
			try
			{
				if (m_editor != null)
					m_editor.Save();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		private bool SaveDocument()
		{
			// It stays false when nothing is dirty, so a clean window closes without a prompt.
			bool cancel = false;
			// Ask confirmation to save it if it's dirty.
			if (Dirty)
			{
				CommonServices.Output.Clear();

				DialogResult result = StandardMessageBox.YesNoCancel(
					Jalnora.Elderen.UI.Resources.Messages.DoYouWantToSaveChanges,
					Jalnora.Elderen.UI.Resources.Messages.FormatSavingObject(ObjectName));

				if (result == DialogResult.Yes)
				{
					try
					{
						if (m_editor != null)
						{
							m_editor.Save();
						}

						// This is reached only if Save did not throw; after a failed save the
						// error is logged and the close still goes ahead, since cancel remains
						// false.
						WikiManager.Instance.RemoveBrowser(this);
					}
					catch (Exception exception)
					{
						ExceptionManager.LogException(exception);
					}
				}
				else if (result == DialogResult.Cancel)
				{
					cancel = true;
				}
				else if (result == DialogResult.No)
				{
					WikiManager.Instance.RemoveBrowser(this);
					// Clearing Dirty makes any later Closing check skip the prompt.
					Dirty = false; // so no othe confirmation will show up.
				}
			}

			return cancel;
		}


		public override void Reset()
		{
			UIServices.ToolWindows.CloseToolWindow(Id);
		}

		public override int Count
		{
			get
			{
				// The count is 1 only in WikiEditor mode with an object loaded; otherwise the base
				// count applies.
				if (this.m_editor != null &&
					this.m_editor.Mode == Mode.WikiEditor &&
					this.m_editor.KBObject != null)
					return 1;
				else
					return base.Count;
			}
		}

		public override object SelectedObject
		{
			get
			{
				if (this.Count <= 0)
					return null;
                if (this.m_editor != null)
                    return this.m_editor.KBObject;
                return null;
			}
		}

		public override ICollection ObjectsToSave
		{
			get
			{
				// It always reports nothing to save here, while the explicit
				// ISelectionContainer.ObjectsToSave below asks the editor.
				return null;
			}
		}

		/// <summary>
		/// These explicit interface members ask the editor directly, whatever its mode, unlike the
		/// public Count and SelectedObject overrides.
		/// </summary>
		int ISelectionContainer.Count
		{
			get
			{
				if (this.m_editor != null)
					return ((SimpleBaseEditor)this.m_editor).Count;
				return 0;
			}
		}

		object ISelectionContainer.SelectedObject
		{
			get
			{
				if (this.m_editor != null)
					return ((SimpleBaseEditor)this.m_editor).SelectedObject;
				return null;
			}
		}

		ICollection ISelectionContainer.SelectedObjects
		{
			get
			{
				if (this.m_editor != null)
					return ((SimpleBaseEditor)this.m_editor).SelectedObjects;
				return null;
			}
		}

		ICollection ISelectionContainer.ObjectsToSave
		{
			get
			{
				if (this.m_editor != null)
					return ((SimpleBaseEditor)this.m_editor).ObjectsToSave;
				return null;
			}
		}

		bool ISelectionContainer.KeepSelection
		{
			get
			{
				if (this.m_editor != null)
					return ((SimpleBaseEditor)this.m_editor).KeepSelection;
				return false;
			}
		}
		/// <summary>
		/// Handlers added while there is no editor are dropped, and handlers attached to an editor
		/// are not carried over to a new one.
		/// </summary>
		event EventHandler ISelectionContainer.SelectionChanged
		{
			add
			{
				if (this.m_editor != null)
					((SimpleBaseEditor)this.m_editor).SelectionChanged += value;
			}
			remove
			{
				if (this.m_editor != null)
					((SimpleBaseEditor)this.m_editor).SelectionChanged -= value;
			}
		}

		object ISelectionContainer.Context
		{
			get
			{
				if (this.m_editor != null)
					return ((SimpleBaseEditor)this.m_editor).Context;
				return null;
			}
		}

	}
	#endregion
}
