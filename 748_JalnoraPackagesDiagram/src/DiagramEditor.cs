/*
 * Hosts an interactive diagram of knowledge-base objects in a Windows Forms editor, pairing a
 * drawing view with a module-references view that can replace it. The constructor sets up view
 * appearance and tools, then registers command handlers. Each handler pairs an execute method with
 * an optional query method that sets the command's enabled or visible state. Loading a part builds
 * a new DiagramDocument for the view, subscribes to its events and sizes it to the control.
 * Document-modified notifications become DocumentChanged calls unless the pause counter is raised,
 * and selections in either view are turned into knowledge-base objects for SetSelection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;

using System.IO;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Editors;

using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Diagram;
using Jalnora.Elderen.Common.Objects;

using Jalnora.Packages.Diagram.Tools;

using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Events;
using Jalnora.Packages.Diagram.Shapes;
using Nevron.Diagram.WinForm;

using Nevron.Diagram;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.Utility;
using System.Text;
using System.Globalization;
using Nevron.Diagram.Extensions;
using Jalnora.Packages.Diagram.Shapes.Filters;
using Jalnora.Common.Helpers.Zoom;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.Diagram
{
	public class DiagramEditor : BaseEditor, IDiagramEditor
	{
		/// <summary>
		/// Nesting depth of PauseEventsHandling calls; while it is above zero, OnDocumentModified
		/// ignores document changes.
		/// </summary>
		int eventHandlingPauseCounter=0;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Drawing surface whose Document property holds the DiagramDocument; most members reach
        /// the document through it and assume InitializeComponent has already created it.
        /// </summary>
        NDrawingView view;
        /// <summary>
        /// Fills the control and starts hidden; ExecShowModuleReferences and refView_ReturnClicked
        /// swap its visibility with the drawing view's.
        /// </summary>
        ModuleReferencesView refView;

        public DiagramEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            // These setup calls read view, so they must run after InitializeComponent has created
            // it.
            this.SetTrackersAppearance();
            this.SetCommands();
            this.SetContextMenuTool();
            this.DisableDrillDownSelection();
            this.view.VerticalRuler.Visible = false;
            this.view.HorizontalRuler.Visible = false;

            // OnLoad hides the grid again; snapping to the grid stays on.
            this.view.Grid.Visible = true;
            this.view.SnapManager.SnapTo.Rulers = false;
            this.view.SnapManager.SnapTo.Grid = true;
            this.view.GlobalVisibility.ShowPorts = false;

            // These two handlers stay attached for the control's lifetime, unlike the document and
            // selection handlers managed by AttachToEvents and DetachFromEvents.
            this.refView.ReturnClicked += new EventHandler(refView_ReturnClicked);
            this.refView.SelectedObjectsChanged += new EventHandler(refView_SelectedObjectsChanged);
		}
        /// <summary>
        /// Raised from Dispose after the document and selection handlers are detached.
        /// </summary>
        public event EventHandler<EventArgs> AfterCloseEditor;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			
			// Runs whether or not disposing is true, so handlers are removed and AfterCloseEditor
			// is raised even when components is null.
			DetachFromEvents();
            if (AfterCloseEditor != null)
                AfterCloseEditor(this, new EventArgs());
			base.Dispose(disposing);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);
			
			// Keeps the document at least as large as the newly visible area.
			AdjustMinDocumentSize();
		}

		/// <summary>
		/// Grows the document to fill the client area minus the scroll bars, never shrinking it.
		/// Example: an 800x600 control with 17-pixel scroll bars gives 782x582, so a 500x900
		/// document becomes 782x900 with AutoBoundsMinSize 782x582.
		/// </summary>
		protected void AdjustMinDocumentSize()
		{
            if (view != null && view.Document != null)
			{
                NSizeF size = new NSizeF(this.Width - SystemInformation.VerticalScrollBarWidth - 1, this.Height - SystemInformation.HorizontalScrollBarHeight - 1);
                float width = Math.Max(view.Document.Width, size.Width);
                float height = Math.Max(view.Document.Height, size.Height);

                // Only touches the document when a value differs, so repeated resizes to the same
                // size change nothing.
                if (view.Document.AutoBoundsMinSize != size || view.Document.Width != width || view.Document.Height != height)
				{
					// Pausing keeps the DocumentModified events from these property sets away from
					// DocumentChanged, because a resize is not an edit.
					PauseEventsHandling();
					
					// Restored below so that resizing does not leave the document flagged as
					// modified, which IsDirty reports.
					bool oldIsModified = view.Document.IsModified;
					
					if (view.Document.AutoBoundsMinSize != size)
					{
						view.Document.AutoBoundsMinSize = size;
					}
					
					if (view.Document.Width != width)
					{
						view.Document.Width = width;
					}

					if (view.Document.Height != height)
					{
						view.Document.Height = height;
					}
			
					view.Document.IsModified = oldIsModified;

					ResumeEventsHandling();
				}
			}
		}

		/// <summary>
		/// Must be balanced by ResumeEventsHandling; calls may nest, so two pauses need two resumes
		/// before handling restarts.
		/// </summary>
		protected void PauseEventsHandling ()
		{
			eventHandlingPauseCounter++;
		}

		protected void ResumeEventsHandling()
		{
			// A resume with no matching pause drives the counter to -1, and the exception below
			// leaves it there.
			eventHandlingPauseCounter--;

			if (eventHandlingPauseCounter < 0)
			{
				throw new InvalidOperationException(Jalnora.Elderen.Common.Resources.Messages.PauseEventsCounterMismatch);
			}
		}

		protected bool EventsHandlingPaused
		{
			get	{ return eventHandlingPauseCounter > 0; }
		}

        /// <summary>
        /// Draws rubber band and handles in blue with 6x6 rectangular handles, hides disabled
        /// handles, leaves selected shapes in their own style, draws highlighted shapes with a
        /// cloned style and keeps selected text unchanged.
        /// </summary>
        void SetTrackersAppearance()
        {
            view.TrackersAppearance.RubberBandStrokeStyle.Color = System.Drawing.Color.Blue;
            view.TrackersAppearance.RotatedBoundsHandlesStyle.BorderColor = System.Drawing.Color.Blue;
            view.TrackersAppearance.RotatedBoundsHandlesStyle.FillColor = System.Drawing.Color.LightBlue;

            view.TrackersAppearance.RotatedBoundsHandlesStyle.Shape = HandleShape.Rectangle;
            view.TrackersAppearance.RotatedBoundsHandlesStyle.Size = new NSizeF(6, 6);

            view.TrackersManager.HideDisabledHandles = true;
            view.InteractiveAppearance.SelectedAppearanceChangeMode = AppearanceChangeMode.None;
            view.InteractiveAppearance.HighlightedAppearanceChangeMode = AppearanceChangeMode.Clone;
            view.InteractiveAppearance.ChangeSelectedText = false;
        }

        /// <summary>
        /// Three-argument registrations attach a query handler that sets the command's state;
        /// two-argument ones have none here. Page setup, print and preview share QueryPrint.
        /// </summary>
        void SetCommands()
        {
            // These data commands share QueryDataAddNodes, which shows them only for table or
            // transaction selections on documents whose object is not a Module.
            this.AddCommand(CommandKeys.AddSubordinated, this.ExecAddSubordinated, this.QueryDataAddNodes);
            this.AddCommand(CommandKeys.AddSuperordinated, this.ExecAddSuperordinated, this.QueryDataAddNodes);
            this.AddCommand(CommandKeys.AddRelated, this.ExecAddRelated, this.QueryDataAddNodes);
            this.AddCommand(CommandKeys.AddExtended, this.ExecAddExtended, this.QueryDataAddNodes);
            this.AddCommand(CommandKeys.AddAllRelated, this.ExecAddAllRelated, this.QueryDataAddNodes);
            
            // Module commands need a ModuleShape-only selection on a Module document; with nothing
            // selected they act on every module shape through GetNodesToApplyCommand.
            this.AddCommand(CommandKeys.AddSubModules, this.ExecAddSubModules, this.QueryModuleAddNodes);
            this.AddCommand(CommandKeys.AddAllSubModules, this.ExecAddAllSubModules, this.QueryModuleAddNodes);
            this.AddCommand(CommandKeys.AddReferences, this.ExecAddReferences, this.QueryModuleAddNodes);
            this.AddCommand(CommandKeys.AddAllReferences, this.ExecAddAllReferences, this.QueryModuleAddNodes);

            this.AddCommand(CommandKeys.ArrangeNodes, this.ExecArrangeNodes);

            this.AddCommand(CommandKeys.SaveAsTgf, this.ExecSaveAsTgf);
            this.AddCommand(CommandKeys.SaveAsImage, this.ExecSaveAsImage);
            this.AddCommand(CommandKeys.CopyBitmapToClipboard, this.ExecCopyBitmapToClipboard);

            this.AddCommand(CommandKeys.ShowModuleReferences, this.ExecShowModuleReferences);

            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Delete, this.ExecDeleteSelection, this.CanDeleteSelection);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.ZoomIn, this.ExecZoomIn, this.QueryExecZoomIn);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.ZoomOut, this.ExecZoomOut, this.QueryExecZoomOut);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Zoom50, this.ExecZoom50, this.QueryExecZoom50);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Zoom100, this.ExecZoom100, this.QueryExecZoom100);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Zoom150, this.ExecZoom150, this.QueryExecZoom150);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Zoom200, this.ExecZoom200, this.QueryExecZoom200);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Zoom300, this.ExecZoom300, this.QueryExecZoom300);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Zoom400, this.ExecZoom400, this.QueryExecZoom400);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Zoom800, this.ExecZoom800, this.QueryExecZoom800);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.ZoomFactor, this.ExecZoomFactor, this.QueryExecZoomFactor);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.PageSetup, this.ExecPageSetup, this.QueryPrint);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Print, this.ExecPrint, this.QueryPrint);
            this.AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.PrintPreview, this.ExecPrintPreview, this.QueryPrint);
        }

        /// <summary>
        /// Reports the command as handled even when there is no view to zoom.
        /// </summary>
        bool ExecZoomIn(CommandData commandData)
        {
            if (view != null)
            {
                view.ZoomIn();
            }

            return true;
        }

        bool ExecZoomOut(CommandData commandData)
        {
            if (view != null)
            {
                view.ZoomOut();
            }
            return true;
        }

        /// <summary>
        /// Shared by the fixed presets, where scale 1 is 100 percent; ExecZoom150, for example,
        /// passes 1.5.
        /// </summary>
        bool ExecZoomTo(float scale)
        {
            if (view != null)
            {
                view.Zoom(scale);
            }
            return true;
        }

        bool ExecZoom50(CommandData c)
        {
            return ExecZoomTo(.5f);
        }

        bool ExecZoom100(CommandData c)
        {
            return ExecZoomTo(1f);
        }

        bool ExecZoom150(CommandData c)
        {
            return ExecZoomTo(1.5f);
        }

        bool ExecZoom200(CommandData c)
        {
            return ExecZoomTo(2f);
        }
        
        bool ExecZoom300(CommandData c)
        {
            return ExecZoomTo(3f);
        }

        bool ExecZoom400(CommandData c)
        {
            return ExecZoomTo(4f);
        }

        bool ExecZoom800(CommandData c)
        {
            return ExecZoomTo(8f);
        }

        /// <summary>
        /// Expects exactly one parameter, a zoom index that ZoomHelper turns into a percentage;
        /// dividing by 100 gives the view scale, so 150 becomes 1.5. Returns false, not handled,
        /// without a view or with any other parameter count.
        /// </summary>
        public bool ExecZoomFactor(CommandData commandData)
        {
            if (view == null || commandData.Parameters.Length != 1)
                return false;
            float zoom = ZoomHelper.ZoomFactorFromIndex(commandData.Parameters[0]) / 100;

            // Skips zooming when the view is already at that scale.
            if (view.ScaleX != zoom)
                view.Zoom(zoom);
            
            return true;
        }

        /// <summary>
        /// True while one more ZoomStep stays within MaxZoomFactor; for instance, with scale 3.8,
        /// step 0.25 and maximum 4, the sum 4.05 is too large and zooming in is disabled.
        /// </summary>
        bool CanZoomIn()
		{
			if (view == null || DiagramDocument == null)
				return false;
			return (view.ScaleX + DiagramDocument.Settings.ZoomStep) <= DiagramDocument.Settings.MaxZoomFactor;
		}

		bool CanZoomOut()
		{
			if (view == null || DiagramDocument == null)
				return false;
			return (view.ScaleX - DiagramDocument.Settings.ZoomStep) >= DiagramDocument.Settings.MinZoomFactor;				
		}

        bool QueryExecZoomIn(CommandData commandData, ref CommandStatus status)
        {
            // Starts disabled, so a missing view or document leaves the command disabled while the
            // query still reports success.
            status.State = CommandState.Disabled;

			if (CanZoomIn())
				status.State = CommandState.Enabled;
			
			return true;
        }

         bool QueryExecZoomOut(CommandData commandData, ref CommandStatus status)
        {
            status.State = CommandState.Disabled;

			if (CanZoomOut())
				status.State = CommandState.Enabled;
			
			return true;
        }

        /// <summary>
        /// A preset is enabled only when the view is not already at exactly that scale, so the
        /// current preset shows disabled; the comparison is exact float equality.
        /// </summary>
        bool CanZoomTo(float scale)
        {
            if (view == null || DiagramDocument == null)
                return false;

            return view.ScaleX != scale;
        }
        bool QueryExecZoomTo(float scale, ref CommandStatus status)
        {
            status.State = CommandState.Disabled;
            if (CanZoomTo(scale))
            {
                status.State = CommandState.Enabled;
            }
            return true;
        }

        bool QueryExecZoom50(CommandData commandData, ref CommandStatus status)
        {
            return this.QueryExecZoomTo(0.5f, ref status);
        }
        bool QueryExecZoom100(CommandData commandData, ref CommandStatus status)
        {
            return this.QueryExecZoomTo(1, ref status);
        }
        bool QueryExecZoom150(CommandData commandData, ref CommandStatus status)
        {
            return this.QueryExecZoomTo(1.5f, ref status);
        }
        bool QueryExecZoom200(CommandData commandData, ref CommandStatus status)
        {
            return this.QueryExecZoomTo(2, ref status);
        }
        bool QueryExecZoom300(CommandData commandData, ref CommandStatus status)
        {
            return this.QueryExecZoomTo(3, ref status);
        }
        bool QueryExecZoom400(CommandData commandData, ref CommandStatus status)
        {
            return this.QueryExecZoomTo(4, ref status);
        }
        bool QueryExecZoom800(CommandData commandData, ref CommandStatus status)
        {
            return this.QueryExecZoomTo(8, ref status);
        }
       
        /// <summary>
        /// Returns false without a view or document and leaves status untouched; otherwise reports
        /// the current scale as an index in status.Value so the zoom selector can show it.
        /// </summary>
        bool QueryExecZoomFactor(CommandData commandData, ref CommandStatus status)
        {
            if (view == null || DiagramDocument == null)
                return false;

            status.Value = ZoomHelper.ZoomFactorToIndex(view.ScaleX);
            status.State = CommandState.Enabled;

            return true;
        }

        /// <summary>
        /// Deletes by feeding the keyboard tool its own delete key, so the deletion takes the same
        /// path as a key press in the view. Without a keyboard tool it returns true and deletes
        /// nothing.
        /// </summary>
        public bool ExecDeleteSelection(CommandData commandData)
        {
            NKeyboardTool tool = GetKeyboardTool();
            if (tool == null)
                return true;

            return tool.ProcessKeyDown(new KeyEventArgs(tool.DeleteKey));
        }

        /// <summary>
        /// Enabled only when nodes are selected and the batch delete accepts them, and disabled as
        /// soon as a selected object is the document's own object, which OnNodeRemoved would put
        /// back anyway.
        /// </summary>
        bool CanDeleteSelection(CommandData commandData, ref CommandStatus status)
        {
            if (view.Selection.NodesCount > 0 && view.Selection.BatchDelete.CanDelete(false))
            {
                foreach (object selected in this.SelectedObjects)
                {
                    KBObject kb = selected as KBObject;
                    if (kb.Guid == Document.Object.Guid)
                    {
                        status.State = CommandState.Disabled;
                        return true;
                    }
                    else
                        status.State = CommandState.Enabled;
                }
            }
            else
                status.State = CommandState.Disabled;

            return true;
        }

        /// <summary>
        /// Writes the diagram as text: one "tag label" line per table or transaction shape, a "#"
        /// line, then one "tag tag" line per relationship. The first pass numbers shapes 1, 2, 3 in
        /// layer and child order and stores each number in the shape's Tag, which the second pass
        /// reads back.
        /// </summary>
        public bool ExecSaveAsTgf(CommandData commandData)
        {
            StringBuilder nodesSB = new StringBuilder();
            int i = 1;
            foreach (NLayer letfSL in this.DiagramDocument.Layers)
            {
                foreach (NShape shape in letfSL.Children(new NInstanceOfTypeFilter(typeof(NShape))))
                {
                    if (shape.ShapeType == ShapeType.Shape2D)
                    {
                        TableShape tableShape = shape as TableShape;
                        if (tableShape != null)
                        {
                            // For example, the first table found becomes 1 and a following
                            // transaction becomes 2; other shapes get no number.
                            tableShape.Tag = i++;
                            nodesSB.AppendFormat(CultureInfo.InvariantCulture, "{0} ", tableShape.Tag.ToString());
                            nodesSB.AppendLine(tableShape.Text);
                            continue;
                        }
                        TransactionShape transShape = shape as TransactionShape;
                        if (transShape != null)
                        {
                            transShape.Tag = i++;
                            nodesSB.AppendFormat(CultureInfo.InvariantCulture, "{0} ", transShape.Tag.ToString());
                            nodesSB.AppendLine(transShape.Text);
                            continue;
                        }
                    }
                }
            }

            // Separates the node section from the edge section, so it must follow every node line.
            nodesSB.AppendLine("#");

            foreach (NLayer letfSL in this.DiagramDocument.Layers)
            {
                foreach (NShape shape in letfSL.Children(new NInstanceOfTypeFilter(typeof(NShape))))
                {
                    if (shape.ShapeType == ShapeType.Shape2D)
                    {
                        TableShape tableShape = shape as TableShape;
                        if (tableShape != null)
                        {
                            // An incoming ManyToOne line yields an edge from this shape to the
                            // line's source, and an outgoing OneToMany line an edge from this
                            // shape to the line's target; in both cases this shape's tag comes
                            // first, as in "1 2".
                            foreach (NShape inShapeObj in tableShape.GetIncomingShapes())
                            {
                                NLineShape inShape = inShapeObj as NLineShape;
                                if (inShape != null && inShape.StyleSheetName == "ManyToOne")
                                {
                                    nodesSB.AppendFormat(CultureInfo.InvariantCulture, "{0} ", (int)tableShape.Tag);
                                    nodesSB.AppendLine(((int)((NShape)inShape.FromShape).Tag).ToString(CultureInfo.CurrentCulture));
                                }
                            }

                            foreach (NShape outShapeObj in tableShape.GetOutgoingShapes())
                            {
                                NLineShape outShape = outShapeObj as NLineShape;
                                if (outShape != null && outShape.StyleSheetName == "OneToMany")
                                {
                                    nodesSB.AppendFormat("{0} ", (int)tableShape.Tag);
                                    nodesSB.AppendLine(((int)((NShape)outShape.ToShape).Tag).ToString(CultureInfo.CurrentCulture));
                                }
                            }
                            continue;
                        }
                        TransactionShape transShape = shape as TransactionShape;
                        if (transShape != null)
                        {
                            foreach (NShape inShapeObj in transShape.GetIncomingShapes())
                            {
                                NLineShape inShape = inShapeObj as NLineShape;
                                if (inShape != null && inShape.StyleSheetName == "ManyToOne")
                                {
                                    nodesSB.AppendFormat(CultureInfo.InvariantCulture, "{0} ", (int)transShape.Tag);
                                    nodesSB.AppendLine(((int)((NShape)inShape.FromShape).Tag).ToString(CultureInfo.CurrentCulture));
                                }
                            }

                            foreach (NShape outShapeObj in transShape.GetOutgoingShapes())
                            {
                                NLineShape outShape = outShapeObj as NLineShape;
                                if (outShape != null && outShape.StyleSheetName == "OneToMany")
                                {
                                    nodesSB.AppendFormat(CultureInfo.InvariantCulture, "{0} ", (int)transShape.Tag);
                                    nodesSB.AppendLine(((int)((NShape)outShape.ToShape).Tag).ToString(CultureInfo.CurrentCulture));
                                }
                            }
                        }
                    }
                }
            }
            // Writes the text to a fixed file path, replacing any earlier content there.
            File.WriteAllText("c:\\temp\\GxGraph.tgf", nodesSB.ToString());
            return true;
        }
        /// <summary>
        /// Order matters: ExecSaveAsImage maps the dialog's one-based FilterIndex onto this array,
        /// so filter entries and array entries must stay aligned.
        /// </summary>
        static NRasterImageFormat[] formats = new NRasterImageFormat[] 
        {
            new NBitmapImageFormat(),
			new NGifImageFormat(),
			new NJpegImageFormat(),
			new NPngImageFormat(),
			new NTiffImageFormat()
		};
        
        /// <summary>
        /// Cached filter text, built on the first read of FormatsString and reused afterwards.
        /// </summary>
        static string formatString = null;

        /// <summary>
        /// Builds a SaveFileDialog filter with one name and pattern pair per format, joined by "|";
        /// only the first entry lacks the leading separator, so two formats give "A (*x)|*x|B
        /// (*y)|*y".
        /// </summary>
        static string FormatsString
        {
            get
            {
                if (formatString == null)
                {
                    StringBuilder builder = new StringBuilder();
                    for (int i = 0; i < formats.Length; i++)
                    {
                        builder.Append(String.Format(CultureInfo.CurrentCulture, "{0}{1} (*{2})|*{3}", i > 0 ? "|" : "", formats[i].GetName(), formats[i].GetExtension(), formats[i].GetExtension()));
                    }
                    formatString = builder.ToString();
                }
                return formatString;
            }
        }

        public bool ExecSaveAsImage(CommandData commandData)
        {

            // show save file dialog
            using (SaveFileDialog fileDialog = new SaveFileDialog())
            {

                // setup dialog properties
                fileDialog.Filter = FormatsString;
                // FilterIndex is one-based, so 3 selects the third entry, the JPEG format.
                fileDialog.FilterIndex = 3;
                // Proposes the diagram object's name as the file name.
                fileDialog.FileName = this.DiagramPart.KBObject.Name;

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // save the document as image
                    this.DiagramDocument.SaveAsImage(fileDialog.FileName, formats[fileDialog.FilterIndex - 1].GetImageFormat());
                }
            }
            return true;
        }

        public bool ExecCopyBitmapToClipboard(CommandData commandData)
        {
            this.DiagramDocument.CopyBitmapToClipboard();
            return true;
        }

        /// <summary>
        /// Needs exactly two parameters, taken as modules; any other count does nothing. It hides
        /// the diagram, shows the references between the two modules and publishes that view's
        /// selection.
        /// </summary>
        public bool ExecShowModuleReferences(CommandData commandData)
        {
            if (commandData.Parameters.Length == 2)
            {
                Module mod0 = commandData.Parameters[0] as Module;
                Module mod1 = commandData.Parameters[1] as Module;
                view.Visible = false; ;
                this.refView.Visible = true;
                this.refView.UpdateReferences(mod0, mod1);

                // Publishes the references view's selection right away instead of waiting for it
                // to change.
                refView_SelectedObjectsChanged(null, EventArgs.Empty);
            }
            return true;
        }

        void refView_SelectedObjectsChanged(object sender, EventArgs e)
        {
            // The same collection is passed as both arguments, as in OnSelectionChanged.
            SetSelection(refView.SelectedObjects, refView.SelectedObjects);
        }

        /// <summary>
        /// Returns to the diagram and recomputes the selection from the drawing view;
        /// OnSelectionChanged never reads its argument, so null is enough.
        /// </summary>
        void refView_ReturnClicked(object sender, EventArgs e)
        {
            view.Visible = true;
            refView.Visible = false;
            OnSelectionChanged(null);
        }

        /// <summary>
        /// These data commands pass the current selection as it is, even when it is empty.
        /// </summary>
        public bool ExecAddSubordinated(CommandData commandData)
        {
            this.DiagramDocument.AddSubordinated(view.Selection.Nodes);
            return true;
        }

        public bool ExecAddSuperordinated(CommandData commandData)
        {
            this.DiagramDocument.AddSuperordinated(view.Selection.Nodes);
            return true;
        }

        public bool ExecAddRelated(CommandData commandData)
        {
            this.DiagramDocument.AddRelated(view.Selection.Nodes);
            return true;
        }

        public bool ExecAddExtended(CommandData commandData)
        {
            this.DiagramDocument.AddExtended(view.Selection.Nodes);
            return true;
        }

        public bool ExecAddAllRelated(CommandData commandData)
        {
            this.DiagramDocument.AddAllRelated(view.Selection.Nodes);
            return true;
        }

        /// <summary>
        /// Returns the current selection or, when it is empty, every ModuleShape from all layers
        /// collected into a new list.
        /// </summary>
        NNodeList GetNodesToApplyCommand()
        {
            NNodeList nodes = view.Selection.Nodes;
            if (nodes.Count == 0)
            {
                nodes = new NNodeList();
                foreach (NLayer layer in this.DiagramDocument.Layers)
                {
                    foreach (INNode node in layer.Children(new NInstanceOfTypeFilter(typeof(ModuleShape))))
                        nodes.Add(node);
                }
            }
            return nodes;
        }

        public bool ExecAddSubModules(CommandData commandData)
        {
            this.DiagramDocument.AddSubModules(GetNodesToApplyCommand());
            return true;
        }

        public bool ExecAddAllSubModules(CommandData commandData)
        {
            this.DiagramDocument.AddAllSubModules(GetNodesToApplyCommand());
            return true;
        }

        public bool ExecAddReferences(CommandData commandData)
        {
            this.DiagramDocument.AddReferences(GetNodesToApplyCommand());
            return true;
        }

        public bool ExecAddAllReferences(CommandData commandData)
        {
            this.DiagramDocument.AddAllReferences(GetNodesToApplyCommand());
            return true;
        }


        /// <summary>
        /// Invisible if any selected node is neither a transaction nor a table shape; otherwise
        /// enabled only when the document's object is not a Module. An empty selection passes the
        /// loop, so only the object type decides.
        /// </summary>
        bool QueryDataAddNodes(CommandData commandData, ref CommandStatus status)
        {
            status.State = CommandState.Invisible;
            foreach (INNode node in view.Selection.Nodes)
            {
                if (!(node is TransactionShape) && !(node is TableShape))
                    return true;
            }
            if (!(this.Document.Object is Module))
                status.State = CommandState.Enabled;
            return true;
        }

        /// <summary>
        /// Mirror of QueryDataAddNodes for module commands: every selected node must be a
        /// ModuleShape, and the document's object must be a Module.
        /// </summary>
        bool QueryModuleAddNodes(CommandData commandData, ref CommandStatus status)
        {
            status.State = CommandState.Invisible;

            foreach (INNode node in view.Selection.Nodes)
            {
                if (!(node is ModuleShape))
                    return true;
            }
            if (this.Document.Object is Module)
                status.State = CommandState.Enabled;
            return true;
        }

        /// <summary>
        /// Arranges only the selected nodes, with no fallback to all nodes.
        /// </summary>
        public bool ExecArrangeNodes(CommandData commandData)
        {
            this.DiagramDocument.ArrangeNodes(view.Selection.Nodes);
            return true;
        }

		/// <summary>
		/// Runs when a knowledge-base object is deleted and removes every shape in every layer
		/// whose key matches it. Matches are gathered by the filter first and then removed from the
		/// layer.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		public void OnObjectDeleted(object sender, KBObjectEventArgs args)
		{
			foreach (NLayer layer in DiagramDocument.Layers)
			{
				NList removedShapes = layer.Children(new KbObjectIdFilter(args.KBObject.Key));
				
				foreach (INNode node in removedShapes)
				{
					layer.RemoveChild(node);
				}
			}
		}

        /// <summary>
        /// Created lazily by PrintManager once a document exists; null until then.
        /// </summary>
        private Nevron.Diagram.Extensions.NPrintManager printManager = null;

        /// <summary>
        /// Returns null while no DiagramDocument is attached; otherwise builds the manager from the
        /// document present at first use and reuses it from then on.
        /// </summary>
        Nevron.Diagram.Extensions.NPrintManager PrintManager
        {
            get
            {
                if ((printManager == null) && (DiagramDocument != null))
                {
                    printManager = new DiagramPrintManager(DiagramDocument);
                    // Lets the diagram span several pages instead of shrinking to one.
                    printManager.PrintOnSinglePage = false;
                }

                return printManager;
            }
        }

        /// <summary>
        /// Passes through to the print manager; the setter stores a clone, so later changes to the
        /// dialog's object do not reach the manager, and with no manager the assignment is ignored.
        /// </summary>
        PrinterSettings PrinterSettings
        {
            get 
            {
                return (PrintManager != null) 
                    ? PrintManager.PrinterSettings 
                    : null; 
            }
            set 
            {
                if (PrintManager != null)
                    PrintManager.PrinterSettings = (value != null ? (PrinterSettings)value.Clone() : null); 
            }
        }
        PageSettings PageSettings 
        {
            get 
            { 
                return (PrintManager != null) 
                    ? PrintManager.PageSettings 
                    : null;
            }
            set 
            { 
                if (PrintManager != null)
                    PrintManager.PageSettings = (value != null ? (PageSettings)value.Clone() : null);
            }
        }

        /// <summary>
        /// The dialog edits settings on a fresh print document. Cancelling returns without
        /// printing; OK copies printer and page settings back into the manager before Print.
        /// </summary>
        public bool ExecPrint(CommandData commandData)
        {
            using (PrintDialog printDialog = new PrintDialog())
            {
                printDialog.Document = PrintManager.CreatePrintDocument();
                printDialog.UseEXDialog = true;

                if (printDialog.ShowDialog() != DialogResult.OK)
                    return true;

                PrinterSettings = printDialog.Document.PrinterSettings;
                PageSettings = printDialog.Document.DefaultPageSettings;
            }
            PrintManager.Print();
            return true;
        }

        public bool ExecPrintPreview(CommandData commandData)
        {
            PrintManager.ShowPrintPreview();
            return true;
        }

        public bool ExecPageSetup(CommandData commandData)
        {
            PrintManager.ShowPageSetup();
            return true;
        }

        /// <summary>
        /// Returns false without a view or document, leaving status unset; otherwise enables print,
        /// preview and page setup.
        /// </summary>
        bool QueryPrint(CommandData commandData, ref CommandStatus status)
        {
            if (view == null || DiagramDocument == null)
                return false;
            status.State = CommandState.Enabled;
            
            return true;
        }

        /// <summary>
        /// Swaps the view's built-in context menu tool for ContextMenuTool, added at the end of the
        /// tool list; if no tool by that name exists, nothing is added.
        /// </summary>
        void SetContextMenuTool()
        {
            NTool tool = view.Controller.Tools.GetToolByName(NDWFR.ToolContextMenu);
            if (tool != null)
            {
                view.Controller.Tools.Remove(tool);
                tool = new ContextMenuTool();
                tool.Enabled = true;
                view.Controller.Tools.Add(tool);
            }
        }

        /// <summary>
        /// Null when there is no keyboard tool or it is of another type.
        /// </summary>
        NKeyboardTool GetKeyboardTool()
        {
            return view.Controller.Tools.GetToolByName(NDWFR.ToolKeyboard) as NKeyboardTool;
        }

        /// <summary>
        /// Turns off drill-down selection on the selector tool, if one exists.
        /// </summary>
        void DisableDrillDownSelection()
        {
            NSelectorTool tool = view.Controller.Tools.GetToolByName(NDWFR.ToolSelector) as NSelectorTool;
            if (tool != null)
            {
                tool.AllowDrillDown = false;
            }
        }

        /// <summary>
        /// Null when the current Part is not a DiagramPart.
        /// </summary>
        public DiagramPart DiagramPart
		{
			get { return Part as DiagramPart; }
		}

		/// <summary>
		/// Order matters: handlers come off the old document before view.Document is replaced,
		/// because DetachFromEvents finds the document through the view. Then a new document is
		/// built from the part's object, the editor registers with the part, handlers are attached
		/// and the size is adjusted.
		/// </summary>
		void AttachToPart(DiagramPart part)
		{
            if (DiagramDocument != null)
            {
                DetachFromEvents();
            }
			
            view.Document = new DiagramDocument(part.KBObject);
            
			part.AttachEditor(this);
			AttachToEvents();
			AdjustMinDocumentSize();
		}

		/// <summary>
		/// Hides the grid display that the constructor turned on; grid snapping remains set.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			Initialize();
            view.Grid.Visible = false;
			view.PreviewManager = new Jalnora.Packages.Diagram.Shapes.DiagramPreviewManager();
		}

		/// <summary>
		/// Must be paired with DetachFromEvents; attaching twice without detaching subscribes every
		/// handler twice. Document events are hooked only when a document exists, selection events
		/// on the view always.
		/// </summary>
		void AttachToEvents()
		{
			if (DiagramDocument != null)
			{
				DiagramDocument.EventSinkService.DocumentModified += new DocumentEventHandler(OnDocumentModified);
				DiagramDocument.EventSinkService.NodeMouseWheel += new NodeMouseEventHandler(OnNodeMouseWheel);
                DiagramDocument.EventSinkService.NodeRemoved += new ChildNodeEventHandler(OnNodeRemoved);
			}
			view.EventSinkService.NodeSelected += new NodeEventHandler(OnSelectionChanged);
			view.EventSinkService.NodeDeselected += new NodeEventHandler(OnSelectionChanged);
		}

		/// <summary>
		/// Removing a freshly created delegate works because delegates are equal when their target
		/// and method match.
		/// </summary>
		void DetachFromEvents()
		{
			if (DiagramDocument != null)
			{
				DiagramDocument.EventSinkService.DocumentModified -= new DocumentEventHandler(OnDocumentModified);
				DiagramDocument.EventSinkService.NodeMouseWheel -= new NodeMouseEventHandler(OnNodeMouseWheel);
                DiagramDocument.EventSinkService.NodeRemoved -= new ChildNodeEventHandler(OnNodeRemoved);
			}
			view.EventSinkService.NodeSelected -= new NodeEventHandler(OnSelectionChanged);
			view.EventSinkService.NodeDeselected -= new NodeEventHandler(OnSelectionChanged);
		}

		void OnNodeMouseWheel(NNodeMouseEventArgs args)
		{
			// When the user holds the control key down within GenXus, 
			// the wheel should zoom. This done in order to maintain the ZOOM-WHEEL consistency
			// within the product.
			if ((args != null) && (Control.ModifierKeys == Keys.Control) && (args.Button == 0) && (args.Delta != 0))
			{
				// A negative delta, rolling toward the user, zooms out.
				if (args.Delta < 0)
					view.ZoomOut();
				else
					view.ZoomIn();

				// Marking the event processed and handled keeps the view from also scrolling.
				args.Processed = true;
				args.Handled = true;

				return;
			}

			// otherwise call the base implementation
			base.OnMouseWheel(args);
		}

        /// <summary>
        /// Puts back a shape of the diagram's own object when it is removed from a layer, so that
        /// shape stays on the diagram; other removals, and removals from parents that are not
        /// layers, are ignored.
        /// </summary>
        void OnNodeRemoved(NChildNodeEventArgs args)
        {
            NLayer layer = args.Node as NLayer;
            KBObjectShape removedShape = args.Child as KBObjectShape;

            if (layer != null && removedShape != null &&
                removedShape.Object.Guid == this.Document.Object.Guid)
            {
                layer.AddChild(args.Child);
            }
        }

        
        /// <summary>
        /// Forwards modifications to DocumentChanged, except during paused sections such as
        /// AdjustMinDocumentSize.
        /// </summary>
        void OnDocumentModified(NDocumentEventArgs args)
		{
			if (EventsHandlingPaused)
				return;
		
			DocumentChanged(null);
		}

		/// <summary>
		/// Always recomputes from the view's current nodes instead of using args, which may be
		/// null.
		/// </summary>
		void OnSelectionChanged(NNodeEventArgs args)
		{
			ICollection selection = GetTrackedSelection(view.Selection.Nodes);
			SetSelection(selection, selection);
		}

		/// <summary>
		/// Keeps only DiagramShape nodes whose tracked object is a KBObject; other nodes are
		/// dropped, so the result can be shorter than the selection or empty.
		/// </summary>
		ICollection GetTrackedSelection(NNodeList nNodeList)
		{
			List<KBObject> objList = new List<KBObject>();
			foreach (INNode node in nNodeList)
			{
				DiagramShape diagramShape = node as DiagramShape;
				if (diagramShape != null)
				{					
					KBObject tracked = diagramShape.GetTrackedObject() as KBObject;
					if (tracked != null)
					{
						objList.Add(tracked);
					}
				}
			}
			return objList;
		}

        public override void UpdateView()
        {
        }
        /// <summary>
        /// Data that is not a DiagramPart is ignored and the current document stays.
        /// </summary>
        protected override void LoadDocument(object data)
		{
			DiagramPart part = data as DiagramPart;

			if (part != null)
			{				 
				AttachToPart(part);
			}
		}

		/// <summary>
		/// Rebuilds and re-attaches the document each time the viewed state changes, as long as a
		/// DiagramPart is present.
		/// </summary>
		public override void OnViewedChanged()
		{
			base.OnViewedChanged ();
			
			if (DiagramPart != null)
			{
				AttachToPart(DiagramPart);
			}
		}
		
		/// <summary>
		/// Null before a part is attached or when the view holds another kind of document.
		/// </summary>
		protected DiagramDocument DiagramDocument
		{
			get
			{
                return view.Document as DiagramDocument;
			}
		}

		/// <summary>
		/// Graph, LoadFromGraph and SaveChangedModules forward to the document and need one
		/// attached; with none, the call throws NullReferenceException.
		/// </summary>
		public Graph Graph
		{
			get
			{
				return DiagramDocument.GraphFromDocument();
			}
		}

		public void LoadFromGraph(Graph graph)
		{
			DiagramDocument.UpdateFromGraph(graph);
		}

		public void SaveChangedModules()
		{
			DiagramDocument.SaveChangedModules();
		}

		/// <summary>
		/// False while no document is attached, and setting it then does nothing;
		/// AdjustMinDocumentSize keeps this flag unchanged during resizes.
		/// </summary>
		public bool IsDirty
		{
			get
			{
				if (view.Document == null)
				{
					return false;
				}
				
				return view.Document.IsModified;
			}
			set
			{
				if (view.Document != null)
				{
					view.Document.IsModified = value;
				}
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DiagramEditor));
            this.view = new NDrawingView();
            this.refView = new Jalnora.Packages.Diagram.ModuleReferencesView();
            this.SuspendLayout();
            this.view.AllowDrop = true;
            this.view.DesignTimeState = (NBinaryState)(resources.GetObject("view.DesignTimeState"));
            resources.ApplyResources(this.view, "view");
            this.view.Document = null;
            this.view.Name = "view";
            this.refView.Dock = DockStyle.Fill;
            this.refView.Name = "refView";
            this.refView.Visible = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.view);
            this.Controls.Add(this.refView);
            this.Name = "DiagramEditor";
            this.ResumeLayout(false);
        }
		#endregion
    }
}
