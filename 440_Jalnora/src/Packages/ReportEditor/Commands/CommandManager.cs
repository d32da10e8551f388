/*
 * Connects the report editor's command keys to actions on a DevExpress XtraReports design surface.
 * The constructor binds each key either to a designer CommandID or to a pair of exec and query
 * handlers defined in this class. The handlers work through services resolved from the designer
 * host, which are cached lazily and dropped again by UpdateDesignerHost. The primary selection
 * decides where new bands, attributes, variables and toolbox controls go. Inserts are wrapped in a
 * DesignerTransaction, and saving or loading an .rpt file goes through LayoutDynamicXml and the
 * Reload delegate.
 */
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Definitions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Types;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Expressions;
using Jalnora.Common.Helpers.Forms;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Helpers.Zoom;
using Jalnora.Common.Services;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Variables;
using Jalnora.Packages.ReportEditor;
using Jalnora.Packages.ReportEditor.Controls;
using Jalnora.Packages.ReportEditor.Services;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Design.Commands;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UserDesigner.Native;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Jalnora.Packages.ReportEditor.Commands
{
	public class CommandManager : ToMenuServiceCommandChain
	{
		private XRDesignPanel designPanel = null;
		private IDesignerHost designerHost = null;
		/// <summary>
		/// Called by OnLoadRPT with the layout just read from disk, after the layout has been
		/// filled and made visible.
		/// </summary>
		private Reload m_Reload;

		public CommandManager(IMenuCommandService menuService, XRDesignPanel panel, Reload reload)
			:
			base(menuService)
		{
			this.designPanel = panel;
			// The host is taken from the panel once here; UpdateDesignerHost can replace it later,
			// but designPanel itself is never replaced.
			this.designerHost = this.designPanel.GetService(typeof(IDesignerHost)) as IDesignerHost;
			this.m_Reload = reload;

			this.AddCommand(CommandKeys.Core.Cut, StandardCommands.Cut);
			this.AddCommand(CommandKeys.Core.Copy, StandardCommands.Copy);
			this.AddCommand(CommandKeys.Core.Paste, StandardCommands.Paste);
			this.AddCommand(CommandKeys.Core.Delete, StandardCommands.Delete);
			this.AddCommand(CommandKeys.Core.Undo, UICommands.Undo);
			this.AddCommand(CommandKeys.Core.Redo, UICommands.Redo);

			this.AddCommand(CommandKeys.ReportEditor.InsertPrintblock, BandCommands.InsertGroupHeaderBand);
			// The InsertPrintblock key is bound a second time here, now to OnInsertPrintblock with
			// QueryInGenexus as its query, after the binding to the designer's group header
			// command above.
			this.AddCommand(CommandKeys.ReportEditor.InsertPrintblock, OnInsertPrintblock, QueryInGenexus);
			this.AddCommand(CommandKeys.IxroRen.SelectAttributes, OnInsertAttributes, OnQueryHasTargetBand);
			this.AddCommand(CommandKeys.IxroRen.SelectVariables, OnInsertVariables, OnQueryHasTargetBand);
			this.AddCommand(CommandKeys.IxroRen.InsertToolboxItem, OnInsertToolboxItem, OnQueryHasTargetBand);

			this.AddCommand(CommandKeys.ReportEditor.BandMoveUp, ReorderBandsCommands.MoveUp);
			this.AddCommand(CommandKeys.ReportEditor.BandMoveDown, ReorderBandsCommands.MoveDown);
			this.AddCommand(CommandKeys.Core.ShowGrid, OnShowGrid, OnQueryShowGrid);
			this.AddCommand(CommandKeys.Core.ZoomIn, ZoomCommands.ZoomIn);
			this.AddCommand(CommandKeys.Core.ZoomOut, ZoomCommands.ZoomOut);
			// The float argument is the zoom scale, so 0.5f shows the report at 50 percent and 8f
			// at 800 percent.
			this.AddCommand(CommandKeys.Core.Zoom50, ZoomCommands.Zoom, 0.5f);
			this.AddCommand(CommandKeys.Core.Zoom100, ZoomCommands.Zoom, 1f);
			this.AddCommand(CommandKeys.Core.Zoom150, ZoomCommands.Zoom, 1.5f);
			this.AddCommand(CommandKeys.Core.Zoom200, ZoomCommands.Zoom, 2f);
			this.AddCommand(CommandKeys.Core.Zoom300, ZoomCommands.Zoom, 3f);
			this.AddCommand(CommandKeys.Core.Zoom400, ZoomCommands.Zoom, 4f);
			this.AddCommand(CommandKeys.Core.Zoom800, ZoomCommands.Zoom, 8f);
			this.AddCommand(CommandKeys.Core.ZoomFactor, OnZoomFactor, OnQueryZoomFactor);

			this.AddCommand(CommandKeys.Core.BringToFront, StandardCommands.BringToFront);
			this.AddCommand(CommandKeys.Core.SendToBack, StandardCommands.SendToBack);
			// This binding passes no exec handler, only OnQueryDelete, so it supplies the enabled
			// state for Delete while the Cut/Copy/Paste group above supplies the delete action.
			this.AddCommand(CommandKeys.Core.Delete, (ExecHandler)null, OnQueryDelete);

			//Alignment verbs.
			this.AddCommand(CommandKeys.Core.ControlsAlignLeft, StandardCommands.AlignLeft);
			// "Center" lines controls up along a shared vertical axis, which is the designer's
			// AlignVerticalCenters; "Middle" below uses AlignHorizontalCenters in the same way.
			this.AddCommand(CommandKeys.Core.ControlsAlignCenter, StandardCommands.AlignVerticalCenters);
			this.AddCommand(CommandKeys.Core.ControlsAlignRight, StandardCommands.AlignRight);
			this.AddCommand(CommandKeys.Core.ControlsAlignTop, StandardCommands.AlignTop);
			this.AddCommand(CommandKeys.Core.ControlsAlignMiddle, StandardCommands.AlignHorizontalCenters);
			this.AddCommand(CommandKeys.Core.ControlsAlignBottom, StandardCommands.AlignBottom);

			//Centering verbs.
			this.AddCommand(CommandKeys.Core.HorizontalCenter, StandardCommands.CenterHorizontally);
			this.AddCommand(CommandKeys.Core.VerticalCenter, StandardCommands.CenterVertically);

			//Same size verbs.
			this.AddCommand(CommandKeys.Core.AlignToGrid, StandardCommands.AlignToGrid);
			this.AddCommand(CommandKeys.Core.SameWidth, StandardCommands.SizeToControlWidth);
			this.AddCommand(CommandKeys.Core.SameHeight, StandardCommands.SizeToControlHeight);
			this.AddCommand(CommandKeys.Core.SameSize, StandardCommands.SizeToControl);
			this.AddCommand(CommandKeys.Core.SizeToGrid, StandardCommands.SizeToGrid);

			//Spacing verbs.
			this.AddCommand(CommandKeys.Core.HorizontalMakeEqualSpace, StandardCommands.HorizSpaceMakeEqual);
			this.AddCommand(CommandKeys.Core.HorizontalIncreaseSpace, StandardCommands.HorizSpaceIncrease);
			this.AddCommand(CommandKeys.Core.HorizontalDecreaseSpace, StandardCommands.HorizSpaceDecrease);
			this.AddCommand(CommandKeys.Core.HorizontalRemoveSpace, StandardCommands.HorizSpaceConcatenate);

			this.AddCommand(CommandKeys.Core.VerticalMakeEqualSpace, StandardCommands.VertSpaceMakeEqual);
			this.AddCommand(CommandKeys.Core.VerticalIncreaseSpace, StandardCommands.VertSpaceIncrease);
			this.AddCommand(CommandKeys.Core.VerticalDecreaseSpace, StandardCommands.VertSpaceDecrease);
			this.AddCommand(CommandKeys.Core.VerticalRemoveSpace, StandardCommands.VertSpaceConcatenate);

			this.AddCommand(CommandKeys.ReportEditor.ToggleTextMode, OnToggleTextMode, OnQueryToggleTextMode);

			this.AddCommand(CommandKeys.ReportEditor.SaveRPT, OnSaveRPT, QueryInGenexus);
			this.AddCommand(CommandKeys.ReportEditor.LoadRPT, OnLoadRPT, QueryInGenexus);
			this.AddCommand(CommandKeys.ReportEditor.Show, OnShow);
		}

		/// <summary>
		/// Clears every cached service so the next property access resolves it again from the new
		/// host; without this the properties would keep answering from the old host.
		/// </summary>
		public void UpdateDesignerHost(IDesignerHost newHost)
		{
			designerHost = newHost;
			selectionService = null;
			nameCreationService = null;
			zoomService = null;
			_reportDesigner = null;
		}

		ISelectionService selectionService = null;
		/// <summary>
		/// Looks the service up from designerHost on first use; while the lookup yields null it is
		/// repeated on every access.
		/// </summary>
		private ISelectionService SelectionService
		{
			get
			{
				if (selectionService == null)
					selectionService = designerHost.GetService(typeof(ISelectionService)) as ISelectionService;
				return selectionService;
			}
		}

		INameCreationService nameCreationService = null;
		private INameCreationService NameCreationService
		{
			get
			{
				if (nameCreationService == null)
					nameCreationService = designerHost.GetService(typeof(INameCreationService)) as INameCreationService;
				return nameCreationService;
			}
		}

		ZoomService zoomService = null;
		private ZoomService ZoomService
		{
			get
			{
				if (zoomService == null)
					zoomService = ZoomService.GetInstance(designerHost);
				return zoomService;
			}
		}

		ReportDesigner _reportDesigner = null;
		/// <summary>
		/// Resolves the designer of the host's root component; returns null when there is no host
		/// and caches only a non-null designer.
		/// </summary>
		private ReportDesigner ReportDesigner
		{
			get
			{
				if (_reportDesigner == null && designerHost != null)
					_reportDesigner = designerHost.GetDesigner(designerHost.RootComponent) as ReportDesigner;
				return _reportDesigner;
			}
		}

		/// <summary>
		/// Picks the report to act on: a selected report itself, otherwise the report that owns the
		/// selected control, and the root report when nothing usable is selected or the control has
		/// no report.
		/// </summary>
		private XtraReportBase ActiveReport
		{
			get
			{
				object primaryObject = SelectionService.PrimarySelection;
				XRControl activeControl = primaryObject as XRControl;
				XtraReportBase activeReport = activeControl as XtraReportBase;
				if (activeReport != null)
					return activeReport;

				if ((activeControl == null) || (activeControl.Report == null))
					return ReportDesigner.RootReport;
				return activeControl.Report;
			}
		}
		/// <summary>
		/// Walks up the Parent chain starting with the control itself and returns the nearest
		/// GroupBand, or null once the chain ends without one.
		/// </summary>
		private GroupBand GetParentBand(XRControl control)
		{
			while (control != null)
			{
				GroupBand band = control as GroupBand;
				if (band != null)
					return band;
				control = control.Parent;
			}
			return null;
		}

		/// <summary>
		/// Returns the band that inserts go into: null when the selection is not an XRControl; for
		/// a selected report its first band, but only if that band is a GroupBand; otherwise the
		/// group band that encloses the selection.
		/// </summary>
		private GroupBand GetTargetBand()
		{
			object primaryObject = SelectionService.PrimarySelection;
			XRControl activeControl = primaryObject as XRControl;
			if (activeControl == null)
				return null;
			XtraReportBase activeReport = activeControl as XtraReportBase;
			if (activeReport != null)
			{
				if (activeReport.Bands.Count > 0)
					return activeReport.Bands[0] as GroupBand;
				return null;
			}
			return GetParentBand(activeControl);
		}

		/// <summary>
		/// Unlike GetTargetBand, a selected report yields null here instead of its first band, so
		/// AdjustLevel only copies a level when a band or a control inside one is selected.
		/// </summary>
		private GroupBand GetCurrentBand()
		{
			object primaryObject = SelectionService.PrimarySelection;
			XRControl activeControl = primaryObject as XRControl;
			XtraReportBase activeReport = activeControl as XtraReportBase;
			if (activeReport != null)
				return null;
			return GetParentBand(activeControl);
		}

		/// <summary>
		/// Gives the new band the same Level as the band holding the current selection; if nothing
		/// suitable is selected, the level set at creation is kept.
		/// </summary>
		private void AdjustLevel(GroupBand newBand)
		{
			GroupBand currBand = GetCurrentBand();
			if (currBand != null)
				newBand.Level = currBand.Level;
		}

		/// <summary>
		/// The order matters: the band name is made before the band joins the report, and
		/// AdjustLevel reads the old selection before it is replaced by the new band. The
		/// transaction is committed in the finally block, so it is committed even if a step throws.
		/// Returns true even when no band could be created.
		/// </summary>
		public bool OnInsertPrintblock(CommandData cmdData)
		{
			GroupBand band = (XtraReportBase.CreateBand(BandKind.GroupHeader) as GroupBand);
			if (band != null)
			{
				// The transaction description is "Add " followed by the band's runtime type name.
				string name = string.Format("{0} {1}", "Add", band.GetType().Name);
				DesignerTransaction dt = this.designerHost.CreateTransaction(name);
				try
				{
					string bandName = BandDesigner.CreateBandName(designerHost, band);
					ActiveReport.Bands.Add(band);
					AdjustLevel(band);
					ReportDesigner.AddToContainer(designerHost, band, bandName);
					SelectionService.SetSelectedComponents(new object[] { band }, SelectionTypes.Replace);
				}
				finally
				{
					dt.Commit();
				}
			}
			return true;
		}

		/// <summary>
		/// Opens the multi-select picker limited to the given kind, scoped to the current KB object
		/// when the host provides one. Returns false and leaves the out list null when the user
		/// picks nothing.
		/// </summary>
		private bool SelectAttVarDomDialog(string title, string action, TypedObjectKind filter, out IList<object> typedObjects)
		{
			typedObjects = null;
			AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
			info.MultiSelection = true;
			info.DialogTitle = title;
			info.DialogAction = action;
			info.Filter = filter;
			IKBObjectContextService kbObjContext = designerHost.GetService(typeof(IKBObjectContextService)) as IKBObjectContextService;
			if (kbObjContext != null)
				info.Object = kbObjContext.KBObject;

			IList<object> objs = Jalnora.Architecture.Common.Services.Services.GetService<ISelectAttributeVariableService>().SelectAttributeVariable(info);
			if (objs.Count == 0)
				return false;
			typedObjects = objs;
			return true;
		}

		/// <summary>
		/// Starts from Disabled and enables the command only when a target band exists, so the
		/// insert commands are off when no band can receive controls.
		/// </summary>
		public bool OnQueryHasTargetBand(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Disabled;
			if (GetTargetBand() != null)
				status.State = CommandState.Enabled;
			return true;
		}

		/// <summary>
		/// Fails without opening the dialog when there is no target band; otherwise inserts the
		/// chosen attributes into that band.
		/// </summary>
		public bool OnInsertAttributes(CommandData cmdData)
		{
			GroupBand band = GetTargetBand();
			if (band == null)
				return false;
			IList<object> atts;
			if (!SelectAttVarDomDialog(Messages.MMSelectAttributesTitle, Messages.MMSelectAttributesAction, TypedObjectKind.Attribute, out atts))
				return false;
			if (atts.Count == 0)
				return false;

			InsertTypedObjects(band, atts);
			return true;
		}

		/// <summary>
		/// Same flow as OnInsertAttributes, with the picker filtered to variables.
		/// </summary>
		public bool OnInsertVariables(CommandData cmdData)
		{
			GroupBand band = GetTargetBand();
			if (band == null)
				return false;
			IList<object> vars;
			if (!SelectAttVarDomDialog(Messages.MMSelectVariablesTitle, Messages.MMSelectVariablesAction, TypedObjectKind.Variable, out vars))
				return false;
			if (vars.Count == 0)
				return false;

			InsertTypedObjects(band, vars);
			return true;
		}

		/// <summary>
		/// Expects parameter 0 to be an IToolboxItem whose drag data is a DataObject carrying a
		/// ToolboxItem. Returns false if any link in that chain or the target band is missing. The
		/// toolbox item creates its components through the host, only XRControl components are
		/// added to the band, and any exception during creation is swallowed with true still
		/// returned.
		/// </summary>
		public bool OnInsertToolboxItem(CommandData cmdData)
		{
			if (cmdData.Parameters.Length > 0)
			{
				IToolboxItem tbItem = cmdData.Parameters[0] as IToolboxItem;
				if (tbItem != null)
				{
					DataObject dataObject = tbItem.DragDataObject as DataObject;
					if (dataObject != null)
					{
						ToolboxItem toolboxItem = dataObject.GetData(typeof(ToolboxItem)) as ToolboxItem;
						if (toolboxItem != null)
						{
							GroupBand band = GetTargetBand();
							if (band != null)
							{
								try
								{
									foreach (IComponent component in toolboxItem.CreateComponents(designerHost))
										if (component is XRControl)
											band.Controls.Add(component as XRControl);
								}
								catch
								{
								}
								return true;
							}
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The command is always enabled; its checked state and caption follow DrawGrid, and with
		/// no designer it shows the "show grid" caption unchecked.
		/// </summary>
		public bool OnQueryShowGrid(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Enabled;
			if (ReportDesigner != null && ReportDesigner.DrawGrid)
			{
				status.Checked = true;
				status.Text = Jalnora.Editors.Common.Report.Resources.HideGrid;
			}
			else
			{
				status.Checked = false;
				status.Text = Jalnora.Editors.Common.Report.Resources.ShowGrid;
			}
			return true;
		}

		/// <summary>
		/// Toggles the grid. Snapping stays on in text mode even while the grid is hidden. Turning
		/// the grid on restores the configured grid size, so a text-mode grid size set by
		/// ToggleTextMode is replaced at that point.
		/// </summary>
		public bool OnShowGrid(CommandData cmdData)
		{
			if (ReportDesigner != null)
			{
				ReportDesigner.DrawGrid = !ReportDesigner.DrawGrid;
				ReportDesigner.SnapToGrid = ReportDesigner.DrawGrid || this.IsTextMode;
				if (ReportDesigner.DrawGrid)
				{
					Size gridSize = Jalnora.Editors.Common.Report.Settings.GridSettings.GridSize;
					if (ReportDesigner.GridSize != gridSize)
						ReportDesigner.GridSize = gridSize;
				}
			}
			return true;
		}

		/// <summary>
		/// Reports the current zoom as an index into the zoom list rather than as a percentage;
		/// returns false when no ZoomService is available.
		/// </summary>
		public bool OnQueryZoomFactor(CommandData commandData, ref CommandStatus status)
		{
			if (ZoomService == null)
				return false;
			status.Value = ZoomHelper.ZoomFactorToIndex(ZoomService.ZoomFactorInPercents);
			status.State = CommandState.Enabled;
			return true;
		}

		/// <summary>
		/// Parameter 0 is a list index that is turned into a percentage and then into a scale; for
		/// example 150 becomes 1.5f. Nothing is assigned when the zoom already matches.
		/// </summary>
		public bool OnZoomFactor(CommandData commandData)
		{
			if (ZoomService == null)
				return false;
			if (commandData.Parameters.Length != 1)
				return false;
			int zoomFactor = ZoomHelper.ZoomFactorFromIndex(commandData.Parameters[0]);
			if (ZoomService.ZoomFactorInPercents != zoomFactor)
				ZoomService.ZoomFactor = (float)zoomFactor / 100f;
			return true;
		}

		/// <summary>
		/// False when there is no designer or when the root report does not implement
		/// IReportLayout.
		/// </summary>
		private bool IsTextMode
		{
			get
			{
				if (ReportDesigner == null)
					return false;

				IReportLayout reportLayout = ReportDesigner.RootReport as IReportLayout;
				if (reportLayout == null)
					return false;

				return reportLayout.IsTextMode;
			}
		}

		/// <summary>
		/// The grid size is chosen from the new mode before the flag is flipped. Snapping becomes
		/// DrawGrid OR newValue, so leaving text mode with the grid hidden also turns snapping off.
		/// Returns false when there is no designer or layout to switch.
		/// </summary>
		private bool ToggleTextMode()
		{
			if (ReportDesigner == null)
				return false;
			IReportLayout reportLayout = ReportDesigner.RootReport as IReportLayout;
			if (reportLayout == null)
				return false;
			bool newValue = !reportLayout.IsTextMode;
			ReportDesigner.GridSize = newValue ? ReportLayout.TextGridSize : Jalnora.Editors.Common.Report.Settings.GridSettings.GridSize;
			ReportDesigner.SnapToGrid = ReportDesigner.DrawGrid | newValue;
			reportLayout.IsTextMode = newValue;
			return true;
		}

		/// <summary>
		/// Hidden when the knowledge manager is unavailable; otherwise the caption names the mode
		/// the command will switch to.
		/// </summary>
		public bool OnQueryToggleTextMode(CommandData commandData, ref CommandStatus status)
		{
			if (!BLServices.IsKnowledgeManagerAvailable)
				status.State = CommandState.Invisible;
			else
			{
				status.State = CommandState.Enabled;
				if (IsTextMode)
					status.Text = Jalnora.Editors.Common.Report.Resources.ConvertToGraphicMode;
				else
					status.Text = Jalnora.Editors.Common.Report.Resources.ConvertToTextMode;
			}
			return true;
		}
		
		/// <summary>
		/// Shared query for commands that need the knowledge manager: invisible without it, enabled
		/// with it.
		/// </summary>
		public bool QueryInGenexus(CommandData commandData, ref CommandStatus status)
		{
			if (!BLServices.IsKnowledgeManagerAvailable)
				status.State = CommandState.Invisible;
			else
				status.State = CommandState.Enabled;
			return true;
		}

		/// <summary>
		/// Ignores whether the toggle could be applied and always reports the command as handled.
		/// </summary>
		public bool OnToggleTextMode(CommandData cmdData)
		{
			ToggleTextMode();
			return true;
		}

		/// <summary>
		/// Suggests "&lt;KB object name&gt;.rpt" in the current KB's folder when a KB object is in
		/// context. Cancelling the dialog writes nothing but still returns true.
		/// </summary>
		public bool OnSaveRPT(CommandData cmdData)
		{
			KBObject kbObject = null;
			IKBObjectContextService kbObjContext = designerHost.GetService(typeof(IKBObjectContextService)) as IKBObjectContextService;
			if (kbObjContext != null)
			{
				kbObject = kbObjContext.KBObject;
			}
			using (SaveFileDialog sfd = new SaveFileDialog())
			{
				sfd.InitialDirectory = UIServices.KB.CurrentKB.Location;
				sfd.Filter = "rpt files (*.rpt)|*.rpt|All files (*.*)|*.*";
				sfd.RestoreDirectory = true;
				if (kbObject != null)
				{
					sfd.FileName = kbObject.Name + ".rpt";
				}
				if (sfd.ShowDialog() == DialogResult.OK)
				{
					// Saves the layout of the panel's report, which is cast to ReportDocument.
					LayoutDynamicXml.SaveToXml((designPanel.Report as ReportDocument).ReportLayout, sfd.FileName);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the chosen file into the current report's existing layout in place, marks it
		/// visible, and then hands the same layout to the Reload delegate.
		/// </summary>
		public bool OnLoadRPT(CommandData cmdData)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.InitialDirectory = UIServices.KB.CurrentKB.Location;
				ofd.Filter = "rpt files (*.rpt)|*.rpt|All files (*.*)|*.*";
				ofd.RestoreDirectory = true;
				if (ofd.ShowDialog() == DialogResult.OK)
				{
					ReportDocument reportDesign = designPanel.Report as ReportDocument;

					KBObject kbObject = null;
					IKBObjectContextService kbObjContext = designerHost.GetService(typeof(IKBObjectContextService)) as IKBObjectContextService;
					if (kbObjContext != null)
					{
						kbObject = kbObjContext.KBObject;
					}

					LayoutDynamicXml.LoadFromXml(kbObject, reportDesign.ReportLayout, ofd.FileName);
					LayoutDynamicXml.SetVisible(reportDesign.ReportLayout);

					this.m_Reload(reportDesign.ReportLayout);
				}
			}

			return true;
		}

		/// <summary>
		/// Takes the control selected in the outliner and offers it to each band of the active
		/// report in turn, stopping at the first band whose Activate returns true.
		/// </summary>
		public bool OnShow(CommandData cmdData)
		{
			IReportControl reportControl = UIServices.Outliner.GetOutliner().Selected as IReportControl;
			if (reportControl != null)
			{
				foreach (Band band in ActiveReport.Bands)
				{
					if ((band as GxGroupHeader).Activate(reportControl))
						break;
				}
			}
			return true;
		}


		/// <summary>
		/// Inserts a plain attribute or variable with no structure member.
		/// </summary>
		private void InsertTypedObject(KBObject kbObject, GroupBand band, ITypedObject att, ref Point point)
		{
			InsertTypedObject(kbObject, band, att, string.Empty, ref point);
		}

		/// <summary>
		/// Creates a report attribute control bound to the typed object and places it at point. For
		/// a structure member it also sets a field specifier built from "&amp;", the object name,
		/// "." and the member, so object "Customer" with member "Address.City" becomes
		/// "&amp;Customer.Address.City". Nothing happens, and point stays the same, when the
		/// control's layout component is not a ReportAttribute.
		/// </summary>
		private void InsertTypedObject(KBObject kbObject, GroupBand band, ITypedObject att, string sdtMember, ref Point point)
		{
			GxReportAttribute reportAtt = new GxReportAttribute();
			ReportAttribute layoutRepAtt = reportAtt.ReportComponent as ReportAttribute;
			if (layoutRepAtt != null)
			{
				layoutRepAtt.AttributeReference = new AttributeVariableReference(att);
				if (!string.IsNullOrEmpty(sdtMember))
				{
					layoutRepAtt.SdtFieldSpecifier = new SDTItemType(new ParseableString(kbObject, string.Format("&{0}.{1}", att.Name, sdtMember)));
				}

				layoutRepAtt.X = point.X;
				layoutRepAtt.Y = point.Y;

				// Keeps the object's own name when it is a valid component name; otherwise a
				// generated name for the control type is used.
				string name = att.Name;
				if (this.NameCreationService != null)
					if (!this.NameCreationService.IsValidName(name))
						name = this.NameCreationService.CreateName(designerHost.Container, reportAtt.GetType());
				// The control is added to the host container before it is added to the band.
				designerHost.Container.Add(reportAtt, name);

				band.Controls.Add(reportAtt);

				// Each new control replaces the selection, so after a batch only the last one
				// inserted stays selected.
				if (SelectionService != null)
					SelectionService.SetSelectedComponents(new object[] { reportAtt }, SelectionTypes.Replace);
				// Moves the next control down by this control's height plus 10; with heights of
				// 20, controls land at Y 0, 30 and 60.
				point.Y += layoutRepAtt.Height + 10;
			}
		}
		/// <summary>
		/// Inserts all chosen objects inside one transaction, stacked down the left edge at X 0
		/// through the shared point. For structured types the user picks members; cancelling that
		/// pick skips only that object. Only leaf items with a non-empty full name are inserted,
		/// and a model object cache is scoped to each structured object.
		/// </summary>
		private void InsertTypedObjects(GroupBand band, IList<object> typedObjs)
		{
			string name = string.Format("{0} {1}", "Add", "Attributes/Variables");
			DesignerTransaction dt = this.designerHost.CreateTransaction(name);
			try
			{
				Point point = new Point(0, 0);

				KBObject kbObject = null;
				IKBObjectContextService kbObjContext = designerHost.GetService(typeof(IKBObjectContextService)) as IKBObjectContextService;
				if (kbObjContext != null)
				{
					kbObject = kbObjContext.KBObject;
				}

				foreach (ITypedObject att in typedObjs)
				{
					if (StructureHelper.IsStructuredType(att.Type, null))
					{
						using (ScopedModelObjectCache modelObjectCache = new ScopedModelObjectCache())
						{
							ICollection<IStructureItem> items;
							if (!Jalnora.Architecture.Common.Services.Services.GetService<ISelectAttributeVariableService>().SelectMembers(att, out items))
								continue;
							IStructureItem level = StructureHelper.GetAssociatedLevel(att);
							foreach (IStructureItem item in items)
							{
								if (item.IsLeafItem)
								{
									string fullMemberName = StructureHelper.GetFullMemberName(level, item);
									if (!string.IsNullOrEmpty(fullMemberName))
									{
										InsertTypedObject(kbObject, band, att, fullMemberName, ref point);
									}
								}
							}
						}
					}
					else
					{
						InsertTypedObject(kbObject, band, att, ref point);
					}
				}
			}
			finally
			{
				dt.Commit();
			}
		}

		#region Delete Command
		/// <summary>
		/// Maps CanDelete directly to Enabled or Disabled.
		/// </summary>
		public bool OnQueryDelete(CommandData commandData, ref CommandStatus status)
		{
			if (CanDelete())
			{
				status.State = CommandState.Enabled;
			}
			else
			{
				status.State = CommandState.Disabled;
			}
			return true;
		}

		/// <summary>
		/// Blocks Delete when the only selected control is being edited in place, so the key acts
		/// on its text instead. A selected band can be deleted only when the knowledge manager is
		/// available and the band has no controls, and the report document can never be deleted. An
		/// empty selection allows Delete.
		/// </summary>
		private bool CanDelete()
		{
			object[] objs = this.designPanel.GetSelectedComponents();
			if ((objs.Length == 1) && IsInplaceEditorActive(objs[0] as XRControl))
				return false;

			foreach (object obj in this.designPanel.GetSelectedComponents())
			{
				if (obj is Band)
				{
					if (!BLServices.IsKnowledgeManagerAvailable)
						return false;
					if (((Band)obj).Controls.Count > 0)
						return false;
				}
				if (obj is ReportDocument)
					return false;
			}
			return true;
		}
		/// <summary>
		/// True only for a control whose designer is an XRTextControlDesigner currently in in-place
		/// editing mode; false for null, when there is no host, or for any other designer.
		/// </summary>
		public bool IsInplaceEditorActive(XRControl control)
		{
			if (designerHost == null)
				return false;
			if (control != null)
			{
				XRTextControlDesigner designer = designerHost.GetDesigner(control) as XRTextControlDesigner;
				return ((designer != null) ? designer.IsInplaceEditingMode : false);
			}
			return false;
		}
		#endregion
	}
}
