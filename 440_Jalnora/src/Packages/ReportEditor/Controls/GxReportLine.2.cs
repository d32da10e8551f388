/*
 * Presents a ReportLine layout component as a line control on the report design surface and keeps
 * the two tied together. UpdateFrom stores the component and copies its shared settings, border
 * style, width and direction onto the control. It then builds a LinePropertySynchronizer for the
 * pair, and both constructors and LoadLayoutInternal go through it. The outliner interfaces expose
 * the line as a leaf item that has no children and accepts no drops. Layout save and load pass the
 * component through ReportLayoutConverter within a context built from the component's KBObject,
 * and drawing is handed to a GraphicsLineBrick.
 */
#region Imports

using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;

using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Design;

using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Packages.ReportEditor;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.BL.Framework.Services;

#endregion

namespace Jalnora.Packages.ReportEditor.Controls
{
    /// <summary>
    /// The designer is referenced by an assembly-qualified type name in a string, so renaming or
    /// moving GxReportLineDesigner requires changing this string as well.
    /// </summary>
    [XRDesignerAttribute("Jalnora.Packages.ReportEditor.Controls.GxReportLineDesigner, Jalnora.Editors.Common.Report")]
    public class GxReportLine : XRLine, IReportControl, 
                                                IOutlinerItem,
                                                IOutlinerItem2,
                                                IOutlinerItem3,
                                                IOutlinerItem_DragDrop,
                                                IOutlinerItem_Active,
                                                IOutlinerItem_ContextMenu,
                                                IOutlinerItem_Refresh
    {
        /// <summary>
        /// Starts from a new ReportLine so that the control has a component and a synchronizer as
        /// soon as it is constructed.
        /// </summary>
        public GxReportLine() : this(new ReportLine())
        {
        }

        public GxReportLine(ReportLine reportLine)
        {
            UpdateFrom(reportLine);
        }

        #region IReportControl
        public IReportComponent ReportComponent
        {
            get
            {
                return _component;
            }
        }
        public int Id
        {
            get { return _component.Id; }
            set { _component.Id = value; }
        }

        public void OnControlRenamed()
        {
            _synchronizer.OnControlRenamed();
        }

        public bool OnControlAdding(IGxDocument document)
        {
            return true;
        }

        bool IReportControl.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        #endregion

        public void UpdateFrom(ReportLine reportLine)
        {
            // Replaces the component wholesale; Id, ReportComponent and the serialization
            // overrides all read this field afterwards.
            _component = reportLine;
            ReportControlHelper.UpdateFromReportComponent(this, reportLine);
            BorderStyle = reportLine.BorderStyle;
            LineWidth = reportLine.LineWidth;
            // Direction is mapped by its numeric value: it is converted to an int, turned into its
            // decimal string and parsed as a LineDirection, so a Direction of 1 becomes the
            // LineDirection member whose value is 1.
            LineDirection = (LineDirection)Enum.Parse(typeof(LineDirection), Convert.ToInt32(reportLine.Direction).ToString());
            // A fresh synchronizer is built on every update so that it is bound to the component
            // just stored, not the one it replaced.
            _synchronizer = new LinePropertySynchronizer(this, _component);
        }

        private ReportLine _component;
        private PropertySynchronizer _synchronizer;

        #region Event listeners

        /// <summary>
        /// Only a move to a different parent gets special handling; first attachment (no current
        /// parent) and setting the same parent again go straight to the base.
        /// </summary>
        protected override void SetParent(XRControl value)
        {
            if (Parent != null && value != Parent)
            {
                if (!BLServices.IsKnowledgeManagerAvailable)
                {
                    // Without the knowledge manager the move is refused and the line is only
                    // pulled up to fit inside its current parent: with Parent.Height 100, Height
                    // 20 and Top 90, Top becomes 80.
                    if (Top + Height > Parent.Height)
                        Top = Parent.Height - Height;
                    // Returning here skips base.SetParent, so the parent does not change.
                    return;
                }
                else
                {
                    // The old band is told about the removal before the base detaches the line
                    // from it.
                    IReportBandControl parentBand = Parent as IReportBandControl;

                    if (parentBand != null)
                        parentBand.OnControlRemoved(this);
                }
            }
            base.SetParent(value);
        }
        #endregion

        #region IOutlinerItem

        Image IOutlinerItem.Image
        {
            get
            {
                return GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Line);
            }
        }
        string IOutlinerItem.Text
        {
            get
            {
                return Name;
            }
        }

