/*
 * Lists the current model's domains in an editable tree, narrowed by a filter text box and a
 * module dropdown. LoadDomains rebuilds every row and refills m_Domains, the key-to-row map.
 * RefreshDomain, OnAfterInsertItem and OnAfterDeleteItem keep that map in step as single domains
 * are created, changed or removed. Save, delete, import and remote-change events arrive through
 * the event broker and are re-posted to the UI thread before rows are touched. Two flags mute the
 * save/delete handler: one between BeforeImport and AfterImport, one while the editor itself
 * writes an item in UpdateItemData.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.UI.Resources;
using pkg = Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Wizard;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.CustomTree;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Packages.Editors;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Packages.Editors.Common.Cells;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	public class DomainsEditor : CollectionStructEditor
	{
		private static readonly Jalnora.Common.Controls.Editors.StructItemKind m_Kind = new Jalnora.Common.Controls.Editors.StructItemKind("Domain");
		/// <summary>
		/// Lets single-domain events find, replace or skip a row by key without scanning the tree;
		/// emptied whenever the whole list is rebuilt or the model changes.
		/// </summary>
		private readonly Dictionary<Jalnora.Udm.Framework.EntityKey, DomainItem> m_Domains;
		/// <summary>
		/// True only while UpdateItemData runs, so the save event raised by the editor's own write
		/// is ignored and the row is refreshed directly instead.
		/// </summary>
		private bool m_SuspendEvents = false;
		/// <summary>
		/// Set by BeforeImport and cleared by AfterImport, which then reloads everything once
		/// instead of handling each imported object.
		/// </summary>
		private bool m_InBatchOperation = false;
		/// <summary>
		/// Queues row refreshes that arrive while a cell is in edit mode instead of applying them
		/// at once.
		/// </summary>
		private readonly DelayedActionHelper m_DelayedAction = new DelayedActionHelper();
		private IContainer components;
		private Jalnora.Common.Controls.Editors.CustomTree.CustomTreeList treList;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Label labelFilter;
		private TextBox textBlockFilter;
		private Label labelModule;
		private Jalnora.Core.UI.Controls.ModuleFolderEdit comboBoxModule;

		/// <summary>
		/// At design time no services are touched. At run time the editor joins the event broker,
		/// joins the open KB's events at once if a KB is already open (the same call AfterOpenKB
		/// makes), and listens for model switches.
		/// </summary>
		public DomainsEditor()
		{
			InitializeComponent();
			m_Domains = new Dictionary<Jalnora.Udm.Framework.EntityKey, DomainItem>();
			Title = Resources.Messages.DomainsNodeName;
			comboBoxModule.IncludeInterfaceModules = true;
			comboBoxModule.NoneText = Core.UI.Resources.General.CategoryAll;

			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				EventsService.Events.Participate(this);
				if (UIServices.KB.CurrentKB != null)
					OnAfterOpenKB(this, new KBEventArgs(UIServices.KB.CurrentKB));
				UIServices.KB.CurrentModelChanged += KB_CurrentModelChanged;
			}
		}

		/// <summary>
		/// Only Name is sortable; the Folder column holds each domain's module and is edited
		/// through the ModuleItemEditor registered in DefineItemEditors.
		/// </summary>
		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);
			columns.Add("Name", Core.UI.Resources.Messages.Name, true, true, 100);
			columns.Add("Type", Core.UI.Resources.Messages.Type, true, true, 80);
			columns.Add("Folder", Core.UI.Resources.General.MMNewModule, true, true, 80);
			columns.Add("Description", Core.UI.Resources.Messages.Description, true, true, 100);
			columns["Name"].AllowSort = true;
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);
			icons.Add("Root", Jalnora.Elderen.UI.Resources.Images.Domain);
			icons.Add(ItemKind.Id, Jalnora.Elderen.UI.Resources.Images.Domain);
		}

		/// <summary>
		/// Type and Folder cells of domain rows get dedicated editors; the Name and Type cells
		/// themselves come from DomainItem.CreateCell.
		/// </summary>
		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);

			DataTypeItemEditor dataTypeItemEditor = new DataTypeItemEditor(this, typeof(Domain));
			itemEditors.Add(this.ItemKind, "Type", dataTypeItemEditor);

			ModuleItemEditor moduleItemEditor = new ModuleItemEditor(this);
			itemEditors.Add(this.ItemKind, "Folder", moduleItemEditor);
		}

		#region Kind
		public override StructItemKind ItemKind
		{
			get { return m_Kind; }
		}
		#endregion

		#region KB/Model Events

		#region KnowledgeBase AfterOpenKB

		/// <summary>
		/// Registers this editor with the opened KB's events; the constructor makes the same call
		/// when a KB is already open.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://UI/AfterOpenKB")]
		public void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			e.KB.Events.Participate(this);
		}

		#endregion

		#region Architecture AfterCopyModel
		/// <summary>
		/// A copy into any other model is ignored; only a copy whose target is the current model
		/// triggers a full reload.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterCopyModel")]
		public void Architecture_AfterCopyModel(object sender, CopyModelEventArgs args)
		{
			if (args.ToModel == UIServices.KB.CurrentModel)
				LoadDomains();
		}
		#endregion

		/// <summary>
		/// Clears the key map first so no row of the previous model stays mapped. With no model,
		/// the module list and tree are emptied; otherwise the new model's domains are loaded.
		/// </summary>
		void KB_CurrentModelChanged(KBModel previousModel, KBModel model)
		{
			m_Domains.Clear();

			if (model == null)
			{
				comboBoxModule.Clear();
				LoadEditor(null, null);
			}
			else
				LoadDomains();
		}
		#endregion

		#region AfterSaveKBObject
		/// <summary>
		/// Handles both save and delete of a single object. Events during an import or during
		/// UpdateItemData are dropped, and non-domain objects are ignored. A call from another
		/// thread is re-posted with BeginInvoke and re-enters this method on the UI thread.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		public void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			if (m_InBatchOperation || m_SuspendEvents)
				return;

			if (args.KBObject is Domain)
			{
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.BeginInvoke(new System.Action(() => OnAfterSaveKBObject(sender, args)));
					return;
				}

				if (args.KBObject is Domain)
				{
					// A domain that is currently in the selection is left as it is.
					if (Selection.Contains(obj => (obj as Domain)?.Key == args.Key))
						return;

					// While a cell is being edited the refresh is queued in m_DelayedAction rather
					// than applied. The object's Mode decides whether RefreshDomain removes, adds
					// or replaces the row.
					if (IsEditing())
						m_DelayedAction.AddCallBack(() => RefreshDomain(args.KBObject as Domain, args.KBObject.Mode));
					else
						RefreshDomain(args.KBObject as Domain, args.KBObject.Mode);
				}
			}
		}
		#endregion

		#region Import event handlers

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeImport")]
		public void OnBeforeBatchOperation(object sender, KMImportEventArgs args)
		{
			// Suppresses per-object save and delete handling until AfterImport.
			m_InBatchOperation = true;
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterImport")]
		public void OnAfterBatchOperation(object sender, KMImportEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new System.Action(() => OnAfterBatchOperation(sender, args)));
				return;
			}

			// Cleared on the UI thread just before one full reload, so objects written by the
			// import are picked up by LoadDomains rather than one by one.
			m_InBatchOperation = false;
			LoadDomains();
		}
		#endregion

		#region OnRemoteModifiedModel
		/// <summary>
		/// Each history entry for a domain is resolved to the exact version it records and passed
		/// to RefreshDomain with the entry's operation; entries of other object classes are
		/// skipped. This path checks neither the import or suspend flags nor the editing state.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/RemoteModifiedModel")]
		public void OnRemoteModifiedModel(object sender, EntityHistoryCollectionEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new System.Action(() => OnRemoteModifiedModel(sender, args)));
				return;
			}

			foreach (var historyItem in args.EntitiesHistory)
			{
				if (historyItem.Type == ObjClass.Domain)
				{
					var item = (Domain)args.Model.Objects.GetVersion(historyItem.Key, historyItem.Version);
					RefreshDomain(item, historyItem.Operation);
				}
			}
		}
		#endregion

		#region Create item
		/// <summary>
		/// A new domain row starts with no Domain; InitializeItemData creates and attaches one.
		/// </summary>
		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind)
				return new DomainItem(this, null);
			else
				return base.CreateItem(kind);
		}
		#endregion

		#region InitializeItemData

		/// <summary>
		/// New domains are created in the current model and, when the dropdown has a module chosen,
		/// placed in that module, so the new row fits the active module filter.
		/// </summary>
		protected override bool InitializeItemData(StructItem item)
		{
			if (item.Kind == ItemKind)
			{
				Domain domain = Domain.Create(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel);
				Module module = comboBoxModule.Value as Module;

				if (module != null)
					domain.Module = module;

				item.Data = domain;
				return true;
			}
			else
				return base.InitializeItemData(item);
		}
		#endregion

		#region LoadDomains
		public void Initialize(Module module = null)
		{
			if (module != null)
				comboBoxModule.Value = module;

			LoadDomains();
		}

		/// <summary>
		/// With neither filter text nor a module, every domain of the model is loaded unfiltered.
		/// Otherwise the chosen module's domains, or all of the model's, are kept only if
		/// MatchesFilter accepts them. Example: empty text with module M chosen takes the first
		/// branch, so only M's domains are listed, each still passed through MatchesFilter with the
		/// empty text.
		/// </summary>
		public void LoadDomains()
		{
			m_Domains.Clear();

			var domainsSelected = new List<Domain>();
			string filter = textBlockFilter.Text;
			KBModel model = UIServices.KB.CurrentModel;

			// Extract the module selected in the dropdown.
			Module module = comboBoxModule.Value as Module;

			if (filter.Length > 0 || module != null)
			{
				// Get the domains for the selected module.
				var solutionDomains = module == null ? Domain.GetAll(model) : Domain.GetAll(module);

				// Filter the items based on the filter text entered.
				foreach (var domain in solutionDomains)
				{
					if (MatchesFilter(filter, domain))
						domainsSelected.Add(domain);
				}

				LoadEditor(domainsSelected);
			}
			else
			{
				LoadEditor(Domain.GetAll(model));
			}

			// Rebuilt from the tree, not from the list passed in, so the map holds exactly the
			// rows LoadEditor created.
			foreach (DomainItem item in GetAllItems<DomainItem>(ItemKind))
			{
				m_Domains[item.Domain.Key] = item;
			}
		}

		/// <summary>
		/// Tests the pattern against both name and description; the matching rules are those of
		/// StringPatternHelper.MatchPattern.
		/// </summary>
		private static bool MatchesFilter(string filter, Domain dom)
		{
			return StringPatternHelper.MatchPattern(dom.Name, dom.Description, filter);
		}

		/// <summary>
		/// Empties the map, the module choice and the tree without loading anything.
		/// </summary>
		public void Reset()
		{
			m_Domains.Clear();
			comboBoxModule.Clear();
			LoadEditor(null, null);
		}

		/// <summary>
		/// Remove deletes the row and its map entry if the domain is shown. Create appends a row
		/// only when the key is not yet mapped and the domain passes both the module and text
		/// filters. Update is Remove then Create, so a changed domain that no longer matches the
		/// filter drops out. Any other mode does nothing.
		/// </summary>
		private void RefreshDomain(Domain domain, Jalnora.Common.Mode mode)
		{
			if (mode == Jalnora.Common.Mode.Remove)
			{
				DomainItem item;
				if (m_Domains.TryGetValue(domain.Key, out item))
				{
					DeleteItem(item);
					m_Domains.Remove(domain.Key);
				}
			}
			else if (mode == Jalnora.Common.Mode.Create)
			{
				if (!m_Domains.ContainsKey(domain.Key))
				{
					// Check for module filter
					Module module = comboBoxModule.Value as Module;
					// With a module chosen, domains of any other module are not shown.
					if (module != null && module.Key != domain.Module.Key)
						return;

					if (!MatchesFilter(textBlockFilter.Text, domain))
						return;

					DomainItem item = new DomainItem(this, domain);
					// Appended as the last child of the root rather than placed in sorted order.
					InsertItem(StructPosition.LastChildOf(GetRootItem()), item);
					m_Domains[domain.Key] = item;
				}
			}
			else if (mode == Jalnora.Common.Mode.Update)
			{
				// Remove old domain info from Dictionary
				RefreshDomain(domain, Jalnora.Common.Mode.Remove);
				// Insert new domain, if it filters
				RefreshDomain(domain, Jalnora.Common.Mode.Create);
			}
		}

		/// <summary>
		/// Also maps rows inserted through the editor itself, such as one the user adds, so later
		/// refresh events find them.
		/// </summary>
		protected override void OnAfterInsertItem(StructItemEventArgs args)
		{
			base.OnAfterInsertItem(args);

			// Keep track of newly inserted items
			DomainItem item = args.Item as DomainItem;
			if (item != null)
				m_Domains[item.Domain.Key] = item;
		}

		protected override void OnAfterDeleteItem(StructItemEventArgs args)
		{
			base.OnAfterDeleteItem(args);

			DomainItem item = args.Item as DomainItem;
			if (item != null)
				m_Domains.Remove(item.Domain.Key);
		}

		/// <summary>
		/// m_SuspendEvents stays raised for the whole base write so the save event it fires is
		/// ignored, and finally clears it even if the write throws. After a successful update the
		/// row is rebuilt through RefreshDomain, which re-applies both filters. Other modes return
		/// the base result with no refresh.
		/// </summary>
		protected override bool UpdateItemData(StructItem item, Common.Mode mode)
		{
			m_SuspendEvents = true;
			try
			{
				if (base.UpdateItemData(item, mode))
				{
					if (mode == Common.Mode.Update)
					{
						DomainItem kbItem = (DomainItem)item;
						RefreshDomain(kbItem.Domain, mode);
					}

					return true;
				}

				return false;
			}
			finally
			{
				m_SuspendEvents = false;
			}
		}


		#endregion

		#region Module FilterChanged

		private void textBlockFilter_TextChanged(object sender, EventArgs e)
		{
			LoadDomains();
		}

		/// <summary>
		/// Every module change recomputes ReadOnly before reloading: it is true when the model is
		/// read-only or the chosen module is an interface module, and no module chosen counts as
		/// not interface.
		/// </summary>
		private void comboBoxModule_ValueChanged(object sender, EventArgs args)
		{
			var model = UIServices.KB.CurrentModel;
			Module module = comboBoxModule.Value as Module;

			// Make the editor read-only for read-only models and interface modules.
			ReadOnly = model.IsReadOnly || (module?.IsInterface ?? false);
			LoadDomains();
		}

		#endregion

		#region Drag & drop

		/// <summary>
		/// On top of the base drag data, domain rows whose Domain is set with a non-zero Id are
		/// added: several as ICollection&lt;Domain&gt;, exactly one as Domain, none adds nothing.
		/// Example: two saved domains plus a row with Id 0 yield a two-element collection.
		/// </summary>
		protected override void DragItems(System.Windows.Forms.IDataObject dataObject, List<StructItem> list)
		{
			base.DragItems(dataObject, list);

			List<Domain> domains = new List<Domain>();

			foreach (DomainItem item in from item in list where item.Kind == ItemKind select item)
			{
				if (item.Domain != null && item.Domain.Id != 0)
				{ domains.Add(item.Domain); }
			}

			if (domains.Count > 1)
			{ dataObject.SetData(typeof(ICollection<Domain>), domains); }
			else if (domains.Count == 1)
			{ dataObject.SetData(typeof(Domain), domains[0]); }
		}
		#endregion

		#region FillContextMenu

		/// <summary>
		/// Right-clicking a domain row opens DomainContextMenu from the package; any other click
		/// uses the base menu.
		/// </summary>
		protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
		{
			if (args.ClickedItem is DomainItem)
			{
				packageId = pkg.UIPackageGuid.IxroRen;
				menuId = "DomainContextMenu";
				return true;
			}

			return base.GetContextMenu(args, out packageId, out menuId);
		}

		#endregion

		#region Command handling

		/// <summary>
		/// SaveAs is reported enabled whatever is selected; Exec routes it to SaveAs.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.SaveAs)
			{
				status.Enable();

				return true;
			}

			return base.QueryState(cmdKey, commandData, ref status);
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.SaveAs)
				return SaveAs();

			return base.Exec(cmdKey, commandData);
		}

		#endregion
		/// <summary>
		/// Proposes a copy name for the selected object within its module and shows the new-domain
		/// dialog. On OK it copies the object into the same parent folder under the entered name
		/// and saves the copy. Returns true on every path, cancel included, and any exception is
		/// caught and not rethrown.
		/// </summary>
		bool SaveAs()
		{
			try
			{
				KBObject selectedObj = (KBObject)this.Selection.SelectedObject;
				using (Dialogs.NewDomainDialog dialog = new Dialogs.NewDomainDialog())
				{
					dialog.DomainName = UIServices.Objects.GetCopyName(selectedObj, selectedObj.Module);

					UIServices.Environment.ShowModalDialog(dialog);
					if (dialog.DialogResult == DialogResult.OK)
					{
						string newName = dialog.DomainName;
						var copiedObject = UIServices.Objects.Copy(selectedObj, selectedObj.Parent as Folder, newName);
						copiedObject.Save();
					}

					return true;
				}
			}
			catch
			{
				return true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The filter text box and module dropdown share one row of tableLayoutPanel1, and their
		/// TextChanged and ValueChanged events both lead to LoadDomains. The dropdown offers a None
		/// entry and leaves folders out.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DomainsEditor));
			this.treList = new Jalnora.Common.Controls.Editors.CustomTree.CustomTreeList();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelFilter = new System.Windows.Forms.Label();
			this.textBlockFilter = new System.Windows.Forms.TextBox();
			this.labelModule = new System.Windows.Forms.Label();
			this.comboBoxModule = new Jalnora.Core.UI.Controls.ModuleFolderEdit();
			((System.ComponentModel.ISupportInitialize)(this.treList)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// treList
			// 
			this.treList.AllowDrop = true;
			this.treList.Appearance.GroupButton.BackColor = System.Drawing.SystemColors.Window;
			this.treList.Appearance.GroupButton.Options.UseBackColor = true;
			resources.ApplyResources(this.treList, "treList");
			this.treList.Name = "treList";
			this.treList.OptionsBehavior.AllowExpandOnDblClick = false;
			this.treList.OptionsBehavior.DragNodes = true;
			this.treList.OptionsBehavior.ImmediateEditor = false;
			this.treList.OptionsBehavior.MoveOnEdit = false;
			this.treList.OptionsBehavior.UseTabKey = true;
			this.treList.OptionsSelection.MultiSelect = true;
			this.treList.OptionsView.ShowHorzLines = false;
			this.treList.OptionsView.ShowIndicator = false;
			this.treList.OptionsView.ShowVertLines = false;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutPanel1.Controls.Add(this.labelFilter, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.textBlockFilter, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelModule, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.comboBoxModule, 3, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// labelFilter
			// 
			resources.ApplyResources(this.labelFilter, "label1");
			this.labelFilter.Name = "label1";
			// 
			// textBlockFilter
			// 
			resources.ApplyResources(this.textBlockFilter, "textBox1");
			this.textBlockFilter.Name = "textBox1";
			this.textBlockFilter.TextChanged += new System.EventHandler(this.textBlockFilter_TextChanged);
			// 
			// labelModule
			// 
			resources.ApplyResources(this.labelModule, "label2");
			this.labelModule.Name = "label2";
			// 
			// comboBoxModule
			// 
			resources.ApplyResources(this.comboBoxModule, "comboBox1");
			this.comboBoxModule.IncludeNone = true;
			this.comboBoxModule.IncludeFolders = false;
			this.comboBoxModule.IncludeInterfaceModules = true;
			this.comboBoxModule.Name = "comboBox1";
			this.comboBoxModule.ValueChanged += new System.EventHandler(this.comboBoxModule_ValueChanged);
			// 
			// DomainsEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "DomainsEditor";
			((System.ComponentModel.ISupportInitialize)(this.treList)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
