/*
 * Lists the pending items of a bring-changes task in a grid, lets the user choose which to
 * include, and hands the chosen items to the parent window's Merge. Refresh stores the task and
 * rebuilds the shared result list through GetObjects and LoadPreviewGrid, which wraps each item
 * with a known descriptor in a MergeChangesPreviewHelper. The saved grid layout is loaded on the
 * first Refresh only. Toggling Include by mouse or space bar asks the task for references and
 * passes them to the grid's IncludeReferences, with IsChecking as a reentrancy flag. Context menu
 * commands receive an object array holding the task and a cloned export item, and the Query
 * methods set each command's state from that array.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Core.UI.UX;
using Jalnora.FrameworkDE;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Framework;
using JalnoraExtensions = Jalnora.Architecture.Common.Helpers.JalnoraExtensions;
using Infragistics.Win.UltraWinGrid;
using Jalnora.FrameworkDE.Controls;
using EldeRen.TeamDevClient.Architecture.UI;

	namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
	{
		public partial class BringChangesPreviewTab : TeamWorkingDialogTab
		{
			/// <summary>
			/// Property key set to true on every cloned, merged or preview object before it is
			/// opened or compared.
			/// </summary>
			private const string IN_MEMORY = "InMemory";
			/// <summary>
			/// Set by Refresh; most handlers dereference it, so they need Refresh to have run
			/// first.
			/// </summary>
			private ITeamDevClientBringChanges m_MergeTask;
			private bool m_Checking;
			private readonly BringChangesToolWindows m_Parent;
			/// <summary>
			/// One list instance for the tab's lifetime: it is the grid's DataSource and is
			/// cleared, never replaced.
			/// </summary>
			private readonly List<MergeChangesPreviewHelper> m_Results = new List<MergeChangesPreviewHelper>();
			/// <summary>
			/// Keeps LoadConfig to the first Refresh, after the grid has been bound to data at
			/// least once.
			/// </summary>
			private bool m_configloaded;

			public BringChangesPreviewTab(BringChangesToolWindows parent)
			{
				InitializeComponent();
				m_Parent = parent;
				UIServices.KB.CurrentKB.Events.Participate(this);
			}

			public override void OnClose()
			{
				// Persists the grid layout under the same key that LoadConfig reads.
				this.SaveConfig();
				base.OnClose();
			}

			/// <summary>
			/// FormClosed handler for a column chooser: saves the layout, unhooks itself and
			/// disposes the chooser, so each chooser opened from a header is cleaned up once it
			/// closes.
			/// </summary>
			private void SaveConfig(object sender, EventArgs args)
			{
				this.SaveConfig();
				var colchoos = (ColumnChooser)sender;
				colchoos.FormClosed -= this.SaveConfig;
				colchoos.Dispose();
			}

			private void SaveConfig()
			{
				this.grdPreview.SaveConfig("BringChangesPreview");
			}

			private void LoadConfig()
			{
				this.grdPreview.LoadConfig("BringChangesPreview");
			}

			void grdPreview_MouseClick(object sender, MouseEventArgs e)
			{
				if (e.Button == MouseButtons.Right)
				{
					// The chooser opens only when the right click lands on a column header; right
					// clicks elsewhere are handled by GrdPreviewMouseUp, which shows the row
					// context menu.
					var element = this.grdPreview.DisplayLayout.UIElement.ElementFromPoint(e.Location);
					if (element != null && element.SelectableItem is Infragistics.Win.UltraWinGrid.ColumnHeader)
					{
						var chooser = new ColumnChooser(this.grdPreview);
						chooser.FormClosed += this.SaveConfig;
						chooser.Show();
					}
				}
			}
			internal List<MergeChangesPreviewHelper> ResultList
			{
				get { return m_Results; }
			}


			/// <summary>
			/// Order matters: CountItems runs against the current list, GetObjects clears and
			/// refills it, then the grid checks dependencies. Any exception is logged and shown,
			/// not rethrown.
			/// </summary>
			public void Refresh(ITeamDevClientBringChanges merge)
			{
				try
				{
					m_MergeTask = merge;
					this.CountItems();
					this.GetObjects();
					this.grdPreview.CheckMissingDependencies();
					if (!this.m_configloaded)
					{
						this.m_configloaded = true;
						this.LoadConfig();
					}
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
					StandardMessageBox.Error(e);
				}
			}

						private void GetObjects()
						{
							// The emptied list is bound before loading so the grid shows no rows
							// from a previous task.
							ResultList.Clear();
							grdPreview.DataSource = ResultList;
							CommonServices.Output.SelectOutput("Team Development");
							Cursor.Current = Cursors.WaitCursor;
							LoadPreviewGrid();
						}

						public void Clear()
						{
							ResultList.Clear();
							grdPreview.DataSource = ResultList;
							grdPreview.DataBind();
						}
			
						private void LoadPreviewGrid()
						{
							try
							{
								Cursor.Current = Cursors.WaitCursor;
								UXImprover.SetProgressBar(UXImprover.ProgressBarState.Marquee);
								// With no items a message is written and the method returns; the
								// finally block still runs and disables btnUpdate because the list
								// is empty.
								if (!m_MergeTask.Items.Any()) // There is no object for preview
								{
									CommonServices.Output.AddLine("There are no objects pending for merge");
									return;
								}
			
								// For each item, every open document with the same Guid gets a
								// warning line before the item is added.
								foreach (TeamDevMergeItem item in m_MergeTask.Items)
								{
									foreach (KBObject openedDoc in UIServices.DocumentManager.OpenedDocuments())
									{
										if (openedDoc.Guid == item.ObjectGuid)
											CommonServices.Output.AddWarningLine(string.Format("{0} is open.", openedDoc.GetFullName()));
									}
									AddUpdateItem(item);
								}
								CountItems();
							}
							catch (Exception ex)
							{
								ExceptionManager.LogException(ex);
								StandardMessageBox.Error(ex);
							}
							finally
							{
								Cursor.Current = Cursors.Default;
								UXImprover.SetProgressBar(UXImprover.ProgressBarState.Hide);
								// Nothing in this class sets btnUpdate back to enabled.
								if (this.ResultList.Count == 0)
									this.btnUpdate.Enabled = false;
							}
						}
						/// <summary>
						/// Marshals to the UI thread when needed. Only enabled rows count: with 5
						/// rows, 4 enabled and 3 of those included, Messages.Selected is formatted
						/// with 3 and 4 and the start button is enabled; with 0 selected it is
						/// disabled.
						/// </summary>
						private void CountItems()
						{
							if (UIServices.Environment.InvokeRequired)
							{
								UIServices.Environment.Invoke(new Action(CountItems));
								return;
							}
							int tot = ResultList.Count(p => p.Enabled);
							int selected = ResultList.Count(p => p.Include && p.Enabled);
							lblOutput.Text = String.Format(Messages.Selected, selected, tot);
							btnStartMerge.Enabled = (selected != 0);
						}
			
						            
						/// <summary>
						/// Marshals to the UI thread when needed, since it touches the list and the
						/// grid. Items whose type has no composable entity descriptor are silently
						/// left out of the list.
						/// </summary>
						private void AddUpdateItem(TeamDevMergeItem item)
						{
							if (UIServices.Environment.InvokeRequired)
							{
								UIServices.Environment.Invoke(new Action(() => AddUpdateItem(item)));
								return;
							}
			
							KBComposableEntityDescriptor descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(item.Type);
							if (descriptor != null)
							{
								var msg = new MergeChangesPreviewHelper
								{
									Name = item.Name,
									Description = item.Description,
									Type = descriptor.Description,
									Include = true,
									Enabled = true,
									Item = item
								};                 
			
								// Each dependency pair becomes a reference message, shown in the
								// ReferenceMessages child band.
								if (item.Dependencies != null)
								{
									foreach (KeyValuePair<string, string> pair in item.Dependencies)
									{
										msg.addReferenceMessage(item.Name, pair.Key, pair.Value);
									}
								}
			
								msg.DescriptorIcon = descriptor.Bitmap;
								// Notes stays empty for None and Import; any other mode shows its
								// ModeToApply text.
								if (item.Mode != Mode.None && item.Mode != Mode.Import)
									msg.Notes = item.Mode.ModeToApply();
								// Lets a change of Include on any row recount the selection label
								// and start button.
								msg.IncludeChanged += ObjIncludeChanged;
								ResultList.Add(msg);
								// Rebinds after each addition so the grid follows the list as it
								// grows.
								grdPreview.DataBind();
							}
						}
			
						/// <summary>
						/// Only changes the start button caption; the merge itself is still started
						/// through m_Parent.Merge.
						/// </summary>
						internal void RevertOperation()
						{
							btnStartMerge.Text = Messages.RevertSelected;
						}
			
						void ObjIncludeChanged(object sender, EventArgs e)
						{
							CountItems();
						}
			
						/// <summary>
						/// The active row is added to the selection first so it always takes part
						/// in the operation.
						/// </summary>
						private void GrdPreviewKeyUp(object sender, KeyEventArgs e)
						{
							if (grdPreview.ActiveRow == null)
								return;
							grdPreview.Selected.Rows.Add(grdPreview.ActiveRow);
							if (e.KeyCode == Keys.Space)
							{
								// The scan stops as soon as both checked and unchecked rows have
								// been seen.
								bool hasTrue = false, hasFalse = false;
								foreach (UltraGridRow row in grdPreview.Selected.Rows)
								{
									if ((bool)row.Cells["Include"].Value)
										hasTrue = true;
									else
										hasFalse = true;
									if (hasTrue && hasFalse)
										break;
								}
								List<TeamDevMergeItem> include = new List<TeamDevMergeItem>();
								foreach (UltraGridRow row in grdPreview.Selected.Rows)
								{
									TeamDevMergeItem item = row.Cells["Item"].Value as TeamDevMergeItem;
									if (item != null)
										include.Add(item);
								}
			
								// Mixed selection gives false, so everything gets unchecked;
								// otherwise the active row's value is inverted. Example: three
								// selected rows all unchecked gives true.
								bool newValue = !(hasTrue && hasFalse) && !(bool)grdPreview.ActiveRow.Cells["Include"].Value;
								// The currently included items are passed to GetReferences along
								// with the rows being changed.
								if (include.Any())
									grdPreview.IncludeReferences(m_MergeTask.GetReferences(include, GetObjectsReadyForMerge(), newValue), m_Results, newValue, include, null, IsChecking);
							}
							else if (e.KeyCode == Keys.Apps)
							{
								// The Apps key places the menu a quarter across and halfway down
								// the active row: a row at (0,40) sized 400x20 gives (100,50).
								var element = grdPreview.ActiveRow?.GetUIElement();
								if (element != null)
								{
									Point menuLocation = new Point(element.Rect.Location.X + ((element.Rect.Width) / 4),
												element.Rect.Location.Y + ((element.Rect.Height) / 2));
									ShowContextMenu(grdPreview.ActiveRow, menuLocation);
								}
							}
						}
			
						/// <summary>
						/// A left click toggles Include only on the active Include cell of a band 0
						/// data row and then returns; any other button opens the row context menu
						/// at the click point.
						/// </summary>
						private void GrdPreviewMouseUp(object sender, MouseEventArgs e)
						{
							var row = this.grdPreview.GetRowFromPosition(e.Location);
			
							if (e.Button == MouseButtons.Left)
							{
								if (row != null && row.Band.Index == 0 && !row.IsGroupByRow && row.Cells["Include"].IsActiveCell)
								{
									TeamDevMergeItem objSelected = grdPreview.ActiveRow.Cells["Item"].Value as TeamDevMergeItem;
									if (objSelected != null)
									{
										bool newValue = !(bool)row.Cells["Include"].Value;
										var listObjSelected = new List<TeamDevMergeItem>() { objSelected };
										grdPreview.IncludeReferences(m_MergeTask.GetReferences(listObjSelected, GetObjectsReadyForMerge(), newValue), m_Results, newValue, listObjSelected, row, IsChecking);
									}
								}
								return;
							}
			
							ShowContextMenu(row, e.Location);
						}
			
						/// <summary>
						/// Takes every row whose Include is set, without checking Enabled, unlike
						/// CountItems and BtnStartMergeClick1.
						/// </summary>
						List<TeamDevMergeItem> GetObjectsReadyForMerge()
						{
							return ResultList.Where(item => item.Include).Select(item => item.Item).ToList();
						}
			
			
						/// <summary>
						/// No menu is shown when the task has no cloned item for the row's Guid.
						/// The context array is {task, item}, which is why the Query and command
						/// methods read index 1.
						/// </summary>
						private void ShowContextMenu(UltraGridRow row, Point menuLocation)
						{
							if (row == null || row.IsGroupByRow)
								return;
							IExportItem item = m_MergeTask.GetClonedItem((row.Cells["Item"].Value as TeamDevMergeItem).ObjectGuid);
							if (item == null)
								return;
							RightMouseClick(this.grdPreview, menuLocation);
							UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "MergePreviewMenu",
															this.grdPreview.PointToScreen(menuLocation),
															new object[] { m_MergeTask, item });
						}
			
						/// <summary>
						/// Updates selection the way a right click should. Shift selects rows from
						/// the lower to the upper index exclusive, then the clicked row: active 2,
						/// clicked 5 selects 2, 3, 4, then 5. Ctrl adds the active row when nothing
						/// is selected. No modifier clears the selection. A row that is already
						/// selected leaves the selection unchanged.
						/// </summary>
						private static void RightMouseClick(GxUltraGrid clickedGrid, Point clickLocation)
						{
							clickedGrid.Select();
							UltraGridRow clickedRow = clickedGrid.GetRowFromPosition(clickLocation);
							if (clickedRow == null || clickedRow.IsGroupByRow)
							{
								return;
							}
			
							if (!clickedRow.Selected)
							{
								if (Control.ModifierKeys == Keys.Shift)
								{
									UltraGridRow currentRow = clickedGrid.ActiveRow;
									if (currentRow != null)
									{
										int indexbegin = Math.Min(clickedRow.Index, currentRow.Index);
										int indexend = Math.Max(clickedRow.Index, currentRow.Index);
										for (int i = indexbegin; i < indexend; ++i)
										{
											clickedGrid.Rows[i].Selected = true;
										}
									}
								}
								else if (Control.ModifierKeys == Keys.Control)
								{
									// check that nothing is selected
									if (clickedGrid.Selected.Rows.Count == 0)
									{
										UltraGridRow currentRow = clickedGrid.ActiveRow;
										if (currentRow != null)
											currentRow.Selected = true;
									}
								}
								else if (clickedGrid.Selected.Rows.Count != 0)				// clear selection if there is a selection
								{
									// Rows are copied out first because clearing Selected while
									// enumerating Selected.Rows would change the collection being
									// iterated.
									IList<UltraGridRow> currentSelectedRow = new List<UltraGridRow>(clickedGrid.Selected.Rows.Count);
									foreach (UltraGridRow row in clickedGrid.Selected.Rows)
									{
										currentSelectedRow.Add(row);
									}
									foreach (UltraGridRow row in currentSelectedRow)
									{
										row.Selected = false;
									}
								}
							}
							clickedRow.Selected = true;
							clickedRow.Activate();
						}
			
			            /// <summary>
			            /// Enabled only when the second context element is an IExportItem;
			            /// otherwise the state is left as passed in.
			            /// </summary>
			            public void QueryOpenExportItem(CommandData commandData, ref CommandStatus status)
						{
							if (commandData.Context is object[] && (commandData.Context as object[])[1] is IExportItem)
								status.State = CommandState.Enabled;
						}
						
						/// <summary>
						/// Available for any array context, Enabled only when the current model
						/// holds an object with the item's Guid.
						/// </summary>
						public void QueryCompareWithCurrentRevision(CommandData commandData, ref CommandStatus status)
						{
							if (commandData.Context is object[])
							{
								status.State = CommandState.Available;
								IExportItem item = (commandData.Context as object[])[1] as IExportItem;
								if (item != null && UIServices.KB.CurrentModel.Objects.GetKey(item.Guid) != null)
									status.State = CommandState.Enabled;
							}
						}
						
						/// <summary>
						/// Enabled only when the task has a previous clone of the item to compare
						/// against.
						/// </summary>
						public void QueryShowCommitChanges(CommandData commandData, ref CommandStatus status)
						{
							if (commandData.Context is object[])
							{
								status.State = CommandState.Available;
								IExportItem item = (commandData.Context as object[])[1] as IExportItem;
								if (item != null && m_MergeTask.GetPreviousClonedItem(item.Guid) != null)
									status.State = CommandState.Enabled;
							}
						}
			
						public void QueryPreviewMergeChanges(CommandData commandData, ref CommandStatus status)
						{
							if (commandData.Context is object[])
								status.State = CommandState.Enabled;
						}
			
						public void OpenExportItem(CommandData commandData)
						{
							IExportItem exportItem = (commandData.Context as object[])[1] as IExportItem;
							OpenUpdateSelectedItem(exportItem);
						}
			
						/// <summary>
						/// The clone is flagged in memory and opened read-only as an object
						/// version.
						/// </summary>
						private void OpenUpdateSelectedItem(IExportItem item)
						{
							KBObject clonedObject = item.Object;
							clonedObject.Properties[IN_MEMORY] = true;
							OpenDocumentOptions options = OpenDocumentOptions.ObjectVersion;
							options.ReadOnly = true;
							UIServices.Objects.Open(clonedObject, options);
						}
			
						public void CompareWithCurrentRevision(CommandData commandData)
						{
							// Get uploaded object
							IExportItem item = (commandData.Context as object[])[1] as IExportItem;
							KBObject clonedObject = item.Object;
							clonedObject.Properties[IN_MEMORY] = true;
							// Current model object on the left, the clone on the right labeled
							// AfterCommit.
							ComparerItem rightComparer = new ComparerItem(clonedObject, String.Empty, Messages.AfterCommit);
							ComparerItem leftComparer = new ComparerItem(UIServices.KB.CurrentModel.Objects.Get(item.Guid));
							ComparerHelper.CompareObjects(leftComparer, rightComparer);
						}
			
						public void ShowCommitChanges(CommandData commandData)
						{
							IExportItem item = (commandData.Context as object[])[1] as IExportItem;
							KBObject clonedObject = item.Object;
							clonedObject.Properties[IN_MEMORY] = true;
							KBObject previousClonedObject = m_MergeTask.GetPreviousClonedItem(item.Guid).Object;
							if (previousClonedObject != null)
							{
								previousClonedObject.Properties[IN_MEMORY] = true;
								ComparerItem leftComparer, rightComparer;
								// When reverting, the sides swap so the BeforeCommit and
								// AfterCommit labels follow the direction of the change.
								if (m_MergeTask.RevertChanges)
								{
									leftComparer = new ComparerItem(clonedObject, String.Empty, Messages.BeforeCommit);
									rightComparer = new ComparerItem(previousClonedObject, String.Empty, Messages.AfterCommit);
								}
								else
								{
									leftComparer = new ComparerItem(previousClonedObject, String.Empty, Messages.BeforeCommit);
									rightComparer = new ComparerItem(clonedObject, String.Empty, Messages.AfterCommit);
								}
								ComparerHelper.CompareObjects(leftComparer, rightComparer);
							}
							else
							{
								CommonServices.Output.AddErrorLine(Messages.MergeFail);
							}
						}
			
						/// <summary>
						/// Three-way merge with the previous clone as base, or a new empty object
						/// of the item's type when there is none. If the object does not exist
						/// locally, an empty local object is created and the uploaded object is
						/// shown unmerged. A null merge result is reported and replaced by the
						/// uploaded object. The local object is then compared with the result.
						/// </summary>
						public void PreviewMergeChanges(CommandData commandData)
						{
							bool existsOriginalObj = true;
							IExportItem item = (commandData.Context as object[])[1] as IExportItem;
							MenuManager.LastContextData = null;
							KBObject localObject = UIServices.KB.CurrentModel.Objects.Get(item.Guid);
							if (localObject == null)
							{
								existsOriginalObj = false;
								localObject = KBObject.Create(UIServices.KB.CurrentModel, item.Type);
							}
							KBObject uploadedObject = item.Object;
							KBObject bsObject = (m_MergeTask.GetPreviousClonedItem(item.Guid) != null) ? m_MergeTask.GetPreviousClonedItem(item.Guid).Object :
								KBObject.Create(UIServices.KB.CurrentModel, item.Type);
			
							KBObject mergedObject;
							if (existsOriginalObj)
							{
								mergedObject = BLServices.Merge.MergeObjects(bsObject, localObject, uploadedObject,
									UIServices.KB.CurrentModel);
								if (mergedObject == null)
								{
									StandardMessageBox.Information(Messages.WarningMergeFailed, "");
									mergedObject = uploadedObject;
								}
							}
							else
							{
								mergedObject = uploadedObject;
							}
							mergedObject.Properties[IN_MEMORY] = true;
							ComparerItem right = new ComparerItem(mergedObject, String.Empty, Messages.MergedObject);
							ComparerHelper.CompareObjects(
								new ComparerItem(localObject, null, null, false),
								right);
						}
			
						/// <summary>
						/// Patterns are applied before validation. An empty selection throws, and
						/// the message goes to the output as an error line instead of a dialog;
						/// otherwise only items that are both included and enabled are passed to
						/// the parent.
						/// </summary>
						void BtnStartMergeClick1(object sender, EventArgs e)
						{
							UIServices.TeamDevClient.ApplyPatternsBeforeTeamDevAction();
							try
							{
								if (
									!ResultList.Any(
										p => p.Include && p.Enabled))
								{
									throw new Exception("At least one object must be selected for update");
								}
								m_Parent.Merge(ResultList.Where(
										p => p.Include && p.Enabled).
										Select(p => p.Item).ToList());
							}
							catch (Exception ex)
							{
								CommonServices.Output.AddErrorLine(ex.Message);
							}
						}
			
						/// <summary>
						/// Opens the row's Item as its current version; MenuManager.LastContextData
						/// is cleared unless Notes holds the Backup mode text.
						/// </summary>
						void GrdResultsDoubleClickRow(object sender, MouseEventArgs e)
						{
							grdPreview.Select();
							UltraGridRow clickedRow = grdPreview.GetRowFromPosition(e.Location);
							if (clickedRow == null || clickedRow.IsGroupByRow)
								return;
			
							IExportItem exportItem = clickedRow.Cells["Item"].Value as IExportItem;
			
							if (exportItem != null)
							{
								object currentMode = clickedRow.Cells["Notes"].Value;
								if (currentMode != null)
									if (!currentMode.Equals(Mode.Backup.ToString()))
										MenuManager.LastContextData = null;
			
								exportItem.Object.Properties[IN_MEMORY] = true;
								UIServices.DocumentManager.OpenDocument(exportItem.Object, OpenDocumentOptions.CurrentVersion);
							}
						}


						void HeaderCheckStateChanged(object sender, AfterHeaderCheckStateChangedEventArgs e)
						{
							grdPreview.HeaderCheckStateChanged(sender, e);
						}
			
						/// <summary>
						/// With true, returns true if a check is already in progress, otherwise
						/// sets the flag and returns false. With false, clears the flag and returns
						/// false. So true, true gives false then true; a later false resets it.
						/// </summary>
						internal bool IsChecking(bool check)
						{
							if (check)
							{
								if (m_Checking)
									return true;
								m_Checking = true;
							}
							else
								m_Checking = false;
							return false;
						}
			    
		 }
	}