        IOutlinerItem[] IOutlinerItem.Children
        {
            get
            {
                return null;
            }
        }
        bool IOutlinerItem.HasChildren
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Occurs when the cursor is hover the mouse over the item
        /// </summary>
        void IOutlinerItem.OnMouseEnter()
        {
        }

        /// <summary>
        /// Occurs when the cursor stop to hover the mouse over the item
        /// </summary>
        void IOutlinerItem.OnMouseLeave()
        {
        }

        /// <summary>
        /// Occurs when the item is selected
        /// </summary>
        void IOutlinerItem.OnSelect()
        {
            // Selecting the item in the outliner selects the control on the design surface; with
            // no selection service available the call does nothing.
            ISelectionService selSrv = (ISelectionService)GetService(typeof(ISelectionService));

            if (selSrv != null)
                selSrv.SetSelectedComponents(new object[] { this });
        }

        #region IOutlinerItem_DragDrop
        void IOutlinerItem_DragDrop.Remove()
        {
            if (Parent != null)
                Parent.Controls.Remove(this);
        }

        IOutlinerItem IOutlinerItem_DragDrop.Clone()
        {
            // The copy gets its own ReportLine built from the current component, so the clone does
            // not share this control's component instance.
            return new GxReportLine(new ReportLine(_component));
        }

        bool IOutlinerItem_DragDrop.CanAdd(IOutlinerItem item)
        {
            return false;
        }

        IOutlinerItem IOutlinerItem_DragDrop.Add(IOutlinerItem item)
        {
            return null;
        }

        IOutlinerItem IOutlinerItem_DragDrop.Insert(IOutlinerItem afterItem, IOutlinerItem item)
        {
            return null;
        }

        #endregion

        #region IOutlinerItem_Active

        bool IOutlinerItem_Active.IsActive
        {
            get
            {
                return Visible;
            }
        }

        #endregion

        #region IOutlinerItem_ContextMenu

        void IOutlinerItem_ContextMenu.ShowContextMenu(Point pt)
        {
            // A context menu is shown only for hidden lines, using the report editor's
            // inactive-item menu; visible lines show nothing from here.
            if (!Visible)
            {
                UIServices.Menu.ShowContextMenu(UIPackageGuid.ReportEditor, "InactiveContext", pt);
            }
        }

        #endregion

        #endregion

        #region ChildrenChanged
        public event EventHandler ChildrenChanged;
        private void OnChildrenChanged()
        {
            if (ChildrenChanged != null)
                ChildrenChanged(this, EventArgs.Empty);
        }

        #endregion

        #region PropertyChanged
        public event EventHandler PropertyChanged;
        private void OnPropertyChanged()
        {
            if (PropertyChanged != null)
                PropertyChanged(this, EventArgs.Empty);
        }
        #endregion

        #region Serialization

        protected override void SaveLayoutInternal(Stream stream)
        {
            using (LayoutStreamingContext context = new LayoutStreamingContext(ReportComponent.KBObject))
            {
                ReportLayoutConverter.SerializeToStream(ReportComponent, stream, context);
            }
        }

        protected override void LoadLayoutInternal(Stream stream)
        {
            // The context comes from the current component's KBObject, read before UpdateFrom
            // replaces the component.
            using (LayoutStreamingContext context = new LayoutStreamingContext(ReportComponent.KBObject))
            {
                ReportLine reportLine = ReportLayoutConverter.DeserializeFromStream(stream, context) as ReportLine;
                // Anything that does not deserialize to a ReportLine leaves the control unchanged.
                if (reportLine != null)
                    UpdateFrom(reportLine);
            }
        }

        #endregion

        #region DevExpress overrides

        protected override int GetMinimumHeight()
        {
            // do not change, this is needed for avoid exceptions when a line control have height less than one.
            return 1;
        }
        protected override int GetMinimumWidth()
        {
            // do not change, this is needed for avoid exceptions when a line control have width less than one.
            return 1;
        }
        #endregion

        protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks)
        {
            return new GraphicsLineBrick(this);
        }

        /// <summary>
        /// Border style
        /// </summary>
        public RPT_LINE.BorderStyle_Enum BorderStyle { get; set; }
    }
}
