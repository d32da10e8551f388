/*
 * Shows revisions in one grid and the object actions of the selected revisions in a second grid.
 * Revisions are kept by Guid, and PopulateGrid turns them into LocalLogHelper rows sorted newest
 * first, caches each revision's actions and selects the first row. Any change of selection
 * rebuilds the action list, where actions that share a Guid across the selected revisions are
 * merged into one net action by IncludeAction and GetResultAction. Scrolling to the last row calls
 * the see-more handler and blocks further calls until ChangeStatus(true) is called, which
 * SetRevisions may do when a new list arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Architecture.Common.Expressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.BL.Framework.Models;
using Jalnora.FrameworkDE.Controls;
using Jalnora.FrameworkDE;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Packages.TeamDevClient.UI.Resources;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public partial class TeamWorkingLocalLogVisualizer : UserControl
	{
		#region Members
		/// <summary>
		/// Keyed by revision Guid; the hidden RevisionGuid cell of each grid row is parsed back
		/// into a Guid to find its revision here.
		/// </summary>
		private Dictionary<Guid, IKBVersionRevision> m_Revisions;
		private List<LocalLogHelper> m_Results = new List<LocalLogHelper>();
		private readonly List<ActionHelper> m_Actions = new List<ActionHelper>();
		/// <summary>
		/// Filled by PopulateGrid and read when the selection changes, so the action grid is built
		/// from this cache.
		/// </summary>
		private Dictionary<Guid, System.Collections.Generic.IEnumerable<IRevisionAction>> m_RevisionActions;
		private readonly EventHandler m_SeeMoreHandler;
		/// <summary>
		/// Maps an action Guid to the revision and helper held for it, so each Guid gets a single
		/// row even when several selected revisions touch it.
		/// </summary>
		private IDictionary<Guid, KeyValuePair<IKBVersionRevision, ActionHelper>> m_ActionsGridHelper = new Dictionary<Guid, KeyValuePair<IKBVersionRevision, ActionHelper>>();
		/// <summary>
		/// Once set, EnableMultipleSelection leaves the one-row limit in place.
		/// </summary>
		private bool m_Locked;
		/// <summary>
		/// Cleared before the see-more handler runs, so reaching the bottom sends a single request
		/// until it is set again.
		/// </summary>
		private bool m_allow_RevisionsLoadMore = true;
		private object m_Lock = new object();

		#endregion

		#region Constructor
		public TeamWorkingLocalLogVisualizer(IEnumerable<IKBVersionRevision> revisions, IKBVersion version, EventHandler seeMoreHandler)
		{
			this.InitializeComponent();
			// ToDictionary throws on a duplicate Guid, whereas SetRevisions keeps the last
			// revision with that Guid.
			m_Revisions = revisions.ToDictionary(item => item.Guid, item => item);
			this.grdRevisions.DisplayLayout.Bands[0].Columns["OperationDate"].Format = DateHelper.DateToStringPattern();
			this.PopulateGrid();
			m_SeeMoreHandler = seeMoreHandler;
			this.grdRevisions.SetDefaultStyle();
			this.grdObjects.SetDefaultStyle();
		}

		public TeamWorkingLocalLogVisualizer(IEnumerable<IKBVersionRevision> revisions, EventHandler seeMoreHandler)
			:this(revisions, null, seeMoreHandler)
		{

		}

		#endregion

		#region Public Methods
		public void SetRevisions(List<IKBVersionRevision> revisions, IKBVersion version)
		{
			m_Revisions = new Dictionary<Guid, IKBVersionRevision>();
			foreach (IKBVersionRevision revision in revisions)
			{
				m_Revisions[revision.Guid] = revision;
			}
			this.PopulateGrid();

			// With 100 revisions, 100 % 50 is 0, so loading more is allowed again; with 73 it
			// stays off unless duplicate Guids made the row count differ from the list length.
			if ((revisions.Count % 50) == 0 || (m_Results != null && m_Results.Count != revisions.Count))
			{
				this.ChangeStatus(true);
			}
		}

		/// <summary>
		/// The limit is set to one row whatever the argument is; the argument only decides whether
		/// EnableMultipleSelection may lift it later.
		/// </summary>
		internal void DisableMultipleSelection(bool locked)
		{
			m_Locked = locked;
			grdRevisions.DisplayLayout.Override.MaxSelectedRows = 1;
		}

		internal void EnableMultipleSelection()
		{
			if (!m_Locked)
				grdRevisions.DisplayLayout.Override.MaxSelectedRows = -1;
		}
		#endregion

		#region Private Methods

		private void PopulateGrid()
		{
			// The position is read before the rebind and put back at the end, so a reload does not
			// jump the grid to the top.
			int scrollPosition = grdRevisions.ActiveRowScrollRegion.ScrollPosition;
			m_Results = new List<LocalLogHelper>();
			m_RevisionActions = new Dictionary<Guid, IEnumerable<IRevisionAction>>();

			// Once hidden here, CommitId is never shown again by this control.
			if (m_Revisions.Any(revision => revision.Value.RevisionId == 0))
			{
				grdRevisions.Rows.Band.Columns["CommitId"].Hidden = true;
			}

			foreach (IKBVersionRevision rev in m_Revisions.Values)
			{
				if (!m_RevisionActions.ContainsKey(rev.Guid))
				{
					// Data
					LocalLogHelper res = new LocalLogHelper()
					{
						OperationDate = rev.CommitDate.ToLocalTime(),
						RevisionGuid = rev.Guid.ToString(),
						CommitId = rev.RevisionId
					};
				
					m_RevisionActions.Add(rev.Guid, rev.Actions);

					// Store
					m_Results.Add(res);
				}
			}

			// A sorted copy is bound, so m_Results itself keeps the dictionary order.
			grdRevisions.DataSource = m_Results.OrderByDescending(obj => obj.OperationDate).ToList();

			grdRevisions.DataBind();

			// The old actions are dropped here because the selection of the first row below
			// rebuilds them.
			m_Actions.Clear();

			grdObjects.DataSource = m_Actions;
			grdObjects.DataBind();

			//We select the first revision row by default.
			if (grdRevisions.Rows.Count >= 1)
				grdRevisions.Selected.Rows.Add(grdRevisions.Rows[0]);

			restoreScrollPosition(scrollPosition);
		}

		public void ChangeStatus(bool status)
		{
			m_allow_RevisionsLoadMore = status;
		}

		public void restoreScrollPosition(int scrollPosition)
		{
			// The scroll change is marshalled to the UI thread and re-enters this method there.
			if (Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.InvokeRequired)
			{
				Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.Invoke(new Action(() => { restoreScrollPosition(scrollPosition); }));
				return;
			}
			this.grdRevisions.ActiveRowScrollRegion.ScrollPosition = scrollPosition;
		}

		private void GrdRevisionsMouseUp(object sender, MouseEventArgs e)
		{
			//Detects if the mouse button is over a row.
			UltraGridRow row = this.grdRevisions.GetRowFromPosition(e.Location);
			if (row != null && !row.IsGroupByRow)
			{
				// A click on an unselected row, or with Control held, clears the whole selection
				// first, so the clicked row ends up alone in it.
				if (!row.Selected || System.Windows.Forms.Control.ModifierKeys == Keys.Control)
				{
					if (grdRevisions.Selected.Rows.Count > 0)
					{
						// The rows are copied first because unselecting them changes the
						// collection being read.
						IList<UltraGridRow> rowsToUnselect = new List<UltraGridRow>(grdRevisions.Selected.Rows.Count);
						foreach (UltraGridRow selectedRow in grdRevisions.Selected.Rows)
							rowsToUnselect.Add(selectedRow);
						
						foreach (var rowToUnselect in rowsToUnselect)
							rowToUnselect.Selected = false;
					}
				}
				SelectRow(e.Location);
				if (MouseButtons.Right == e.Button)
				{
					if(BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
						return;

					// The last row in the selection is the one just selected by SelectRow.
					Guid key = new Guid(((UltraGridRow)grdRevisions.Selected.Rows.GetItem(grdRevisions.Selected.Rows.Count - 1)).Cells["RevisionGuid"].Value as string);
					IKBVersionRevision revision = this.m_Revisions[key];
				}
			}
		}

		private void GrdRevisionsAfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			// With nothing selected the previous action list stays on screen.
			if (grdRevisions.Selected.Rows.Count == 0) return;

			m_Actions.Clear();
			m_ActionsGridHelper.Clear();
			foreach (UltraGridRow row in grdRevisions.Selected.Rows)
			{
				// A row without cells ends the rebuild early, and the action grid is not rebound.
				if (row.Cells == null)
				{
					return;
				}
				Guid key = new Guid((string)row.Cells["RevisionGuid"].Value);
				IKBVersionRevision revision = this.m_Revisions[key];

				foreach (IRevisionAction action in m_RevisionActions[revision.Guid])
				{
					ActionHelper helper = new ActionHelper()
					{
						RevisionAction = action,
						Name = action.Name,
						HighLight = false
					};

					KBEntityDescriptor descriptor;

					if (action.Key != null)
						descriptor = PackageManager.Manager.GetKBObjectDescriptor(action.Key.Type);
					else
					{
						// With no key, the descriptor is found by matching its name to the action
						// type, and Type falls back to the action's description.
						descriptor = PackageManager.Manager.GetKBObjectDescriptors().FirstOrDefault(desc => desc.Name.Equals(action.Type));
						helper.Type = action.Description;
					}

					helper.Key = action.Key;
					helper.Guid = action.Guid;
					helper.Description = action.Description;

					// A found descriptor overrides the Type set above and supplies the icon.
					if (descriptor != null)
					{// In case Descriptor name and Action type are the same...
						helper.Type = descriptor.Description;
						helper.DescriptorIcon = descriptor.Bitmap;
					}
					else if (action.Key != null && action.Key.Type == EntityType.BuiltInType.KnowledgeBase)
					{
						helper.DescriptorIcon = Jalnora.Architecture.Common.Resources.Icons.FolderKB.ToBitmap();
						helper.Type = action.Description;
						helper.Description = string.Empty;
					}
					else if(action.Key != null)
					{
						if (action.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion || action.Key.Type == EntityType.BuiltInType.Model)
						{
							helper.DescriptorIcon = Images.Configuration.ToBitmap();
							helper.Description = string.Empty;
							helper.Type = action.Description;
						}
					}


					// Operation names are kept as text because GetResultAction compares them as
					// strings.
					helper.Action = action.Operation.ToString();

					IncludeAction(revision, helper);
				}
			}

			grdObjects.DataSource = m_Actions;
			grdObjects.DataBind();
		}

		private void IncludeAction(IKBVersionRevision revision, ActionHelper action)
		{
			if (!m_ActionsGridHelper.ContainsKey(action.Guid))
			{
				ActionHelper helper = action;
				m_ActionsGridHelper.Add(action.Guid, new KeyValuePair<IKBVersionRevision, ActionHelper>(revision, action));
				m_Actions.Add(helper);
			}
			else
			{
				ActionHelper current;
				IKBVersionRevision currentRevision;
				current = m_ActionsGridHelper[action.Guid].Value;
				currentRevision = m_ActionsGridHelper[action.Guid].Key;

				//We compare the timestamp and after the revisions Id to see what's the last TouchedByRevision
				if (current.RevisionAction.Timestamp < action.RevisionAction.Timestamp || 
					(current.RevisionAction.Timestamp == action.RevisionAction.Timestamp && currentRevision.RevisionId < revision.RevisionId))
				{
					ActionHelper temporal = current;
					current = action;
					action = temporal;
				}
				
				current.Action = GetResultAction(current, action);

				// An empty result means a create followed by a delete, so the object drops out of
				// the list entirely.
				if (current.Action == string.Empty)
				{
					m_ActionsGridHelper.Remove(action.Guid);
					m_Actions.Remove(current);
					m_Actions.Remove(action);
				}
			}
		}

		/// <summary>
		/// Worked cases: previous Create and current Delete give an empty string; any other Delete
		/// gives Delete; previous Create and current Edit give Create; everything else gives Edit.
		/// </summary>
		private string GetResultAction(ActionHelper current, ActionHelper previous)
		{

			if (current.Action == Mode.Delete.ToString())
			{
				if (previous.Action == Mode.Create.ToString())
				{
					return string.Empty;
				}
			}

			if (current.Action == Mode.Delete.ToString())
			{
				return current.Action;
			}

			if (previous.Action == Mode.Create.ToString())
			{
				return previous.Action;
			}
			return Mode.Edit.ToString();
		}

		private void SelectRow(System.Drawing.Point location)
		{
			UltraGridRow row = grdRevisions.GetRowFromPosition(location);

			if (row != null)
			{
				row.Selected = true;
				row.Activate();

				grdRevisions.Select();
			}
		}

		private void splitContainer1_Resize(object sender, EventArgs e)
		{
			splitContainer1.Dock = DockStyle.Fill;
		}

		private void grdRevisions_AfterSortChange(object sender, BandEventArgs e)
		{
			// Group-by rows are skipped because they carry no RevisionGuid cell.
			List<IKBVersionRevision> revisions = grdRevisions.Rows.Where(row => !row.IsGroupByRow).Select(row => m_Revisions[new Guid(row.Cells["RevisionGuid"].Value as string)]).ToList();
			IKBVersionRevision previous = revisions.FirstOrDefault();

			// Checks that RevisionId never increases down the grid: 5, 4, 4, 2 passes and lifts
			// the limit, while 3 then 5 fails and limits selection to one row. An empty grid
			// passes, since All never calls the lambda.
			if (!revisions.All(rev => previous.RevisionId >= (previous = rev).RevisionId))
				DisableMultipleSelection(false);
			else
				EnableMultipleSelection();
			
		}

		private void grdRevisions_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Every row is forced to a regular font when it is initialized.
			e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
		}

		private void AfterRowRegionScroll(object sender, RowScrollRegionEventArgs e)
		{
			if (m_allow_RevisionsLoadMore)
			{
				int scrollPosition = e.RowScrollRegion.ScrollPosition;
				int visibleRowsCount = e.RowScrollRegion.VisibleRows.Count;
				// The last row is visible when the position plus the visible count equals the row
				// count, for example 38 + 12 = 50 rows.
				if (grdRevisions.Rows.Count == (scrollPosition + visibleRowsCount))
				{
					ChangeStatus(false);
					m_SeeMoreHandler.Invoke(this, new EventArgs());
				}
			}
		}
		#endregion
	}
}
