/*
 * A WinForms user control for picking a remote knowledge base on a server, browsing its objects
 * for one version, gathering some of them into a second tree, and exporting those to a temporary
 * file that is then passed to an import command. A knowledge base can be chosen three ways:
 * through the server dialog, through SetExploreInfo, or through LocateInKBExplorer. Each sets the
 * KnowledgeBase, DorveLiaUrl and Version properties and then runs SetKbToExplore. That method, on
 * a background task, gets an explore task from RemoteKBExplorerManager, loads the version list,
 * rebuilds both trees and fills the model tree. UI updates from background threads go through
 * UIServices.Environment Invoke/BeginInvoke or the parent's ExecuteAction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Controls;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using Jalnora.Packages.TeamDevClient.UI.Interfaces;
using Jalnora.Packages.TeamDevClient.UI.ToolWindows;
using Jalnora.Packages.TeamDevClient.UI.Data;
using Jalnora.Packages.TeamDevClient.UI.Managers;
using EldeRen.Server.Contracts;
using System.ComponentModel;
using System.IO;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.TeamDevClient.UI.Controls.RemoteKBControls
{
	/// <summary>
	/// The three string properties below are this control's IRemoteKBInfo implementation and
	/// describe the knowledge base currently shown.
	/// </summary>
	public class RemoteKBExplorer : UserControl, IRemoteKBInfo
    {
		//-----------------------------------------------------------------------------//
		// Fields																	   //
		//-----------------------------------------------------------------------------//
		#region Fields

		private bool m_Working;
		
		public static IGxBaseAPI m_Gxbase;

		/// <summary>
		/// The left tree, which lists the remote knowledge base's objects; AddModelTree replaces it
		/// each time a knowledge base is loaded.
		/// </summary>
		private KBExplorerModelTree m_ModelTree;
		/// <summary>
		/// The right tree, which holds the objects chosen for download; it is also rebuilt in
		/// AddModelTree.
		/// </summary>
		private KBExplorerSelectedObjectsTree m_SelectedObjectsTree;

		/// <summary>
		/// Null until SetKbToExplore first runs, so both trees built by the constructor receive a
		/// null task.
		/// </summary>
		private ExploreServerKbTask m_ExploreKbTask;

		private BrowseServerKBToolWindow m_Parent;
		#endregion

		//-----------------------------------------------------------------------------//
		// Properties																   //
		//-----------------------------------------------------------------------------//
		#region Properties

		public string DorveLiaUrl { get; private set; }

		public string KnowledgeBase { get; private set; }

		public string Version { get; private set; }

		#endregion

		//-----------------------------------------------------------------------------//
		// Constructors																   //
		//-----------------------------------------------------------------------------//
		#region Constructor
		public RemoteKBExplorer(BrowseServerKBToolWindow parent)
		{
			// The parent is needed before the properties below, since the constructor already
			// writes m_Parent.ToolName.
			m_Parent = parent;

			InitializeComponent();

			toolTip1.SetToolTip(this.lbl_AddSelectedAndChildren, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.BtnAddSelectedAndChildren);
			toolTip1.SetToolTip(this.lbl_AddSelected, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.BtnAddSelected);
			toolTip1.SetToolTip(this.lbl_RemoveSelected, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.BtnRemoveSelected);
			toolTip1.SetToolTip(this.btn_selectKb, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.BtnSelectRemoteKB);

			m_Working = false;
			// The button names the currently open local knowledge base, which is the import
			// target.
			this.btnStartDownload.Text = Messages.FormatRemoteKBImportIn(UIServices.KB.CurrentKB.Name);
			
			lbl_kbNameValue.Text = string.Empty;
			// KnowledgeBase has not been set yet here, so the tool name receives null.
			m_Parent.ToolName = this.KnowledgeBase;

			AddModelTree();
		}


		/// <summary>
		/// Builds fresh model and selected-object trees bound to the current m_ExploreKbTask and
		/// puts them in their panels.
		/// </summary>
		private void AddModelTree()
		{
			m_ModelTree = new KBExplorerModelTree(m_ExploreKbTask, this);
			m_ModelTree.Dock = DockStyle.Fill;

			m_SelectedObjectsTree = new KBExplorerSelectedObjectsTree(m_ExploreKbTask, IsTypeGroupByChecked, this);
			m_SelectedObjectsTree.Dock = DockStyle.Fill;

			// Clearing the panel also removes statusPic, so it is added again before the new tree.
			this.panel_RemoteKBTree.Controls.Clear();
			this.panel_RemoteKBTree.Controls.Add(statusPic);
			this.panel_RemoteKBTree.Controls.Add(m_ModelTree);

			this.panel_SelectedObjects.Controls.Clear();
			this.panel_SelectedObjects.Controls.Add(m_SelectedObjectsTree);
		}

		/// <summary>
		/// Reloads the whole view for the current DorveLiaUrl, KnowledgeBase and Version.
		/// </summary>
		private async Task SetKbToExplore()
		{
			FireChangeWorkingStatus(true);

			try
			{
				// The version handler is detached because LoadVersionsControl sets
				// combo_RemoteVersions.Value, and that would start another reload.
				combo_RemoteVersions.ValueChanged -= combo_RemoteVersionsValueChanged;
				m_Parent.ToolName = this.KnowledgeBase;

				// The lambda runs on a thread-pool thread, so control changes are sent through
				// m_Parent.ExecuteAction.
				await Task.Run(() =>
				 {
					 m_Parent.ExecuteAction(Reset);

					 RemoteKBInfo info = new RemoteKBInfo() { DorveLiaUrl = this.DorveLiaUrl, KnowledgeBase = this.KnowledgeBase, Version = this.Version };
					 // The trees are rebuilt after this assignment so that they are bound to the
					 // new task and not the old one.
					 m_ExploreKbTask = RemoteKBExplorerManager.Instance.GetExploreTask(info);

					 IEnumerable<KBVersionData> versionss = m_ExploreKbTask.KbService.GetVersions(KnowledgeBase);
					 List<IKBVersion> versions = new List<IKBVersion>(GetIKBVersions(versionss));

					 LoadVersionsControl(versions);
					 m_Parent.ExecuteAction(AddModelTree);

					 m_Parent.ExecuteAction(() =>
					 {
						 this.lbl_kbNameValue.Text = this.KnowledgeBase;
					 });

					 //carga de objetos del explorador.
					 m_ModelTree.LoadModelTree();
				 });
			}
			catch { }
			finally
			{
				// The handler is reattached in finally so that a failed load does not leave
				// version changes ignored.
				combo_RemoteVersions.ValueChanged += combo_RemoteVersionsValueChanged;
			}

			FireChangeWorkingStatus(false);
		}

		private void Reset()
		{
			combo_RemoteVersions.Clear();
			m_ModelTree.Reset();
			m_SelectedObjectsTree.Reset();
		}

		/// <summary>
		/// Fills the version control; when called off the UI thread it queues itself on it with
		/// BeginInvoke and returns at once.
		/// </summary>
		private void LoadVersionsControl(List<IKBVersion> versions)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(() =>
				{
					LoadVersionsControl(versions);
				});
				return;
			}

			combo_RemoteVersions.Load(versions);

			// Picks the version whose name equals Version, or else the first one. After the server
			// dialog, Version is empty, so the first listed version is chosen.
			this.combo_RemoteVersions.Value = versions.FirstOrDefault(v => { return v.Name == this.Version; }) ?? versions[0];
			// The explore task is given the chosen version name so that its later server calls use
			// it.
			m_ExploreKbTask.KbVersionName = this.combo_RemoteVersions.Value.Name;
		}

		/// <summary>
		/// Called without awaiting from ShowServerListDialog and SetExploreInfo, so those methods
		/// return before loading finishes.
		/// </summary>
		private async void Initialize()
		{
			lbl_kbNameValue.Text = KnowledgeBase;
			await SetKbToExplore();
		}

		/// <summary>
		/// Lazily copies each server KBVersionData into a KBVersion.Helper; a null input yields an
		/// empty sequence.
		/// </summary>
		private IEnumerable<IKBVersion> GetIKBVersions(IEnumerable<KBVersionData> versions)
		{
			if (versions != null)
			{
				foreach (KBVersionData version in versions)
					yield return new KBVersion.Helper { Type = version.Type, Id = version.Id, Name = version.Name, Guid = version.Guid, IsTrunk = version.IsTrunk, IsFrozen = version.IsFrozen, ParentId = version.ParentId };
			}
		}
		#endregion

		//-----------------------------------------------------------------------------//
		// Public methods															   //
		//-----------------------------------------------------------------------------//
		#region Public Methods
		public void ChangeWorkingStatus(bool working)
		{
			// Callers may be on any thread; the update is queued on the UI thread when needed.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(() =>
				{
					ChangeWorkingStatus(working);
				});
				return;
			}

			m_Working = working;
			this.combo_RemoteVersions.Enabled = !working;
			this.btn_selectKb.Enabled = !working;

			//botones.
			lbl_AddSelected.Enabled = !working;
			lbl_AddSelectedAndChildren.Enabled = !working;
			lbl_RemoveSelected.Enabled = !working;
			lbl_RemoveSelectedAndChildren.Enabled = !working;
			this.btnStartDownload.Enabled = !working;
        }
		#endregion

		//-----------------------------------------------------------------------------//
		// Event methods															   //
		//-----------------------------------------------------------------------------//
		#region Event Methods
		private void btn_selectKb_Click(object sender, EventArgs e)
		{
			ShowServerListDialog();
		}

		/// <summary>
		/// Acts only on OK with a selected item. Version is cleared so the first server version is
		/// shown, and the parent window is registered with the manager before loading.
		/// </summary>
		public void ShowServerListDialog()
		{
			BrowseServerKBTaskRemote task = new BrowseServerKBTaskRemote();

			DialogResult result = UIServices.Environment.ShowModalDialog(task.Dialog);

			if (result == DialogResult.OK)
			{
				if (task.Dialog.SelectedItem != null)
				{
					KnowledgeBase = task.Dialog.SelectedItem.Name;
					DorveLiaUrl = GetServerUrl(task.Dialog.SelectedItem.URL);
					Version = String.Empty;

					RemoteKBExplorerManager.Instance.RegisterExploreToolWindow(m_Parent);

					Initialize();
				}
			}
		}

		internal void SetExploreInfo(IRemoteKBInfo info)
		{
			KnowledgeBase = info.KnowledgeBase;
			// The incoming URL is cut back to its server part, unlike LocateInKBExplorer, which
			// stores its URL as given.
			DorveLiaUrl = GetServerUrl(info.DorveLiaUrl);
			Version = info.Version;

			Initialize();
		}

		private string GetServerUrl(string url)
		{
			int index = url.LastIndexOf("/");
			return url.Substring(0, index);
		}

		private void lbl_AddSelected_Click(object sender, EventArgs e)
		{
			//sólo agregar los objetos seleccionados.
			IEnumerable<HierarchicalKBObjectHeader> selectedObjects = m_ModelTree.SelectedObjects;

			m_SelectedObjectsTree.AddNodes(selectedObjects, false);
		}

		private void lbl_AddSelectedAndChildren_Click(object sender, EventArgs e)
		{
			//agregar los objetos seleccionados y sus hijos.
			List<HierarchicalKBObjectHeader> selectedNodes = m_ModelTree.SelectedObjects;

			// Keyed by Guid, so an object reached through several selected parents is added only
			// once.
			Dictionary<Guid, HierarchicalKBObjectHeader> dictionary = new Dictionary<Guid, HierarchicalKBObjectHeader>();
			foreach(HierarchicalKBObjectHeader obj in selectedNodes)
			{
				AddObjectAndChildren(obj, dictionary);
			}

			m_SelectedObjectsTree.AddNodes(dictionary.Values, true);
		}

		/// <summary>
		/// Depth-first walk that records obj and every descendant. It still descends into objects
		/// already in the dictionary, so shared subtrees are walked again but not added again.
		/// </summary>
		private void AddObjectAndChildren(HierarchicalKBObjectHeader obj, Dictionary<Guid, HierarchicalKBObjectHeader> dictionary)
		{
			if (!dictionary.ContainsKey(obj.Guid))
			{
				dictionary.Add(obj.Guid, obj);
			}

			if (obj.Children == null)
				return;

			foreach(HierarchicalKBObjectHeader child in obj.Children)
			{
				AddObjectAndChildren(child, dictionary);
			}
		}

		private void lbl_RemoveSelected_Click(object sender, EventArgs e)
		{
			m_SelectedObjectsTree.RemoveSelected();
		}

		private void lbl_RemoveSelectedAndChildren_Click(object sender, EventArgs e)
		{
			m_SelectedObjectsTree.RemoveSelected();
		}

		#endregion

		public void ModelTreeOpenObject()
		{
			m_ModelTree.OpenSelectedNode();
		}

		public bool QueryModelTreeOpenObject()
		{
			return m_ModelTree.QueryOpenSelectedNode();
		}

		/// <summary>
		/// Status changes go through the parent window instead of calling ChangeWorkingStatus here
		/// directly.
		/// </summary>
		public void FireChangeWorkingStatus(bool working)
		{
			m_Parent.ChangeWorkingStatus(working);
		}

		/// <summary>
		/// Passed as a delegate to the selected-objects tree. Because it uses a blocking Invoke, it
		/// returns the checkbox state even when called from a background thread.
		/// </summary>
		private bool IsTypeGroupByChecked()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				return UIServices.Environment.Invoke(() =>
				{
					return IsTypeGroupByChecked();
				});
			}

			return this.chkbox_selObjGroupByType.Checked;
		}

		private void chkbox_selObjGroupByType_CheckedChanged(object sender, EventArgs e)
		{
			this.m_SelectedObjectsTree.ChkGroupByTypeChanged();
		}

		/// <summary>
		/// Reloads only when the server, knowledge base or version differs from the one shown, then
		/// focuses the object unless its Guid is empty.
		/// </summary>
		public async Task LocateInKBExplorer(IRemoteObjectData data)
		{
			if (data.DorveLiaUrl != this.DorveLiaUrl ||
				data.KnowledgeBase != this.KnowledgeBase ||
				data.Version != this.Version)
			{
				this.DorveLiaUrl = data.DorveLiaUrl;
				this.KnowledgeBase = data.KnowledgeBase;
				this.Version = data.Version;

				await SetKbToExplore();
			}

			if (data.ObjectGuid != Guid.Empty)
			{

				this.m_ModelTree.FocusObject(data.ObjectGuid);
			}
		}
		/// <summary>
		/// Exports the Guids of every object in the selected tree to a new temporary file on a
		/// background thread. It then dispatches the Import command with the file path and true.
		/// Errors go to the output pane, and working status is cleared in finally.
		/// </summary>
		private async void btnStartDownload_Click(object sender, EventArgs e)
		{
			string filePath = Path.GetTempFileName();
			FireChangeWorkingStatus(true);
			try
			{
				await Task.Run(() => m_ExploreKbTask.GetExportForObjects(this.m_SelectedObjectsTree.Objects.Select(obj => obj.Guid), filePath));
				object[] args = { filePath, true };
				UIServices.CommandDispatcher.Dispatch(CommandKeys.IxroRen.Import, new CommandData(args));
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex.Message);
			}
			finally
			{
				FireChangeWorkingStatus(false);
			}
		}

		/// <summary>
		/// Any version change reloads the whole knowledge base view for the new version.
		/// </summary>
		private async void combo_RemoteVersionsValueChanged(object sender, EventArgs e)
		{
			this.Version = combo_RemoteVersions.Value.Name;
			await SetKbToExplore();
		}

		/// <summary>
		/// components owns toolTip1, so the tooltip is disposed here along with the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteKBExplorer));
			this.lblTitle = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lineControl1 = new Jalnora.Common.Controls.Basic.LineControl();
			this.label3 = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_version = new System.Windows.Forms.Label();
			this.combo_RemoteVersions = new Jalnora.Core.UI.Controls.VersionsEdit();
			this.lbl_kb = new System.Windows.Forms.Label();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.btn_selectKb = new System.Windows.Forms.Button();
			this.lbl_kbNameValue = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.statusPic = new Jalnora.Core.UI.Controls.TransparentPictureBox();
			this.panel_RemoteKBTree = new System.Windows.Forms.Panel();
			this.tbl_Layout = new System.Windows.Forms.TableLayoutPanel();
			this.btnStartDownload = new System.Windows.Forms.Button();
			this.lbl_RemoteTreeTitle = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_AddSelectedAndChildren = new System.Windows.Forms.Button();
			this.lbl_AddSelected = new System.Windows.Forms.Button();
			this.lbl_RemoveSelected = new System.Windows.Forms.Button();
			this.lbl_RemoveSelectedAndChildren = new System.Windows.Forms.Button();
			this.panel_SelectedObjects = new System.Windows.Forms.Panel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_SelectedObjects = new System.Windows.Forms.Label();
			this.chkbox_selObjGroupByType = new System.Windows.Forms.CheckBox();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.combo_RemoteVersions)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusPic)).BeginInit();
			this.panel_RemoteKBTree.SuspendLayout();
			this.tbl_Layout.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.Name = "lblTitle";
			this.toolTip1.SetToolTip(this.lblTitle, resources.GetString("lblTitle.ToolTip"));
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Controls.Add(this.lineControl1);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Name = "panel3";
			this.toolTip1.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
			// 
			// lineControl1
			// 
			resources.ApplyResources(this.lineControl1, "lineControl1");
			this.lineControl1.Angle = 90;
			this.lineControl1.BottomLineColor = System.Drawing.SystemColors.ActiveCaption;
			this.lineControl1.Name = "lineControl1";
			this.toolTip1.SetToolTip(this.lineControl1, resources.GetString("lineControl1.ToolTip"));
			this.lineControl1.TopLineColor = System.Drawing.SystemColors.ActiveCaption;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Name = "label3";
			this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.lbl_version, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.combo_RemoteVersions, 4, 0);
			this.tableLayoutPanel2.Controls.Add(this.lbl_kb, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 1, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.toolTip1.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip"));
			// 
			// lbl_version
			// 
			resources.ApplyResources(this.lbl_version, "lbl_version");
			this.lbl_version.Name = "lbl_version";
			this.toolTip1.SetToolTip(this.lbl_version, resources.GetString("lbl_version.ToolTip"));
			// 
			// combo_RemoteVersions
			// 
			resources.ApplyResources(this.combo_RemoteVersions, "combo_RemoteVersions");
			this.combo_RemoteVersions.Name = "combo_RemoteVersions";
			this.combo_RemoteVersions.ReadOnly = true;
			this.toolTip1.SetToolTip(this.combo_RemoteVersions, resources.GetString("combo_RemoteVersions.ToolTip"));
			this.combo_RemoteVersions.Value = null;
			// 
			// lbl_kb
			// 
			resources.ApplyResources(this.lbl_kb, "lbl_kb");
			this.lbl_kb.Name = "lbl_kb";
			this.toolTip1.SetToolTip(this.lbl_kb, resources.GetString("lbl_kb.ToolTip"));
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.btn_selectKb, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.lbl_kbNameValue, 0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.toolTip1.SetToolTip(this.tableLayoutPanel3, resources.GetString("tableLayoutPanel3.ToolTip"));
			// 
			// btn_selectKb
			// 
			resources.ApplyResources(this.btn_selectKb, "btn_selectKb");
			this.btn_selectKb.Name = "btn_selectKb";
			this.toolTip1.SetToolTip(this.btn_selectKb, resources.GetString("btn_selectKb.ToolTip"));
			this.btn_selectKb.UseVisualStyleBackColor = true;
			this.btn_selectKb.Click += new System.EventHandler(this.btn_selectKb_Click);
			// 
			// lbl_kbNameValue
			// 
			resources.ApplyResources(this.lbl_kbNameValue, "lbl_kbNameValue");
			this.lbl_kbNameValue.Name = "lbl_kbNameValue";
			this.toolTip1.SetToolTip(this.lbl_kbNameValue, resources.GetString("lbl_kbNameValue.ToolTip"));
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			this.toolTip1.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
			// 
			// panel4
			// 
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Controls.Add(this.tableLayoutPanel2);
			this.panel4.Name = "panel4";
			this.toolTip1.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
			// 
			// statusPic
			// 
			resources.ApplyResources(this.statusPic, "statusPic");
			this.statusPic.BackColor = System.Drawing.Color.Transparent;
			this.statusPic.Name = "statusPic";
			this.statusPic.TabStop = false;
			this.toolTip1.SetToolTip(this.statusPic, resources.GetString("statusPic.ToolTip"));
			// 
			// panel_RemoteKBTree
			// 
			resources.ApplyResources(this.panel_RemoteKBTree, "panel_RemoteKBTree");
			this.panel_RemoteKBTree.Controls.Add(this.statusPic);
			this.panel_RemoteKBTree.Name = "panel_RemoteKBTree";
			this.toolTip1.SetToolTip(this.panel_RemoteKBTree, resources.GetString("panel_RemoteKBTree.ToolTip"));
			// 
			// tbl_Layout
			// 
			resources.ApplyResources(this.tbl_Layout, "tbl_Layout");
			this.tbl_Layout.Controls.Add(this.panel_RemoteKBTree, 0, 1);
			this.tbl_Layout.Controls.Add(this.btnStartDownload, 3, 2);
			this.tbl_Layout.Controls.Add(this.lbl_RemoteTreeTitle, 0, 0);
			this.tbl_Layout.Controls.Add(this.tableLayoutPanel1, 1, 1);
			this.tbl_Layout.Controls.Add(this.panel_SelectedObjects, 2, 1);
			this.tbl_Layout.Controls.Add(this.tableLayoutPanel4, 2, 0);
			this.tbl_Layout.Name = "tbl_Layout";
			this.toolTip1.SetToolTip(this.tbl_Layout, resources.GetString("tbl_Layout.ToolTip"));
			// 
			// btnStartDownload
			// 
			resources.ApplyResources(this.btnStartDownload, "btnStartDownload");
			this.btnStartDownload.Name = "btnStartDownload";
			this.toolTip1.SetToolTip(this.btnStartDownload, resources.GetString("btnStartDownload.ToolTip"));
			this.btnStartDownload.UseVisualStyleBackColor = true;
			this.btnStartDownload.Click += new System.EventHandler(this.btnStartDownload_Click);
			// 
			// lbl_RemoteTreeTitle
			// 
			resources.ApplyResources(this.lbl_RemoteTreeTitle, "lbl_RemoteTreeTitle");
			this.lbl_RemoteTreeTitle.Name = "lbl_RemoteTreeTitle";
			this.toolTip1.SetToolTip(this.lbl_RemoteTreeTitle, resources.GetString("lbl_RemoteTreeTitle.ToolTip"));
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.lbl_AddSelectedAndChildren, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lbl_AddSelected, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lbl_RemoveSelected, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lbl_RemoveSelectedAndChildren, 0, 4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.toolTip1.SetToolTip(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.ToolTip"));
			// 
			// lbl_AddSelectedAndChildren
			// 
			resources.ApplyResources(this.lbl_AddSelectedAndChildren, "lbl_AddSelectedAndChildren");
			this.lbl_AddSelectedAndChildren.Name = "lbl_AddSelectedAndChildren";
			this.toolTip1.SetToolTip(this.lbl_AddSelectedAndChildren, resources.GetString("lbl_AddSelectedAndChildren.ToolTip"));
			this.lbl_AddSelectedAndChildren.UseVisualStyleBackColor = true;
			this.lbl_AddSelectedAndChildren.Click += new System.EventHandler(this.lbl_AddSelectedAndChildren_Click);
			// 
			// lbl_AddSelected
			// 
			resources.ApplyResources(this.lbl_AddSelected, "lbl_AddSelected");
			this.lbl_AddSelected.Name = "lbl_AddSelected";
			this.toolTip1.SetToolTip(this.lbl_AddSelected, resources.GetString("lbl_AddSelected.ToolTip"));
			this.lbl_AddSelected.UseVisualStyleBackColor = true;
			this.lbl_AddSelected.Click += new System.EventHandler(this.lbl_AddSelected_Click);
			// 
			// lbl_RemoveSelected
			// 
			resources.ApplyResources(this.lbl_RemoveSelected, "lbl_RemoveSelected");
			this.lbl_RemoveSelected.Name = "lbl_RemoveSelected";
			this.toolTip1.SetToolTip(this.lbl_RemoveSelected, resources.GetString("lbl_RemoveSelected.ToolTip"));
			this.lbl_RemoveSelected.UseVisualStyleBackColor = true;
			this.lbl_RemoveSelected.Click += new System.EventHandler(this.lbl_RemoveSelected_Click);
			// 
			// lbl_RemoveSelectedAndChildren
			// 
			resources.ApplyResources(this.lbl_RemoveSelectedAndChildren, "lbl_RemoveSelectedAndChildren");
			this.lbl_RemoveSelectedAndChildren.Name = "lbl_RemoveSelectedAndChildren";
			this.toolTip1.SetToolTip(this.lbl_RemoveSelectedAndChildren, resources.GetString("lbl_RemoveSelectedAndChildren.ToolTip"));
			this.lbl_RemoveSelectedAndChildren.UseVisualStyleBackColor = true;
			this.lbl_RemoveSelectedAndChildren.Click += new System.EventHandler(this.lbl_RemoveSelectedAndChildren_Click);
			// 
			// panel_SelectedObjects
			// 
			resources.ApplyResources(this.panel_SelectedObjects, "panel_SelectedObjects");
			this.panel_SelectedObjects.Name = "panel_SelectedObjects";
			this.toolTip1.SetToolTip(this.panel_SelectedObjects, resources.GetString("panel_SelectedObjects.ToolTip"));
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Controls.Add(this.lbl_SelectedObjects, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.chkbox_selObjGroupByType, 1, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.toolTip1.SetToolTip(this.tableLayoutPanel4, resources.GetString("tableLayoutPanel4.ToolTip"));
			// 
			// lbl_SelectedObjects
			// 
			resources.ApplyResources(this.lbl_SelectedObjects, "lbl_SelectedObjects");
			this.lbl_SelectedObjects.Name = "lbl_SelectedObjects";
			this.toolTip1.SetToolTip(this.lbl_SelectedObjects, resources.GetString("lbl_SelectedObjects.ToolTip"));
			// 
			// chkbox_selObjGroupByType
			// 
			resources.ApplyResources(this.chkbox_selObjGroupByType, "chkbox_selObjGroupByType");
			this.chkbox_selObjGroupByType.Checked = true;
			this.chkbox_selObjGroupByType.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkbox_selObjGroupByType.Name = "chkbox_selObjGroupByType";
			this.toolTip1.SetToolTip(this.chkbox_selObjGroupByType, resources.GetString("chkbox_selObjGroupByType.ToolTip"));
			this.chkbox_selObjGroupByType.UseVisualStyleBackColor = true;
			this.chkbox_selObjGroupByType.CheckedChanged += new System.EventHandler(this.chkbox_selObjGroupByType_CheckedChanged);
			// 
			// saveFileDialog1
			// 
			resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
			// 
			// RemoteKBExplorer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.tbl_Layout);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.lblTitle);
			this.Name = "RemoteKBExplorer";
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.combo_RemoteVersions)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusPic)).EndInit();
			this.panel_RemoteKBTree.ResumeLayout(false);
			this.panel_RemoteKBTree.PerformLayout();
			this.tbl_Layout.ResumeLayout(false);
			this.tbl_Layout.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.ResumeLayout(false);

        }

		#endregion

		/// <summary>
		/// Container created in InitializeComponent for components that need disposal, such as
		/// toolTip1.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private TransparentPictureBox statusPic;
        private Label lblTitle;
		private Panel panel2;
		private Panel panel3;
		private Jalnora.Common.Controls.Basic.LineControl lineControl1;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Read-only version picker; its ValueChanged event is wired in code to
		/// combo_RemoteVersionsValueChanged, not in the designer.
		/// </summary>
		private Core.UI.Controls.VersionsEdit combo_RemoteVersions;
		private TableLayoutPanel tableLayoutPanel2;
		private Label lbl_kb;
		private Label lbl_version;
		private Panel panel4;
		private Label lbl_kbNameValue;
		private Button btn_selectKb;
		private Panel panel_RemoteKBTree;
		private TableLayoutPanel tbl_Layout;
		private Label lbl_RemoteTreeTitle;
		private Label lbl_SelectedObjects;
		private TableLayoutPanel tableLayoutPanel1;
		private Button lbl_AddSelectedAndChildren;
		private Button lbl_AddSelected;
		private Button lbl_RemoveSelected;
		private Button lbl_RemoveSelectedAndChildren;
		private TableLayoutPanel tableLayoutPanel3;
		private Panel panel_SelectedObjects;
		private CheckBox chkbox_selObjGroupByType;
		private TableLayoutPanel tableLayoutPanel4;
		private SaveFileDialog saveFileDialog1;
		private ToolTip toolTip1;
		private Button btnStartDownload;
	}
}
