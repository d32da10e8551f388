/*
 * Shows a list of errors and warnings read from the saved specification output of the current
 * model. The list is reloaded when a knowledge base opens or a build runs specification, and
 * cleared before the knowledge base closes. Loading runs off the UI thread and builds a fresh list
 * from each stored entity whose object still exists, then copies it into m_ListAll. ShowItems
 * moves to the UI thread and binds a filtered copy of m_ListAll to the grid. The toolbar buttons
 * toggle the status filters, header clicks sort m_ListAll in place, and double-clicking a row
 * opens the object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Core.UI.Help;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI.Controls
{
	[System.Runtime.InteropServices.Guid("FA491432-0435-4213-A444-A251AB7BC1E8")]
	internal class GxErrorList : FrameworkDE.AbstractToolWindow
	{
		/// <summary>
		/// Created once in the constructor and assigned by reference to every loaded item according
		/// to its status.
		/// </summary>
		private readonly Image m_ErrorIcon;
		private readonly Image m_WarningIcon;
		/// <summary>
		/// Master list of every loaded item, whatever the filters. Loading and display lock on it
		/// because loading can run on a worker thread.
		/// </summary>
		private readonly Help.Errors m_ListAll;

		/// <summary>
		/// Column sort
		/// </summary>
		private int m_colSort = -1;
		/// <summary>
		/// Flipped when the same header is clicked again and reset to ascending for a new column;
		/// m_colSort starts at -1, so the first click always sorts ascending.
		/// </summary>
		private bool m_descSort = false;

		#region Constructor

		public GxErrorList()
		{
			InitializeComponent();

			btnRefresh.Image = Common.Helpers.GDI.GdiHelper.ToBitmap(Properties.Resources.ActionRefresh);
			m_ErrorIcon = Common.Helpers.GDI.GdiHelper.ToBitmap(Properties.Resources.StatusError);
			m_WarningIcon = Common.Helpers.GDI.GdiHelper.ToBitmap(Properties.Resources.StatusWarning);
			m_ListAll = new Help.Errors();
			btnRefresh.Visible = false;
		}

		#endregion

		#region Public properties

		public override System.Drawing.Icon Icon => Resources.Images.ErrorList;

		#endregion

		#region "Events"

		/// <summary>
		/// Executed after KB open, to load error list.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://UI/AfterOpenKB")]
		public void OnAfterOpenKBUI(Object sender, Architecture.Common.Events.KBEventArgs e)
		{
			// Only an exact KnowledgeBase triggers loading; a derived type fails this type
			// comparison.
			if (e.KB==null || e.KB.GetType() != typeof(Architecture.Common.Objects.KnowledgeBase))
				return;

			LoadSavedErrors();
		}


		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://UI/AfterSpecification")]
		public void OnAfterSpecification(Object sender, SpecifierEndedEventArgs args)
		{
			// Other build options leave the current list untouched.
			if (args.Option == Common.Helpers.Build.BuildOption.All ||
				args.Option == Common.Helpers.Build.BuildOption.Specify)
				LoadSavedErrors();
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
		public void OnAfterCloseKB(Object sender, KBEventArgs e)
		{
			if (e.KB == null || e.KB.GetType() != typeof(KnowledgeBase))
				return;

			// Clear items even when Invoked is required
			if (UIServices.Environment.InvokeRequired)
			{
				// Off the UI thread the clear is only posted, so the old items can stay visible
				// briefly after this returns.
				UIServices.Environment.BeginInvoke(new System.Action(Clear));
			}
			else
			{
				Clear();
			}
		}

		#endregion

		#region Private methods

		private void Clear()
		{
			lock (m_ListAll)
			{
				m_ListAll.Clear();
				ShowItems();
			}
		}

		private void LoadSavedErrors()
		{
			// Already off the UI thread, the load runs inline on the caller; from the UI thread it
			// goes to the thread pool so the window stays responsive.
			if (UIServices.Environment.InvokeRequired)
			{
				LoadSavedErrorsBackground();
			}
			else
			{
				Task.Run(new System.Action(LoadSavedErrorsBackground));
			}
		}

		private void LoadSavedErrorsBackground()
		{
			KBModel model = UIServices.KB.CurrentModel;
			if (model == null)
				return;

			lock (m_ListAll)
			{
				// Items are gathered in a separate list first, so m_ListAll is replaced only once
				// the whole load has succeeded.
				Help.Errors list = new Help.Errors();
				try
				{
					List<EntityOutput> entities = Entity.LoadEntitiesOutput(model, 1529).ToList();
					// No stored output means nothing to show, so the window is cleared on the UI
					// thread and loading stops.
					if (entities.Count == 0)
					{
						UIServices.Environment.BeginInvoke(new System.Action(Clear));
						return;
					}

					foreach (EntityOutput entity in entities)
					{
						// Output whose object no longer exists in the model is skipped.
						if (model.Objects.Exists(entity.Key))
						{
							string fullSpec = Jalnora.Common.Helpers.Convert.ToString(entity.Data.ToArray());
							ObjectSpec objectSpec;
							using (TextReader reader = new StringReader(fullSpec))
							{
								objectSpec = Jalnora.Common.Helpers.Generics.XmlSerializer<ObjectSpec>.Deserialize(reader);
							}

							if (objectSpec != null)
							{
								foreach (var item in ErrorListItem.GetFromSpec(objectSpec, fullSpec))
								{
									// Any status other than Error gets the warning icon.
									item.Image = item.Status == ErrorListItem.ItemStatus.Error ? m_ErrorIcon : m_WarningIcon;
									list.Add(item);
								}
							}
						}
					}

					// if the list has changed
					if (list.Count > 0 && list != m_ListAll)
					{
						// If no items were produced, the previous contents stay in place because
						// this copy only runs when list has entries.
						m_ListAll.Clear();
						m_ListAll.AddRange(list);
						ShowItems();
					}
				}
				catch
				{
					// The error list window should not bubble exceptions if it does not find an error list object.
				}
			}
}

		private void ShowItems()
		{
			// Touches controls, so it re-posts itself to the UI thread and the caller returns at
			// once.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new System.Action(ShowItems));
				return;
			}

			lock (m_ListAll)
			{
				Func<ErrorListItem, bool> filter = i => (ShowErrors && i.Status == ErrorListItem.ItemStatus.Error) ||
					(ShowWarnings && i.Status == ErrorListItem.ItemStatus.Warning);

				// Counts cover the whole list rather than the visible rows, so the button captions
				// stay the same when a filter is toggled.
				this.btnErrors.Text = Resources.General.FormatErrors(m_ListAll.Count(i => i.Status == ErrorListItem.ItemStatus.Error));
				this.btnWarnings.Text = Resources.General.FormatWarnings(m_ListAll.Count(i => i.Status == ErrorListItem.ItemStatus.Warning));
				// Binds a new filtered List, so the grid holds a snapshot and must be rebound
				// through ShowItems after any change to m_ListAll.
				this.dgList.DataSource = m_ListAll.Where(filter).ToList();
			}
		}

		/// <summary>
		/// Both filter buttons start checked in the designer, so every item is shown at first.
		/// </summary>
		private bool ShowErrors => btnErrors.Checked;
		private bool ShowWarnings => btnWarnings.Checked;
		#endregion

		#region Control events
		private void btnErrors_Click(object sender, EventArgs e)
		{
			btnErrors.Checked = !btnErrors.Checked;
			ShowItems();
		}

		private void btnWarnings_Click(object sender, EventArgs e)
		{
			btnWarnings.Checked = !btnWarnings.Checked;
			ShowItems();
		}

		private void dgList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on the header row reports index -1.
			if (e.RowIndex < 0)
				return;

			ErrorListItem item = dgList.Rows[e.RowIndex].DataBoundItem as ErrorListItem;
			if (item == null) return;

			Jalnora.Udm.Framework.EntityKey key = item.Key;

			KBObject kbo = Jalnora.Architecture.Common.Objects.KBObject.Get(UIServices.KB.CurrentModel, key);
			if (kbo != null)
			{
				// Without a location the object opens at its current version; otherwise the
				// location type picks the part and its line picks the position.
				if (item.Location == null)
					UIServices.Objects.Open(kbo, OpenDocumentOptions.CurrentVersion);
				else
					UIServices.Objects.Open(kbo, OpenDocumentOptions.CurrentVersionPart(DocumentOpenerHelper.GetGuidFromSpecLocation(item.Location.Type), DocumentOpenerHelper.GetPosition(item.Location.Line)));
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			LoadSavedErrors();
		}

		private void dgList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Clicks that carry wheel movement are ignored.
			if (e.Delta != 0)
				return;

			if (m_colSort == e.ColumnIndex)	// same column, reverse sorting
				m_descSort = !m_descSort;
			else							// diferent column, sort asc.
				m_descSort = false;

			// Column 1 is Message and column 2 is Object; every other column, including image,
			// status and spec, sorts by Location.
			ErrorListItem.ComparaisonLevel level = (e.ColumnIndex == 1) ? ErrorListItem.ComparaisonLevel.Message :
				(e.ColumnIndex == 2) ? ErrorListItem.ComparaisonLevel.Object :
				ErrorListItem.ComparaisonLevel.Location;


			// Sorts the master list in place, so the order survives filter toggles until the next
			// load replaces the list.
			m_ListAll.Sort((ErrorListItem x, ErrorListItem y) =>
			{
				return !m_descSort ? x.CompareToBy(y, level) : x.DescCompareToBy(y, level);
			});

			ShowItems();

			// Stored after sorting so the next click can compare columns; clicking column 2 twice
			// sorts Object ascending, then descending.
			m_colSort = e.ColumnIndex;
		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not during
			// finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GxErrorList));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnErrors = new System.Windows.Forms.ToolStripButton();
			this.btnWarnings = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.dgList = new System.Windows.Forms.DataGridView();
			this.Image = new System.Windows.Forms.DataGridViewImageColumn();
			this.Message = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ObjectSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnErrors,
            this.btnWarnings,
            this.toolStripSeparator1,
            this.btnRefresh});
			this.toolStrip1.ImageScalingSize = Common.Helpers.GDI.ScreenDPI.DefaultImageSize;
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
            // 
            // btnErrors
            // 
            this.btnErrors.Checked = true;
			this.btnErrors.CheckState = System.Windows.Forms.CheckState.Checked;
			this.btnErrors.Image = Common.Helpers.GDI.GdiHelper.ToBitmap(Properties.Resources.StatusError_small) ;
            resources.ApplyResources(this.btnErrors, "btnErrors");
			this.btnErrors.Name = "btnErrors";
			this.btnErrors.Click += new System.EventHandler(this.btnErrors_Click);
            // 
            // btnWarnings
            // 
            this.btnWarnings.Checked = true;
			this.btnWarnings.CheckState = System.Windows.Forms.CheckState.Checked;
			this.btnWarnings.Image = Common.Helpers.GDI.GdiHelper.ToBitmap(Properties.Resources.StatusWarning_small) ;
            resources.ApplyResources(this.btnWarnings, "btnWarnings");
			this.btnWarnings.Name = "btnWarnings";
			this.btnWarnings.Click += new System.EventHandler(this.btnWarnings_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// btnRefresh
			// 
			resources.ApplyResources(this.btnRefresh, "btnRefresh");
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// dgList
			// 
			this.dgList.AllowUserToAddRows = false;
			this.dgList.AllowUserToDeleteRows = false;
			this.dgList.BackgroundColor = System.Drawing.Color.White;
			this.dgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Image,
            this.Message,
            this.Object,
            this.Status,
            this.ObjectSpec,
            this.Location});
			resources.ApplyResources(this.dgList, "dgList");
			this.dgList.MultiSelect = false;
			this.dgList.Name = "dgList";
			this.dgList.ReadOnly = true;
			this.dgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgList.ShowCellErrors = false;
			this.dgList.ShowCellToolTips = false;
			this.dgList.ShowEditingIcon = false;
			this.dgList.ShowRowErrors = false;
			this.dgList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgList_CellDoubleClick);
			this.dgList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgList_ColumnHeaderMouseClick);
			// 
			// Image
			// 
			this.Image.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.Image.DataPropertyName = "Image";
			resources.ApplyResources(this.Image, "Image");
			this.Image.Name = "Image";
			this.Image.ReadOnly = true;
			// 
			// Message
			// 
			this.Message.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Message.DataPropertyName = "Message";
			resources.ApplyResources(this.Message, "Message");
			this.Message.Name = "Message";
			this.Message.ReadOnly = true;
			// 
			// Object
			// 
			this.Object.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Object.DataPropertyName = "Object";
			resources.ApplyResources(this.Object, "Object");
			this.Object.Name = "Object";
			this.Object.ReadOnly = true;
			// 
			// Status
			// 
			this.Status.DataPropertyName = "Status";
			resources.ApplyResources(this.Status, "Status");
			this.Status.Name = "Status";
			this.Status.ReadOnly = true;
			// 
			// ObjectSpec
			// 
			this.ObjectSpec.DataPropertyName = "ObjectSpec";
			resources.ApplyResources(this.ObjectSpec, "ObjectSpec");
			this.ObjectSpec.Name = "ObjectSpec";
			this.ObjectSpec.ReadOnly = true;
			// 
			// Location
			// 
			this.Location.DataPropertyName = "Location";
			resources.ApplyResources(this.Location, "Location");
			this.Location.Name = "Location";
			this.Location.ReadOnly = true;
			// 
			// GxErrorList
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dgList);
			this.Controls.Add(this.toolStrip1);
			this.Name = "GxErrorList";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Designer fields; each grid column binds through its DataPropertyName to the
		/// ErrorListItem property of that name.
		/// </summary>
		private IContainer components;
		private ToolStrip toolStrip1;
		private ToolStripButton btnErrors;
		private ToolStripButton btnWarnings;
		private DataGridView dgList;
		private ToolStripButton btnRefresh;
		private ToolStripSeparator toolStripSeparator1;
		private DataGridViewImageColumn Image;
		private DataGridViewTextBoxColumn Message;
		private DataGridViewTextBoxColumn Object;
		private DataGridViewTextBoxColumn Status;
		private DataGridViewTextBoxColumn ObjectSpec;
		private DataGridViewTextBoxColumn Location;
	}
}
