/*
 * Shows the wiki file objects of the current model as a filterable tile list and lets the user
 * add, replace, delete, open or externally edit them. ReloadList rebuilds the master item list
 * m_items from the model, and ItemsToList copies the items that match the filter text into the
 * visible ListView. Save, delete and model-change events keep the list current, marshalled onto
 * the UI thread first. For external editing, StartEdition writes the blob to a temporary file and
 * starts a process on it. A KBO_FileEditingHandler then watches that file and pushes each change
 * back through IFileEditingHandlerHost.UpdateFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE;
using System.IO;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Elderen.Common.Wiki;
using System.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Elderen.Common.Dialogs;
using Jalnora.Wiki.UI.Common.Resources;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Controls.Basic;
using System.Diagnostics;
using Jalnora.Common.Helpers.Interop;
namespace Jalnora.Wiki.UI.Common.ToolWindows
{
	/// <summary>
	/// Type.GUID returns this value, so any typeof(FilesToolWindow).GUID comparison depends on it
	/// staying fixed.
	/// </summary>
	[System.Runtime.InteropServices.Guid("9C4D8E33-C892-4ea4-90F2-904C9CFE588B")]
	public class FilesToolWindow : AbstractToolWindow, ICommandTarget, IFileEditingHandlerHost
	{
		/// <summary>
		/// The model whose files are listed. It is replaced on CurrentModelChanged and read by
		/// ReloadList and by the host UpdateFile callback.
		/// </summary>
		private KBModel m_Model;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripTextBox filterTb;
		private System.Windows.Forms.ToolStripButton toolStripButtondelete;
		private string m_name = Strings.Files;
		/// <summary>
		/// Holds every item built by ReloadList. The ListView shows only the filtered subset, so a
		/// filter change needs no model access.
		/// </summary>
		private List<ListViewItem> m_items = new List<ListViewItem>();
		/// <summary>
		/// Holds one handler per externally edited file. StartEdition, RemoveAllHandlers and
		/// RemoveHandler all lock on this list before touching it.
		/// </summary>
		private List<KBO_FileEditingHandler> m_editingFiles = new List<KBO_FileEditingHandler>();

		/// <summary>
		/// Stores the model but does not load the list; Initialize must be called for that.
		/// </summary>
		public FilesToolWindow(KBModel model)
			: this()
		{
			m_Model = model;
		}

		#region Constructor

		/// <summary>
		/// Constructor. 
		/// </summary>
		public FilesToolWindow()
		{
			InitializeComponent();
			imageList1.ImageSize = ScreenDPI.DefaultImageSize;
			toolStrip1.Renderer = CustomToolStripRenderer.CreateInstance();
			// The empty context menu only triggers Popup, which then shows the framework's
			// FileListContext menu in its place.
			listView.ContextMenu = new ContextMenu();
			listView.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
			filterTb.TextChanged += new EventHandler(filterTb_TextChanged);
			toolStripButton1.Image = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.File);
			toolStripButtondelete.Image = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.ActionDelete);
		}

		void filterTb_TextChanged(object sender, EventArgs e)
		{
			// A non-empty filter gets the Info background so the user can see the list is
			// filtered.
			if (filterTb.Text.Length > 0)
			{
				filterTb.BackColor = Color.FromKnownColor(KnownColor.Info);
			}
			else
			{
				filterTb.BackColor = Color.FromKnownColor(KnownColor.Window);
			}
			// Refilters from m_items without reloading from the model.
			ItemsToList();
		}

		/// <summary>
		/// Subscribes to model changes and then loads the list from m_Model, so the model must
		/// already be set; each call adds another subscription.
		/// </summary>
		public void Initialize()
		{
			UIServices.KB.CurrentModelChanged += new Architecture.UI.Framework.Services.ModelEventHandler(KB_CurrentModelChanged);
			ReloadList();
		}

		#endregion

		#region Public Event Handlers

		/// <summary>
		/// Receive events when an object is saved.
		/// </summary>
		/// <param name="sender">Object that triggered the event.</param>
		/// <param name="args">Arguments of the event.</param>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			// The KB event may arrive off the UI thread, so the handler re-invokes itself on the
			// UI thread and returns.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => { OnAfterSaveKBObject(sender, args); }));
				return;
			}

			if (args.KBObject.Type == typeof(WikiFileKBObject).GUID)
			{
				// A file already in the list just has its text refreshed; a file that is not yet
				// listed, such as a newly saved one, forces a full reload.
				if (!ReloadFile((WikiFileKBObject)args.KBObject))
					ReloadList();
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		public void OnAfterDeleteKBObject(object sender, KBObjectEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => { OnAfterDeleteKBObject(sender, args); }));
				return;
			}

			if (args.KBObject.Type == typeof(WikiFileKBObject).GUID)
			{
				// A deletion always reloads the whole list rather than removing the single item.
				ReloadList();
			}
		}

		#endregion

		public override string ToolName
		{
			get
			{
				return m_name;
			}
			set
			{
				m_name = value;
			}
		}

		public override System.Drawing.Icon Icon
		{
			get
			{
				return Images.File;
			}
		}

		#region Private Event Handlers

		/// <summary>
		/// Finds the item whose Tag == file and updates only its text; the tooltip is left as it
		/// was and the filter is not reapplied. Returns false when no item matches.
		/// </summary>
		private bool ReloadFile(WikiFileKBObject file)
		{
			foreach (ListViewItem item in m_items)
			{
				if (((WikiFileKBObject)item.Tag == file))
				{
					item.Text = file.Name;
					return true;
				}
			}
			return false;
		}
		private void KB_CurrentModelChanged(KBModel previousModel, KBModel model)
		{
			// With no model, only the visible view is cleared; m_items and m_Model keep their
			// previous contents.
			if (model != null)
			{
				m_Model = model;
				ReloadList();
			}
			else
				listView.Clear();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Rebuilds the visible items, keeping those whose name or description matches the filter
		/// text according to StringPatternHelper.MatchPattern.
		/// </summary>
		private void ItemsToList()
		{
			listView.SuspendLayout();
			listView.Items.Clear();
			string pattern = filterTb.Text;

			foreach (ListViewItem item in m_items)
			{
				if (StringPatternHelper.MatchPattern(item.Text, ((WikiFileKBObject)item.Tag).Description, pattern))
					listView.Items.Add(item);
			}
			listView.ResumeLayout();
		}
		/// <summary>
		/// Rebuilds m_items and the image list from all wiki files of m_Model, then applies the
		/// current filter.
		/// </summary>
		private void ReloadList()
		{
			m_items.Clear();
			imageList1.Images.Clear();

			int imageIndex = 0;
			foreach (WikiFileKBObject file in WikiFileKBObject.GetAll(m_Model))
			{
				ListViewItem item = new ListViewItem();
				// The "main" group comes from the designer resources loaded in
				// InitializeComponent.
				item.Group = listView.Groups["main"];
				item.Text = file.Name;
				item.ToolTipText = GetInfo(file);
				item.Tag = file;
				string fileName = file.BlobPart.GetPropertyValueString("FileName");
				// An icon is added only when the blob has a FileName, and imageIndex advances only
				// then, so indexes stay aligned with the images. For files A (with name), B
				// (without) and C (with name), A gets 0, B keeps the default index and C gets 1.
				if (fileName != null)
				{
					imageList1.Images.Add(IconsCache.Instance.GetIcon(fileName));
					item.ImageIndex = imageIndex;
					imageIndex++;
				}
				m_items.Add(item);
			}
			ItemsToList();
		}

		private void listView_DoubleClick(object sender, EventArgs e)
		{
			OpenSelected();
		}

		#endregion

		/// <summary>
		/// MultiSelect is off, so the first selected item is the only one; returns null when
		/// nothing is selected.
		/// </summary>
		private KBObject GetSelected()
		{
			if (listView.SelectedItems.Count > 0)
				return (KBObject)listView.SelectedItems[0].Tag;
			else
				return null;
		}
		private string FileTempPath
		{
			get
			{
				return System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.TemporaryPath, "gxfiles");
			}
		}
		private void EditSelected()
		{
			KBObject obj = GetSelected();
			if (obj != null)
				StartEdition(obj);
		}
		/// <summary>
		/// Reuses an existing editor window for the object if it can be brought to the foreground.
		/// Otherwise it drops the stale handler, writes the blob to a unique file under a per-KB
		/// temporary folder, registers a new watcher and starts a process on that file.
		/// </summary>
		private void StartEdition(KBObject obj)
		{
			// ToString is called directly on both property values, so both FileName and
			// FileExtension must be set on the blob part.
			string fileName = ((object)((PropertiesObject)obj.Parts[typeof(WikiBlobPart).GUID]).GetPropertyValue("FileName")).ToString();
			string extension = ((object)((PropertiesObject)obj.Parts[typeof(WikiBlobPart).GUID]).GetPropertyValue("FileExtension")).ToString();
			string fileTempPath = Path.Combine(FileTempPath, obj.KB.Name);
			lock (m_editingFiles)
			{
				bool activated = false;
				KBO_FileEditingHandler prev = null;
				foreach (KBO_FileEditingHandler handler in m_editingFiles)
				{
					if (handler.ObjectKey == obj.Key)
					{
						activated = handler.ActivateWindow();
						if (activated)
							break;
						else
						{
							prev = handler;
							break;
						}
					}
				}
				if (!activated)
				{
					try
					{
						if (prev != null)
						{
							prev.ReleaseHandlers();
							m_editingFiles.Remove(prev);
						}

						string file = Path.Combine(fileTempPath, fileName);
						int count = 0;
						// The candidate is already a full path, so Combine returns it unchanged.
						// With extension ".txt" and "a.txt" present, the loop tries "a-1.txt",
						// then "a-2.txt", until the name is free.
						while (File.Exists(Path.Combine(fileTempPath, file)))
							file = Path.Combine(fileTempPath, fileName.Replace(extension, $"-{++count}{extension}"));

						if (!Directory.Exists(fileTempPath))
						{
							Directory.CreateDirectory(fileTempPath);
						}
						BlobKBObjectHelper.SaveWikiBlobPartFile(obj.Parts[typeof(WikiBlobPart).GUID] as WikiBlobPart, file);

						Process p = new Process();
						// The handler, and with it the watcher, is created before the process
						// starts, so writes made by the editor are observed.
						m_editingFiles.Add(new KBO_FileEditingHandler(obj.Key, file, p, this));
						p.StartInfo.FileName = file;
						p.StartInfo.WorkingDirectory = fileTempPath;
						p.Start();
					}
					catch (Exception e)
					{
						// Failures are only logged; the user gets no message.
						ExceptionManager.LogException(e);
					}
				}
			}
		}
		/// <summary>
		/// Double-clicking empty space, where nothing is selected, opens the add-file dialog
		/// instead of the documentation page.
		/// </summary>
		private void OpenSelected()
		{
			KBObject obj = GetSelected();
			if (obj != null)
				WikiManager.Instance.Show(obj);
			else
				AddFile();
		}
		/// <summary>
		/// Builds the tooltip: the last-change time, plus a Categories line listing each category
		/// name followed by a space when the object has any categories.
		/// </summary>
		private string GetInfo(KBObject obj)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(String.Format("Last Change:{0}", DateHelper.ToLocalString(obj.Timestamp)));
			string categoryString = String.Empty;
			foreach (Entity category in obj.Categories)
			{
				Entity.LoadFrom(new KBCategory(obj.Model), category);
				categoryString += category.Name + " ";
			}
			if (!String.IsNullOrEmpty(categoryString))
				sb.Append("\nCategories:" + categoryString);
			return sb.ToString();
		}
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			// Shows the framework menu at the cursor position, looked up by the owner package and
			// the "FileListContext" id.
			Point p = new Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
			UIServices.Menu.ShowContextMenu(this.OwnerPackage.Guid, "FileListContext", p);
		}
		private void AddFile()
		{
			using (NewFileDialog d = new NewFileDialog())
			{
				if (d.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					if (ValidFile(d.FileName))
					{
						if (AddFileObject(d.FileName, d.InternalName))
						{
							ReloadList();
						}
					}
				}
			}
		}
		/// <summary>
		/// Size is checked in whole KB using integer division. 102,400,000 bytes gives 100000 and
		/// is accepted; 102,401,024 gives 100001 and is rejected. Any exception, such as a bad
		/// path, is handled and returns false.
		/// </summary>
		private static bool ValidFile(string name)
		{
			try
			{
				FileInfo info = new FileInfo(name);
				if ((info.Length / 1024) > 100000L)
				{
					StandardMessageBox.Error(Messages.FormatFileTooBig(100000L));
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				ExceptionManager.HandleException(ex);
			}
			return false;
		}
		private bool AddFileObject(string fileName, string internalName)
		{
			// The object is created in the working environment's design model, not in m_Model.
			WikiFileKBObject kbObject = BlobKBObjectHelper.CreateFileObject(UIServices.KB.WorkingEnvironment.DesignModel, fileName, internalName);
			return kbObject != null && UIServices.Objects.Save(kbObject);
		}
		/// <summary>
		/// Opens the dialog prefilled with the selected object's name and replaces the blob content
		/// if the user confirms.
		/// </summary>
		private bool UpdateFile()
		{
			KBObject file = GetSelected();
			if (file != null)
			{
				using (NewFileDialog d = new NewFileDialog(file.Name))
				{
					if (DialogResult.OK == d.ShowDialog(this))
					{
						if (UpdateFile(d.FileName))
							return true;
					}
				}
			}
			return false;
		}
		private bool UpdateFile(string fileName)
		{
			// Re-reads the selection rather than taking it as a parameter; returns false when it
			// is not a WikiFileKBObject.
			WikiFileKBObject file = GetSelected() as WikiFileKBObject;
			return file != null && BlobKBObjectHelper.UpdateImageObject(file.BlobPart, fileName, false);

		}

		#region ICommandTarget Members

		/// <summary>
		/// Returns true for each command it recognises, even when nothing is selected and no action
		/// is taken.
		/// </summary>
		bool ICommandTarget.Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Wiki.EditFile)
			{
				EditSelected();
				return true;
			}
			if (cmdKey == CommandKeys.Wiki.AddFile)
			{
				AddFile();
				return true;
			}
			if (cmdKey == CommandKeys.Wiki.ChangeFile)
			{
				UpdateFile();
				return true;
			}
			if (cmdKey == CommandKeys.Wiki.GotoDocPage)
			{
				OpenSelected();
				return true;
			}
			if (cmdKey == CommandKeys.Wiki.BlobSaveAs)
			{
				KBObject obj = GetSelected();
				if (obj != null)
					(new SaveAsDialog(obj)).ShowDialog();
				return true;
			}
			if (cmdKey == CommandKeys.Core.Delete)
			{
				DeleteSelected();
				return true;
			}
			return false;
		}

		private void DeleteSelected()
		{
			var ko = GetSelected();
			if (ko != null)
			{
				UIServices.Objects.Delete(ko, true);
			}
		}

		bool ICommandTarget.QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Wiki.EditFile)
			{
				status.State = CommandState.Enabled;
				status.Text = Strings.EditFile;
				return true;
			}
			if (cmdKey == CommandKeys.Wiki.AddFile)
			{
				status.State = CommandState.Enabled;
				status.Text = Strings.AddFile;
				return true;
			}
			// With nothing selected, only the text is set and control falls through to the later
			// checks; none match, so false is returned and the state is left as it was.
			if (cmdKey == CommandKeys.Wiki.ChangeFile)
			{
				KBObject file = GetSelected();
				if (file != null)
				{
					status.State = CommandState.Enabled;
					status.Text = String.Format(Strings.UpdateFile, file.Name);
					return true;
				}
				else
					status.Text = Strings.Update;
			}
			if (cmdKey == CommandKeys.Wiki.GotoDocPage)
			{
				KBObject obj = GetSelected();
				if (obj != null)
				{
					status.State = CommandState.Enabled;
					status.Text = String.Format(Strings.OpenDocumentationPage, obj.Name);
					return true;
				}
			}
			// Save As and Delete are always claimed, and are disabled when nothing is selected.
			if (cmdKey == CommandKeys.Wiki.BlobSaveAs)
			{
				status.State = CommandState.Disabled;
				KBObject obj = GetSelected();
				if (obj != null)
				{
					status.Text = String.Format(Strings.SaveAs, KBObjectTypeMapper.GetWikiType(obj), obj.Name);
					status.State = CommandState.Enabled;
				}
				return true;
			}
			if (cmdKey == CommandKeys.Core.Delete)
			{
				status.State = CommandState.Disabled;
				if (GetSelected() != null)
				{
					status.State = CommandState.Enabled;
				}
				return true;
			}

			return false;
		}

		#endregion

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			AddFile();
		}

		/// <summary>
		/// Releases every external-editing watcher before closing the window.
		/// </summary>
		public override void Reset()
		{
			RemoveAllHandlers();
			UIServices.ToolWindows.CloseToolWindow(this.Id);
		}

		private void toolStripButtondelete_Click(object sender, EventArgs e)
		{
			DeleteSelected();
		}

		/// <summary>
		/// An empty selection is not pushed to the base class, so clearing the list selection
		/// leaves the previous selection in place.
		/// </summary>
		private void slectionChanged(object sender, EventArgs e)
		{
			List<KBObject> kbol = new List<KBObject>();
			foreach (ListViewItem lvi in this.listView.SelectedItems)
			{
				kbol.Add(lvi.Tag as KBObject);
			}
			if (kbol.Count > 0)
			{
				base.SetSelection(kbol, kbol);
			}

		}
		private void RemoveAllHandlers()
		{
			lock (m_editingFiles)
			{
				foreach (KBO_FileEditingHandler handler in m_editingFiles)
				{
					handler.ReleaseHandlers();
				}
				m_editingFiles.Clear();
			}
		}

		#region IFileEditingHandlerHost Members

		/// <summary>
		/// Releases the handler even when it is no longer in the list.
		/// </summary>
		void IFileEditingHandlerHost.RemoveHandler(KBO_FileEditingHandler handler)
		{
			lock (m_editingFiles)
			{
				if (m_editingFiles.Contains(handler))
					m_editingFiles.Remove(handler);
				handler.ReleaseHandlers();
			}
		}

		/// <summary>
		/// Called from watcher events; with no SynchronizingObject set, FileSystemWatcher raises
		/// those on a thread-pool thread. The key is resolved against the current m_Model, and
		/// nothing is done when no wiki file matches.
		/// </summary>
		void IFileEditingHandlerHost.UpdateFile(EntityKey key, string fileName)
		{
			WikiFileKBObject kbo = KBObject.Get(m_Model, key) as WikiFileKBObject;
			if (kbo != null)
			{
				BlobKBObjectHelper.UpdateImageObject(kbo.BlobPart, fileName);
			}
		}

		#endregion

		#region implementation of ToolWindow

		/// <summary>
		/// Returns the first of SelectedObjects, or null when nothing is selected.
		/// </summary>
		public override object SelectedObject
		{
			get
			{
				foreach (object o in this.SelectedObjects)
					return o;
				return null;
			}
		}

		public override ICollection SelectedObjects
		{
			get
			{
				List<KBObject> kbol = new List<KBObject>();
				foreach (ListViewItem item in this.listView.SelectedItems)
				{
					kbol.Add(item.Tag as KBObject);
				}
				return kbol;
			}
		}

		public override bool KeepSelection { get { return true; } }

		#endregion

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilesToolWindow));
			this.listView = new System.Windows.Forms.ListView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtondelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.filterTb = new System.Windows.Forms.ToolStripTextBox();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView
			// 
			resources.ApplyResources(this.listView, "listView");
			this.listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listView.FullRowSelect = true;
			this.listView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
			((System.Windows.Forms.ListViewGroup)(resources.GetObject("listView.Groups")))});
			this.listView.HideSelection = false;
			this.listView.LargeImageList = this.imageList1;
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.ShowItemToolTips = true;
			this.listView.SmallImageList = this.imageList1;
			this.listView.StateImageList = this.imageList1;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Tile;
			this.listView.SelectedIndexChanged += new System.EventHandler(this.slectionChanged);
			this.listView.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
			// 
			// imageList1
			// 
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton1,
			this.toolStripButtondelete,
			this.toolStripSeparator1,
			this.toolStripLabel1,
			this.filterTb});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			// 
			// toolStripButton1
			// 
			resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButtondelete
			// 
			resources.ApplyResources(this.toolStripButtondelete, "toolStripButtondelete");
			this.toolStripButtondelete.Name = "toolStripButtondelete";
			this.toolStripButtondelete.Click += new System.EventHandler(this.toolStripButtondelete_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
			// 
			// filterTb
			// 
			this.filterTb.Name = "filterTb";
			resources.ApplyResources(this.filterTb, "filterTb");
			// 
			// FilesToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.listView);
			this.Name = "FilesToolWindow";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}


	/// <summary>
	/// Links one temporary file, the process editing it, and a watcher on it. Each change or rename
	/// of the file asks the host to reload that object's blob from the file; the process exit
	/// handler does nothing.
	/// </summary>
	internal class KBO_FileEditingHandler
	{
		private IFileEditingHandlerHost m_host;
		private Process m_process;
		private FileSystemWatcher m_watcher;
		internal KBO_FileEditingHandler(EntityKey key, string file, Process process, IFileEditingHandlerHost host)
		{
			m_watcher = new FileSystemWatcher();
			m_watcher.Path = Path.GetDirectoryName(file);
			// The filter is the exact file name, so only that file in the folder raises events.
			m_watcher.Filter = Path.GetFileName(file);
			m_watcher.EnableRaisingEvents = true;
			m_watcher.Changed += new FileSystemEventHandler(M_watcher_Changed);
			// Renamed uses the same handler, so a save that replaces the file through a rename
			// also pushes the content back.
			m_watcher.Renamed += new RenamedEventHandler(M_watcher_Changed);
			m_host = host;
			FileName = file;
			ObjectKey = key;
			m_process = process;
			// Exited is raised only when EnableRaisingEvents is true.
			m_process.EnableRaisingEvents = true;
			m_process.Exited += new EventHandler(Process_Exited);
		}

		void M_watcher_Changed(object sender, FileSystemEventArgs e)
		{
			m_host.UpdateFile(this.ObjectKey, this.FileName);
		}

		void Process_Exited(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Unsubscribing with new delegate instances works because delegates compare equal by
		/// target and method. Afterwards both fields are null, so ActivateWindow returns false.
		/// </summary>
		internal void ReleaseHandlers()
		{
			try
			{
				m_process.Exited -= new EventHandler(Process_Exited);
				m_process = null;
			}
			catch
			{

			}
			m_watcher.Changed -= new FileSystemEventHandler(M_watcher_Changed);
			m_watcher.Renamed -= new RenamedEventHandler(M_watcher_Changed);
			m_watcher = null;
		}

		/// <summary>
		/// Returns false when the window cannot be brought forward, including when reading
		/// MainWindowHandle throws because the process has exited; StartEdition then opens a fresh
		/// copy.
		/// </summary>
		internal bool ActivateWindow()
		{
			try
			{
				return NativeMethods.SetForegroundWindow(m_process.MainWindowHandle);
			}
			catch
			{
				return false;
			}
		}

		public string FileName { get; private set; }

		public EntityKey ObjectKey { get; private set; }
	}

	/// <summary>
	/// Callbacks from KBO_FileEditingHandler to the window that owns it.
	/// </summary>
	interface IFileEditingHandlerHost
	{
		void RemoveHandler(KBO_FileEditingHandler handler);
		void UpdateFile(EntityKey key, string fileName);
	}
}
