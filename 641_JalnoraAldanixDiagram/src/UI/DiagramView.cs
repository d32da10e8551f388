using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
    /// <summary>
    /// Vista del diagrama de flujo.
    /// </summary>
    public class DiagramView : GoView
    {
        private class ImageFormatInfo
        {
            public ImageFormatInfo(ImageFormat format, string extension)
            {
                Format = format;
                Extension = extension;
            }
            public ImageFormat Format { get; private set; }
            public string Extension { get; private set; }
        }

        private GoRectangle m_Marquee;
        private IDiagramNodeDesigner m_HighlitNode;
        private GoObject m_DraggingObject;
        private IDragDropTarget m_DragDropTarget;
        private PrinterSettings m_PrinterSettings = new PrinterSettings();
        private PageSettings m_PageSettings = new PageSettings();

        private bool m_OriginalScale;
        private PointF m_OriginalDocPosition;
        private float m_OriginalDocScale;
        private Dictionary<GoObject, RectangleF> m_StartDragBounds;

        private bool m_IsExporting;

        private static readonly ImageFormatInfo[] s_ImageFormats = new ImageFormatInfo[] { new ImageFormatInfo(ImageFormat.Bmp, ".bmp"), new ImageFormatInfo(ImageFormat.Gif, ".gif"), new ImageFormatInfo(ImageFormat.Jpeg, ".jpg"), new ImageFormatInfo(ImageFormat.Png, ".png"), new ImageFormatInfo(ImageFormat.Tiff, ".tif") };
        private static string s_ImageFormatsFilter;

        private List<IRadialMenuItem> m_CurrentRadialMenuItems = new List<IRadialMenuItem>();
        private IRadialMenuProvider m_CurrentRadialMenuProvider;

        private static SizeF s_AlignDelta;

        private readonly float X_MENU_ITEM_MARGIN = 3f;
        private readonly float Y_MENU_ITEM_MARGIN = 3f;

        static DiagramView()
        {
            s_AlignDelta = ScreenDPI.GetSizeF(12f, 12f);
            HighlightPen = new Pen(Color.FromArgb(138, 138, 138), 3f);
        }

        /// <summary>
        /// Inicializa una instancia de la clase <see cref="DiagramView"/>.
        /// </summary>
        public DiagramView()
        {
            Initialize();
        }

        /// <summary>
        /// Inicializa una instancia de la clase <see cref="DiagramView"/>.
        /// </summary>
        /// <param name="viewDocument">Documento del diagrama.</param>
        public DiagramView(DiagramViewDocument viewDocument)
            : base(viewDocument)
        {
            Initialize();
        }

        /// <summary>
        /// Obtiene o establece la vista principal del diagrama.
        /// </summary>
        public DiagramView ParentView
        {
            get;
            set;
        }

        /// <summary>
        /// Obtiene o establece la distancia a los items dentro de la que seguir drageando.
        /// </summary>
        public float NodeDesignerGravity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the pick size for drag/drop targets.
        /// </summary>
        public SizeF DragDropTargetPickSize
        {
            get;
            set;
        }

        /// <summary>
        /// Obtiene o establece el item que está queriendo ser insertado (mediante drag)
        /// </summary>
        public GoObject DraggingObject
        {
            get { return m_DraggingObject; }
            set { m_DraggingObject = value; }
        }

        /// <summary>
        /// Obtiene la posición de cada item (y el tamaño) al comienzo del drag para saber luego
        /// en cuánto te moviste.
        /// </summary>
        public IDictionary<GoObject, RectangleF> StartDragBounds
        {
            get
            {
                return m_StartDragBounds;
            }
        }

        /// <summary>
        /// Gets or sets the validator for the links created using the interactive mode.
        /// </summary>
        public IDiagramLinkDesignerValidator LinkDesignerValidator
        {
            get;
            set;
        }

        /// <summary>
        /// Gets an indication of whether the diagram is being exported.
        /// </summary>
        public bool IsExporting
        {
            get { return m_IsExporting; }
            protected set { m_IsExporting = value; }
        }

        protected virtual bool IsAutoRepositionable(GoObject obj)
        {
            return (obj != null) && obj.Movable && !(obj is IGoLink);
        }

        protected virtual bool IsAutoReshapable(GoObject obj)
        {
            return (obj != null) && obj.Reshapable && !(obj is IGoLink);
        }

        public float DesignersContourWidth { get; set; }

        public override PointF DocPosition
        {
            get { return base.DocPosition; }
            // Scroll positions are kept on whole document units, for example (12.8, 3.2) becomes
            // (12, 3). This is done here and in LimitDocPosition so that both paths agree.
            set { base.DocPosition = new PointF((float)Math.Floor(value.X), (float)Math.Floor(value.Y)); }
        }

        public override PointF LimitDocPosition(PointF p)
        {
            PointF position = base.LimitDocPosition(p);
            return new PointF((float)Math.Floor(position.X), (float)Math.Floor(position.Y));
        }

        /// <summary>
        /// Gets or sets the pen used to highlight the designers.
        /// </summary>
        public static Pen HighlightPen { get; set; }

        private static string FormatsFilter
        {
            get
            {
                if (s_ImageFormatsFilter == null)
                {
                    StringBuilder filter = new StringBuilder();
                    for (int i = 0; i < s_ImageFormats.Length; i++)
                    {
                        // Entries are joined with a separator, for example "Bmp (*.bmp)|*.bmp|Gif
                        // (*.gif)|*.gif". The string is built once and then cached.
                        filter.Append(string.Format(CultureInfo.CurrentCulture, "{0}{1} (*{2})|*{3}", i > 0 ? "|" : "", s_ImageFormats[i].Format, s_ImageFormats[i].Extension, s_ImageFormats[i].Extension));
                    }
                    s_ImageFormatsFilter = filter.ToString();
                }
                return s_ImageFormatsFilter;
            }
        }

        /// <summary>
        /// Gets the current Radial Menu provider.
        /// </summary>
        public IRadialMenuProvider CurrentRadialMenuProvider
        {
            get { return m_CurrentRadialMenuProvider; }
        }

        #region Public Methods

        /// <summary>
        /// Sets the provider for the Radial Menu.
        /// </summary>
        /// <param name="provider">IRadialMenuProvider implementation that will show the menu when selected</param>
        public void SetCurrentRadialMenuProvider(IRadialMenuProvider provider)
        {
            if (m_CurrentRadialMenuProvider == provider)
                return;

            // Old items are removed from their layers before the provider changes, so switching
            // selection leaves no orphaned menu objects.
            if (m_CurrentRadialMenuItems != null)
            {
                foreach (IRadialMenuItem item in m_CurrentRadialMenuItems)
                {
                    item.GoObject.Remove();
                }
                m_CurrentRadialMenuItems.Clear();
            }

            m_CurrentRadialMenuProvider = provider;

            if (provider == null)
                return;

            // A new list is made from the provider's items. Item objects are not placed in a layer
            // until the menu is shown.
            m_CurrentRadialMenuItems = new List<IRadialMenuItem>(provider.GetRadialMenuItems(this));
        }

        /// <summary>
        /// Shows the current radial menu, with all its items.
        /// </summary>
        public void ShowCurrentRadialMenu()
        {
            if (m_CurrentRadialMenuProvider == null)
                return;

            IGraphicalElementDesigner designerProvider = m_CurrentRadialMenuProvider.GoObject as IGraphicalElementDesigner;
            RectangleF menuProviderBounds = designerProvider != null ? designerProvider.DesignerBounds : m_CurrentRadialMenuProvider.GoObject.Bounds;

            float xMin = menuProviderBounds.Right;
            // For providers shorter than 50 scaled units, the item column is given an extra 20
            // units above and below, so at least a few items fit beside the shape.
            float yMin = menuProviderBounds.Height < ScreenDPI.ScaleHeightF(50) ? menuProviderBounds.Y - ScreenDPI.ScaleHeightF(20) : menuProviderBounds.Y;
            float yMax = menuProviderBounds.Height < ScreenDPI.ScaleHeightF(50) ? menuProviderBounds.Bottom + ScreenDPI.ScaleHeightF(20) : menuProviderBounds.Bottom;
            foreach (IRadialMenuItem item in m_CurrentRadialMenuItems)
            {

                GoObject goObject = item.GoObject;
                RectangleF itemBounds = goObject.Bounds;
                // An item goes in the column to the right while its center still fits above yMax.
                // Any later items are laid out in a row along the bottom, moving leftward from the
                // right edge.
                if ((yMin + itemBounds.Height / 2) <= yMax)
                { //first, we try with the right position.
                    // The offsets of 4 and 2 plus half a resize handle keep the item clear of the
                    // selection handles drawn on the provider.
                    goObject.Center = new PointF(xMin + 4 + GoHelper.GenericResizeHandleSize.Width / 2 + itemBounds.Width / 2 + 2, yMin + itemBounds.Height / 2 + 2);
                    yMin += itemBounds.Height + Y_MENU_ITEM_MARGIN;
                }
                else //if not enough space, we try with the bottom position.
                {
                    goObject.Center = new PointF(xMin - itemBounds.Width / 2 - 2, menuProviderBounds.Bottom + 4 + GoHelper.GenericResizeHandleSize.Height / 2 + itemBounds.Height / 2 + 2);
                    xMin -= itemBounds.Width + X_MENU_ITEM_MARGIN;
                }

                // Items are added to the view's default layer the first time they are shown and
                // are only made visible after that. Hiding keeps them in the layer.
                if (!goObject.IsInView)
                    Layers.Default.Add(goObject);

                goObject.Visible = true;
            }
        }

        /// <summary>
        /// Hides the current radial menu, but preserve its items.
        /// </summary>
        public virtual void HideCurrentRadialMenu()
        {
            foreach (IRadialMenuItem item in m_CurrentRadialMenuItems)
            {
                item.GoObject.Visible = false;
            }
        }
        #endregion

        #region Override Methods

        /// <inheritdoc />
        public override void DoKeyDown()
        {
            if (!IsEditing)
            {
                base.DoKeyDown();
            }
        }

        /// <inheritdoc />
        public override bool CanEditDelete()
        {
            return (!IsEditing && base.CanEditDelete());
        }

        /// <inheritdoc />
        public override bool CanEditCopy()
        {
            return (!IsEditing && base.CanEditCopy());
        }

        /// <inheritdoc />
        public override bool CanEditCut()
        {
            return (!IsEditing && base.CanEditCut());
        }

        /// <inheritdoc />
        public override bool CanEditPaste()
        {
            return (!IsEditing && base.CanEditPaste());
        }

        /// <inheritdoc />
        public override bool CanEditEdit()
        {
            return (!IsEditing && base.CanEditEdit());
        }

        /// <inheritdoc />
        public override bool DoContextClick(GoInputEventArgs evt)
        {
            UIServices.Menu.ShowContextMenu(new Guid("E60C2255-106D-48cc-9D64-441D7789E06D"), "ActivityDiagramContextMenu", PointToScreen(evt.ViewPoint));
            return true;
        }

        /// <summary>
        /// Copies the current selection to the system's clipboard as a bitmap.
        /// </summary>
        public virtual void EditCopyBitmapToClipboard()
        {
            if (CanCopyObjects())
            {
                string transactionName = null;
                try
                {
                    StartTransaction();
                    IGoCollection coll = Selection;
                    // An empty selection clears the clipboard by placing an empty data object on
                    // it.
                    if (coll == null || coll.IsEmpty)
                    {
                        try
                        {
                            Clipboard.SetDataObject(new DataObject());
                        }
                        catch (System.Security.VerificationException)
                        {
                        }
                        catch (System.Security.SecurityException)
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            Clipboard.SetDataObject(CreateBitmapDataObject(coll));
                        }
                        catch (System.Security.VerificationException)
                        {
                        }
                        catch (System.Security.SecurityException)
                        {
                        }
                    }
                    transactionName = "CopyBitmap";
                    RaiseClipboardCopied();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // If the transaction recorded no edit, an empty compound edit is supplied so
                    // that FinishTransaction has something to close. The copy itself changes
                    // nothing in the document.
                    GoUndoManager undo = Document.UndoManager;
                    if (undo != null && undo.CurrentEdit == null)
                    {
                        undo.CurrentEdit = new GoUndoManagerCompoundEdit();
                    }
                    FinishTransaction(transactionName);
                }
            }
        }

        /// <summary>
        /// Copies the current selection to the system's clipboard as a metafile.
        /// </summary>
        public virtual void EditCopyMetafileToClipboard()
        {
            if (CanCopyObjects())
            {
                string transactionName = null;
                try
                {
                    StartTransaction();
                    IGoCollection coll = Selection;
                    if (coll == null || coll.IsEmpty)
                    {
                        try
                        {
                            Clipboard.SetDataObject(new DataObject());
                        }
                        catch (System.Security.VerificationException)
                        {
                        }
                        catch (System.Security.SecurityException)
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            Clipboard.SetDataObject(CreateMetafileDataObject(coll));
                        }
                        catch (System.Security.VerificationException)
                        {
                        }
                        catch (System.Security.SecurityException)
                        {
                        }
                    }
                    transactionName = "CopyMetafile";
                    RaiseClipboardCopied();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    GoUndoManager undo = Document.UndoManager;
                    if (undo != null && undo.CurrentEdit == null)
                    {
                        undo.CurrentEdit = new GoUndoManagerCompoundEdit();
                    }
                    FinishTransaction(transactionName);
                }
            }
        }

        /// <summary>
        /// Shows a Save As dialog box for writing the view out to an image file.
        /// </summary>
        /// <param name="suggestedName">The default name of the file to be saved.</param>
        public virtual void SaveAs(string suggestedName)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = FormatsFilter;
            dialog.FilterIndex = 3;  // default file format is .jpg
            dialog.FileName = suggestedName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Bitmap image = GetBitmapFromCollection(Document);
                // FilterIndex is 1-based and follows the order of s_ImageFormats, which produces
                // the filter. Index 3 is the JPEG entry.
                image.Save(dialog.FileName, s_ImageFormats[dialog.FilterIndex - 1].Format);
            }
        }

        /// <summary>
        /// Shows a dialog to edit printing characteristics.
        /// </summary>
        public virtual void PageSetup()
        {
            PageSetupDialog dialog = new PageSetupDialog();
            dialog.EnableMetric = true;
            // The dialog works on copies, so cancelling leaves the stored settings untouched.
            dialog.PageSettings = m_PageSettings.Clone() as PageSettings;
            dialog.PrinterSettings = m_PrinterSettings.Clone() as PrinterSettings;
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                m_PageSettings = dialog.PageSettings.Clone() as PageSettings;
                m_PrinterSettings = dialog.PrinterSettings.Clone() as PrinterSettings;
            }
        }

        /// <summary>
        /// Increases the document scale incrementally.
        /// </summary>
        public virtual void ZoomIn()
        {
            // Any manual zoom resets the fit toggle, so the next ZoomToFit fits again instead of
            // restoring.
            m_OriginalScale = true;

            // Each zoom step divides the scale by 0.9 and rounds it to two decimals, so 1.00
            // becomes 1.11. Zooming out multiplies by 0.9, so 1.00 becomes 0.90.
            float newDocScale = (float)(Math.Round(DocScale / 0.9f * 100f) / 100);
            DocScale = newDocScale;
        }

        /// <summary>
        /// Decreases the document scale incrementally.
        /// </summary>
        public virtual void ZoomOut()
        {
            m_OriginalScale = true;

            float newDocScale = (float)(Math.Round(DocScale * 0.9f * 100f) / 100);
            DocScale = newDocScale;
        }

        /// <summary>
        /// Resets the document scale to its normal level (1.00).
        /// </summary>
        public virtual void ZoomNormal()
        {
            m_OriginalScale = true;
            DocScale = 1f;
        }

        /// <summary>
        /// Changes the value of <see cref="GoView.DocScale"/> to fill the visible
        /// view with the document.
        /// </summary>
        public virtual void ZoomToFit()
        {
            // ZoomToFit toggles between fitting and restoring. The first call saves the position
            // and scale and fits; the next call restores what was saved.
            if (m_OriginalScale)
            {
                m_OriginalDocPosition = DocPosition;
                m_OriginalDocScale = DocScale;
                RescaleToFit();
            }
            else
            {
                DocPosition = m_OriginalDocPosition;
                DocScale = m_OriginalDocScale;
            }

            // The field starts false, so the very first call restores the zero defaults unless a
            // zoom method set it to true first.
            m_OriginalScale = !m_OriginalScale;
        }

        /// <summary>
        /// Align the left sides of all selected auto-repositionable objects with the primary selection.
        /// </summary>
        public virtual void AlignLeftSides()
        {
            // Ensure that the primary selection is auto-repositionable
            IGraphicalElementDesigner primary = Selection.Primary as IGraphicalElementDesigner;
            if (primary != null && !(primary is IGoLink))
            {
                StartTransaction();

                // Move all selected auto-repositionable objects
                float x = primary.DesignerBounds.Left;
                foreach (GoObject obj in Selection)
                {
                    IGraphicalElementDesigner designer = obj as IGraphicalElementDesigner;
                    // Children whose ancestor is also selected are skipped, because moving the
                    // ancestor already moves them.
                    if (designer != null && IsAutoRepositionable(obj) && !AncestorContainedInCollection(obj, Selection))
                    {
                        RectangleF r = designer.DesignerBounds;
                        designer.DesignerBounds = new RectangleF(new PointF(x, r.Y), r.Size);
                    }
                }

                FinishTransaction("Align Left Sides");
            }
        }

        /// <summary>
        /// Align the horizontal centers of all selected auto-repositionable objects with the primary selection.
        /// </summary>
        public virtual void AlignHorizontalCenters()
        {
            // Ensure that the primary selection is auto-repositionable
            IGraphicalElementDesigner primary = Selection.Primary as IGraphicalElementDesigner;
            if (primary != null && !(primary is IGoLink))
            {
                StartTransaction();

                // Move all selected auto-repositionable objects
                float x = primary.DesignerBounds.Left + primary.DesignerBounds.Width / 2;
                foreach (GoObject obj in Selection)
                {
                    IGraphicalElementDesigner designer = obj as IGraphicalElementDesigner;
                    if (designer != null && IsAutoRepositionable(obj) && !AncestorContainedInCollection(obj, Selection))
                    {
                        RectangleF r = designer.DesignerBounds;
                        designer.DesignerBounds = new RectangleF(new PointF(x - r.Width / 2, r.Y), r.Size);
                    }
                }

                FinishTransaction("Align Horizontal Centers");
            }
        }

        /// <summary>
        /// Align the right sides of all selected auto-repositionable objects with the primary selection.
        /// </summary>
        public virtual void AlignRightSides()
        {
            // Ensure that the primary selection is auto-repositionable
            IGraphicalElementDesigner primary = Selection.Primary as IGraphicalElementDesigner;
            if (primary != null && !(primary is IGoLink))
            {
                StartTransaction();

                // Move all selected auto-repositionable objects
                float x = primary.DesignerBounds.Right;
                foreach (GoObject obj in Selection)
                {
                    IGraphicalElementDesigner designer = obj as IGraphicalElementDesigner;
                    if (designer != null && IsAutoRepositionable(obj) && !AncestorContainedInCollection(obj, Selection))
                    {
                        RectangleF r = designer.DesignerBounds;
                        designer.DesignerBounds = new RectangleF(new PointF(x - r.Width, r.Y), r.Size);
                    }
                }

                FinishTransaction("Align Right Sides");
            }
        }

        /// <summary>
        /// Align the tops of all selected auto-repositionable objects with the primary selection.
        /// </summary>
        public virtual void AlignTops()
        {
            // Ensure that the primary selection is auto-repositionable
            IGraphicalElementDesigner primary = Selection.Primary as IGraphicalElementDesigner;
            if (primary != null && !(primary is IGoLink))
            {
                StartTransaction();

                // Move all selected auto-repositionable objects
                float y = primary.DesignerBounds.Top;
                foreach (GoObject obj in Selection)
                {
                    IGraphicalElementDesigner designer = obj as IGraphicalElementDesigner;
                    if (designer != null && IsAutoRepositionable(obj) && !AncestorContainedInCollection(obj, Selection))
                    {
                        RectangleF r = designer.DesignerBounds;
                        designer.DesignerBounds = new RectangleF(new PointF(r.X, y), r.Size);
                    }
                }

                FinishTransaction("Align Tops");
            }
        }

        /// <summary>
        /// Align the vertical centers of all selected auto-repositionable objects with the primary selection.
        /// </summary>
        public virtual void AlignVerticalCenters()
        {
            // Ensure that the primary selection is auto-repositionable
            IGraphicalElementDesigner primary = Selection.Primary as IGraphicalElementDesigner;
            if (primary != null && !(primary is IGoLink))
            {
                StartTransaction();

                // Move all selected auto-repositionable objects
                float y = primary.DesignerBounds.Top + primary.DesignerBounds.Height / 2;
                foreach (GoObject obj in Selection)
                {
                    IGraphicalElementDesigner designer = obj as IGraphicalElementDesigner;
                    if (designer != null && IsAutoRepositionable(obj) && !AncestorContainedInCollection(obj, Selection))
                    {
                        RectangleF r = designer.DesignerBounds;
                        designer.DesignerBounds = new RectangleF(new PointF(r.X, y - r.Height / 2), r.Size);
                    }
                }

                FinishTransaction("Align Vertical Centers");
            }
        }

        /// <summary>
        /// Align the bottoms of all selected auto-repositionable objects with the primary selection.
        /// </summary>
        public virtual void AlignBottoms()
        {
            // Ensure that the primary selection is auto-repositionable
            IGraphicalElementDesigner primary = Selection.Primary as IGraphicalElementDesigner;
            if (primary != null && !(primary is IGoLink))
            {
                StartTransaction();

                // Move all selected auto-repositionable objects
                float y = primary.DesignerBounds.Bottom;
                foreach (GoObject obj in Selection)
                {
                    IGraphicalElementDesigner designer = obj as IGraphicalElementDesigner;
                    if (designer != null && IsAutoRepositionable(obj) && !AncestorContainedInCollection(obj, Selection))
                    {
                        RectangleF r = designer.DesignerBounds;
                        designer.DesignerBounds = new RectangleF(new PointF(r.X, y - r.Height), r.Size);
                    }
                }

                FinishTransaction("Align Bottoms");
            }
        }

        /// <summary>
        /// Make all selected auto-reshapable objects the same width as the primary selection.
        /// </summary>
        public virtual void MakeWidthsSame()
        {
            // Ensure that the primary selection is auto-reshapable
            IGraphicalElementDesigner primary = Selection.Primary as IGraphicalElementDesigner;
            if (primary != null && !(primary is IGoLink))
            {
                StartTransaction();

                // Resize all selected auto-reshapable objects
                float w = primary.DesignerBounds.Width;
                foreach (GoObject obj in Selection)
                {
                    IGraphicalElementDesigner designer = obj as IGraphicalElementDesigner;
                    // This filter uses IsAutoRepositionable, not IsAutoReshapable, so the resize
                    // commands test the object's Movable flag.
                    if (designer != null && IsAutoRepositionable(obj) && !AncestorContainedInCollection(obj, Selection))
                    {
                        RectangleF r = designer.DesignerBounds;
                        designer.DesignerBounds = new RectangleF(r.Location, new SizeF(w, r.Height));
                    }
                }

                FinishTransaction("Same Widths");
            }
        }

        /// <summary>
        /// Make all selected auto-reshapable objects the same height as the primary selection.
        /// </summary>
        public virtual void MakeHeightsSame()
        {
            // Ensure that the primary selection is auto-reshapable
            IGraphicalElementDesigner primary = Selection.Primary as IGraphicalElementDesigner;
            if (primary != null && !(primary is IGoLink))
            {
                StartTransaction();

                // Resize all selected auto-reshapable objects
                float h = primary.DesignerBounds.Height;
                foreach (GoObject obj in Selection)
                {
                    IGraphicalElementDesigner designer = obj as IGraphicalElementDesigner;
                    if (designer != null && IsAutoRepositionable(obj) && !AncestorContainedInCollection(obj, Selection))
                    {
                        RectangleF r = designer.DesignerBounds;
                        designer.DesignerBounds = new RectangleF(r.Location, new SizeF(r.Width, h));
                    }
                }

                FinishTransaction("Same Heights");
            }
        }

        /// <summary>
        /// Make all selected auto-reshapable objects the same size as the primary selection.
        /// </summary>
        public virtual void MakeSizesSame()
        {
            // Ensure that the primary selection is auto-reshapable
            IGraphicalElementDesigner primary = Selection.Primary as IGraphicalElementDesigner;
            if (primary != null && !(primary is IGoLink))
            {
                StartTransaction();

                // Resize all selected auto-reshapable objects
                SizeF s = primary.DesignerBounds.Size;
                foreach (GoObject obj in Selection)
                {
                    IGraphicalElementDesigner designer = obj as IGraphicalElementDesigner;
                    if (designer != null && IsAutoRepositionable(obj) && !AncestorContainedInCollection(obj, Selection))
                    {
                        RectangleF r = designer.DesignerBounds;
                        designer.DesignerBounds = new RectangleF(r.Location, s);
                    }
                }

                FinishTransaction("Same Sizes");
            }
        }

        private static bool AncestorContainedInCollection(GoObject obj, IGoCollection coll)
        {
            for (GoObject parent = obj.Parent; parent != null; parent = parent.Parent)
            {
                if (coll.Contains(parent))
                {
                    return true;
                }
            }
            return false;
        }
        private static IEnumerable<GoObject> GetRootObjects(IGoCollection collection)
        {
            foreach (GoObject obj in collection)
            {
                // Only top-level objects are reordered. Children stay in place within their
                // groups.
                if (obj.IsTopLevel)
                {
                    yield return obj;
                }
            }
        }

        /// <summary>
        /// Move all of the selected objects to the end of the default layer's list.
        /// </summary>
        public virtual void BringSelectionToFront()
        {
            foreach (GoObject obj in GetRootObjects(Selection))
            {
                // Moving after null puts the object at the end of the layer's list, which is drawn
                // on top.
                Document.DefaultLayer.MoveAfter(null, obj);
            }
        }

        /// <summary>
        /// Move all of the selected objects to the beginning of the default layer's list.
        /// </summary>
        public virtual void SendSelectionToBack()
        {
            foreach (GoObject obj in GetRootObjects(Selection))
            {
                // Moving before null puts the object at the start of the list, which is drawn at
                // the bottom.
                Document.DefaultLayer.MoveBefore(null, obj);
            }
        }

        /// <summary>
        /// Moves the specified GoCollection of objects a given offset.
        /// </summary>
        /// <param name="sel">The GoCollection of objects to move.</param>
        /// <param name="offset">The distance to move the objects.</param>
        /// <param name="grid">A value indicating whether to move based on the selected object's location.</param>
        public override void MoveSelection(GoSelection sel, SizeF offset, bool grid)
        {
            HideCurrentRadialMenu();
            base.MoveSelection(sel, offset, grid);
        }
        #endregion

        #region Protected Members

        /// <summary>
        /// Obtiene el documento correspondiente al formato de clipboard del producto.
        /// </summary>
        /// <returns>Documento</returns>
        public override GoCopyDictionary PasteFromClipboard()
        {
            GoDocument document = Document;
            if (document != null)
            {
                IDataObject dataObject = Clipboard.GetDataObject();
                if (dataObject == null)
                    return null;

                GoDocument fromdoc = dataObject.GetData(document.DataFormat) as GoDocument;
                if (fromdoc != null)
                    return document.CopyFromCollection(fromdoc, false, false, new SizeF(10, 10), null);
            }
            return null;
        }

        /// <summary>
        /// Copies the specified <see cref="IGoCollection"/> onto the clipboard.
        /// </summary>
        /// <param name="coll">The <see cref="IGoCollection"/> of objects to be copied.</param>
        public override void CopyToClipboard(IGoCollection coll)
        {
            if (coll == null || coll.IsEmpty)
            {
                Clipboard.SetDataObject(new DataObject());
                return;
            }

            GoDocument document = Document;
            if (document != null)
            {
                // The clipboard document is created through its parameterless constructor with the
                // same runtime type as this document. That type must therefore provide such a
                // constructor.
                GoDocument clipdoc = (GoDocument)(Activator.CreateInstance(document.GetType()));
                // Undo is disabled on the clipboard copy, so building it records nothing.
                clipdoc.UndoManager = null;
                clipdoc.MergeLayersFrom(document);

                GoCollection sorted = new GoCollection();
                sorted.AddRange(coll);
                // Objects are copied in z-order so that stacking is preserved when pasted. The
                // selection order cannot be relied on for this.
                document.Layers.SortByZOrder(sorted);

                clipdoc.CopyFromCollection(sorted, true, true, default(SizeF), null);
                Clipboard.SetDataObject(CreateDataObject(coll, clipdoc));
            }
        }

        /// <summary>
        /// Returns a custom <see cref="GoSelection"/> object.
        /// </summary>
        /// <returns>The <see cref="GoSelection"/>.</returns>
        public override GoSelection CreateSelection()
        {
            return new DiagramSelection(this);
        }

        /// <summary>
        /// Draws a lasso box at the specified rectangle.
        /// </summary>
        /// <param name="rect">The standard .NET <see cref="Rectangle"/> to draw the box around.</param>
        /// <param name="drawnew">A value indicating whether the specified box has changed.</param>
        public override void DrawXorBox(Rectangle rect, bool drawnew)
        {
            if (DrawsXorMode)
            {
                base.DrawXorBox(rect, drawnew);
            }
            // The marquee is a translucent rectangle kept in the top view layer. It is created
            // lazily once and then reused.
            if (drawnew)
            {
                if (m_Marquee == null)
                {
                    m_Marquee = new GoRectangle();
                    m_Marquee.Brush = new SolidBrush(Color.FromArgb(15, Color.Blue));
                    m_Marquee.Pen = new Pen(Color.Blue, 1);
                }
                m_Marquee.Bounds = ConvertViewToDoc(rect);
                Layers.Top.Add(m_Marquee);
            }
            else if (m_Marquee != null)
            {
                m_Marquee.Remove();
            }
        }

        /// <summary>
        /// Responds to mouse movement in the view; call <see cref="DocMousePoint"/> to find the current location.
        /// </summary>
        public override void DoMouseMove()
        {
            PointF p = LastInput.DocPoint;
            // Hover highlighting is suspended while dragging or resizing. The currently highlit
            // node is switched off, but the field still refers to it.
            if (!(Tool is GoToolDragging) && !(Tool is GoToolResizing))
            {
                IDiagramNodeDesigner diagramNodeDesigner = PickObject(true, false, p, true) as IDiagramNodeDesigner;
                if (diagramNodeDesigner != m_HighlitNode)
                {
                    if (m_HighlitNode != null)
                    {
                        m_HighlitNode.Highlight = false;
                    }
                    if (diagramNodeDesigner != null)
                    {
                        diagramNodeDesigner.Highlight = true;
                    }
                    m_HighlitNode = diagramNodeDesigner;
                }
            }
            else if (m_HighlitNode != null)
            {
                m_HighlitNode.Highlight = false;
            }
            base.DoMouseMove();
        }

        /// <summary>
        /// Gets an rectangular image of the specified part of the current view.
        /// </summary>
        /// <param name="coll">The <see cref="IGoCollection"/> of objects to be copied.</param>
        /// <param name="bounds">The bounds of the image, in document coordinates.</param>
        /// <param name="scale">The scale of the image with respect to the document's scale.</param>
        /// <param name="paper">
        /// true to use paper color behind transparent parts of the image;
        /// false for the bitmap to use transparency wherever objects don't completely cover the area of the bitmap.
        /// </param>
        /// <returns>The <see cref="Bitmap"/>.</returns>
        public override Bitmap GetBitmapFromCollection(IGoCollection coll, RectangleF bounds, float scale, bool paper)
        {
            m_IsExporting = true;
            try
            {
                // The origin is rounded up and the size rounded down to whole document units. For
                // example, (10.3, 4.7, 99.9, 50.2) becomes (11, 5, 99, 50). IsExporting reads true
                // only for the duration of the base call.
                bounds = new RectangleF((float)Math.Ceiling(bounds.X), (float)Math.Ceiling(bounds.Y), (float)Math.Floor(bounds.Width), (float)Math.Floor(bounds.Height));

                return base.GetBitmapFromCollection(coll, bounds, scale, paper);
            }
            finally
            {
                m_IsExporting = false;
            }
        }

        /// <summary>
        /// Visualiza y selecciona el objeto recibido.
        /// </summary>
        /// <param name="goObj">Objeto a visualizar/seleccionar.</param>
        public virtual void SpotObject(GoObject goObj)
        {
            Selection.Clear();
            Selection.Add(goObj);

            ScrollRectangleToVisible(goObj.Bounds);
        }

        /// <summary>
        /// Shows a print preview dialog for the <see cref="PrintDocument"/>.
        /// </summary>
        /// <param name="pd">The <see cref="PrintDocument"/>.</param>
        protected override void PrintPreviewShowDialog(PrintDocument pd)
        {
            pd.DefaultPageSettings = m_PageSettings;
            pd.PrinterSettings = m_PrinterSettings;
            PrintPreviewDialog dialog = new PrintPreviewDialog();
            dialog.UseAntiAlias = true;
            dialog.Document = pd;
            dialog.ShowDialog();
        }

        /// <summary>
        /// Shows a print dialog for the <see cref="PrintDocument"/>.
        /// </summary>
        /// <param name="pd">The <see cref="PrintDocument"/>.</param>
        /// <returns>A <see cref="DialogResult"/> that represents the user's selection in the dialog.</returns>
        protected override DialogResult PrintShowDialog(PrintDocument pd)
        {
            pd.DefaultPageSettings = m_PageSettings;
            pd.PrinterSettings = m_PrinterSettings;
            PrintDialog dialog = new PrintDialog();
            dialog.AllowSomePages = true;
            dialog.Document = pd;
            DialogResult result = dialog.ShowDialog();
            return result;
        }

        /// <summary>
        /// Handles the start of a drag from outside.
        /// </summary>
        /// <param name="evt">The <see cref="DragEventArgs"/>.</param>
        /// <returns>The dragging object.</returns>
        protected override GoObject GetExternalDragImage(DragEventArgs evt)
        {
            m_DraggingObject = AdaptDataObject(evt.Data);
            if (m_DraggingObject != null)
            {
                IGraphicalElementDesigner nodeDesigner = m_DraggingObject as IGraphicalElementDesigner;
                if (nodeDesigner != null)
                {
                    nodeDesigner.InitializeFromModel();
                }
                return m_DraggingObject;
            }
            return null;
        }

        /// <summary>
        /// Performs a drag operation inside the view.
        /// </summary>
        /// <param name="args">The event arguments for the drag operation.</param>
        protected override void DoInternalDrag(DragEventArgs args)
        {
            GoToolDragging toolDragging = Tool as GoToolDragging;
            if (toolDragging != null)
            {
                IGraphicalElementDesigner nodeDesigner = toolDragging.DragSelectionOriginalObject as IGraphicalElementDesigner;
                if (nodeDesigner != null && !(nodeDesigner is LabelDesigner))
                {
                    RectangleF objectBounds = nodeDesigner.DesignerObject.Bounds;
                    RectangleF nodeBounds = nodeDesigner.DesignerBounds;
                    // This is the distance from the designer's outer bounds to the grab point,
                    // built from the tool's move offset plus the inset of the inner designer
                    // object within those bounds. With a move offset of (5, 5) and an inner object
                    // at (102, 103) inside bounds at (100, 100), the offset is (7, 8).
                    SizeF offset = new SizeF(toolDragging.MoveOffset.Width + objectBounds.X - nodeBounds.X, toolDragging.MoveOffset.Height + objectBounds.Y - nodeBounds.Y);
                    SizeF pointMoveOffset = GoTool.SubtractPoints(LastInput.DocPoint, nodeBounds.Location);
                    // This gives how far the designer must shift so that the grab point stays
                    // under the cursor. The new bounds and center derived from it are what smart
                    // alignment compares against neighbouring centers.
                    SizeF relativeOffset = new SizeF(pointMoveOffset.Width - offset.Width, pointMoveOffset.Height - offset.Height);
                    RectangleF newBounds = new RectangleF(PointF.Add(nodeBounds.Location, relativeOffset), nodeBounds.Size);
                    PointF newCenter = new PointF(newBounds.X + newBounds.Width / 2, newBounds.Y + newBounds.Height / 2);
                    // The offset passed in is the grab offset minus half the size. DoSmartAlign
                    // therefore receives the position of the cursor relative to the snapped
                    // center, so the snapped cursor point keeps the same grab relationship.
                    DoSmartAlign(nodeDesigner, newCenter, new SizeF(offset.Width - newBounds.Width / 2, offset.Height - newBounds.Height / 2), toolDragging.MustBeCopying());
                }
            }

            base.DoInternalDrag(args);
            // The drag data is cast directly to DiagramSelection, so any other type stored under
            // that key throws here. Drop-target tracking runs only for drags that carry a
            // selection.
            DiagramSelection currentSelection = (DiagramSelection)args.Data.GetData(typeof(DiagramSelection));
            if (currentSelection != null)
                DoDrag(args, false);
        }

        /// <summary>
        /// Performs a drop operation inside the view.
        /// </summary>
        /// <param name="args">The event arguments for the drop operation.</param>
        protected override void DoInternalDrop(DragEventArgs args)
        {
            // We 'drop over' an object first, and then do the standard behavior
            if (m_DragDropTarget != null)
            {
                // The base drop and the target's drop handling share one transaction, so a single
                // undo step reverts both. The target is cleared before the transaction is
                // finished.
                Document.StartTransaction();
                base.DoInternalDrop(args);
                m_DragDropTarget.OnDropOver(args, this, false);
                m_DragDropTarget = null;
                Document.FinishTransaction("InternalDropOverTarget");
            }
            else
            {
                base.DoInternalDrop(args);
            }
        }

        /// <summary>
        /// Processes external drag requests received by the view.
        /// </summary>
        /// <param name="args">The event arguments of the drag operation.</param>
        protected override void DoExternalDrag(DragEventArgs args)
        {
            // Todo esto es para poder ajustar la posición del objeto que se está agregando externamente al diagrama. De esta manera se alinea el objeto (no solo con la grilla)
            IGraphicalElementDesigner nodeDesigner = m_DraggingObject as IGraphicalElementDesigner;
            if (nodeDesigner != null)
            {
                // The object is snapped first, through the adjusted last input point. It is then
                // centered on that possibly snapped point.
                DoSmartAlign(nodeDesigner, LastInput.DocPoint, SizeF.Empty, false);
                RectangleF oldBoundary = nodeDesigner.DesignerBounds;
                nodeDesigner.DesignerBounds = new RectangleF(LastInput.DocPoint.X - oldBoundary.Width / 2, LastInput.DocPoint.Y - oldBoundary.Height / 2, oldBoundary.Width, oldBoundary.Height);
            }

            if (m_DraggingObject != null && CanInsertObjects())
            {
                args.Effect = DragDropEffects.Copy;
                DoAutoScroll(LastInput.ViewPoint);
                if (m_DraggingObject is IGraphicalElementDesigner)
                {
                    // Drop-target tracking during external drags applies only to designer objects,
                    // even though any adapted object allows a copy effect.
                    DoDrag(args, true);
                }
            }
            else
            {
                args.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Processes external drop requests received by the view.
        /// </summary>
        /// <param name="args">The event arguments of the drop operation.</param>
        /// <returns>
        /// A <see cref="IGoCollection"/> containing the objects dropped on
        /// the view, or null if no objects were dropped.
        /// </returns>
        protected override IGoCollection DoExternalDrop(DragEventArgs args)
        {
            Selection.Clear();
            // OnDropOver is called with true for an external drop. If the target returns true, it
            // has handled the drop and the dragged object is not added to the document.
            if (m_DragDropTarget == null || !m_DragDropTarget.OnDropOver(args, this, true))
            {
                if (m_DraggingObject is IGraphicalElementDesigner)
                {
                    Document.StartTransaction();

                    // Any exception from adding the object is swallowed. The object is still
                    // selected and the transaction is still finished afterwards.
                    try
                    {
                        Document.Add(m_DraggingObject);
                    }
                    catch
                    {
                    }

                    Selection.Add(m_DraggingObject);

                    Document.FinishTransaction("AddElement");
                }
            }

            RequestFocus();
            // The dragged object is cleared whether or not it was added, so the next external drag
            // starts fresh.
            m_DraggingObject = null;

            return Selection;
        }

        /// <summary>
        /// Do the Smart Align for the node designer.
        /// </summary>
        /// <param name="movingDesigner"></param>
        /// <param name="newCenter"></param>
        /// <param name="offset"></param>
        /// <param name="copying"></param>
        internal void DoSmartAlign(IGraphicalElementDesigner movingDesigner, PointF newCenter, SizeF offset, bool copying)
        {
            RectangleF docBounds = Document.Bounds;
            RectangleF designerBounds = movingDesigner.DesignerBounds;
            var center = new PointF(designerBounds.X + designerBounds.Width / 2, designerBounds.Y + designerBounds.Height / 2);

            // Each axis is snapped only when the center actually moves along it. A purely vertical
            // drag therefore never snaps horizontally.
            if (center.X != newCenter.X)
            {
                // The pick strip spans the whole document height and starts AlignDelta to the left
                // of the candidate center. Its width is computed from the absolute value of the
                // center coordinate plus the delta, not as twice the delta, so the strip extends
                // well to the right for large X values. The snap test below still limits matches
                // to within AlignDelta.
                var xRectangle = new RectangleF(newCenter.X - s_AlignDelta.Width, docBounds.Top, Math.Abs(newCenter.X + s_AlignDelta.Width), docBounds.Bottom);
                // The pick is capped at 500 objects. Designers beyond that count are never
                // considered for snapping.
                IGoCollection xPickedObjects = PickObjectsInRectangle(true, false, xRectangle, GoPickInRectangleStyle.AnyContained, null, 500);
                float xPickPoint = float.MaxValue;

                var xFlattenObjects = FlattenCollection(xPickedObjects, true);
                foreach (var xObject in xFlattenObjects)
                {
                    var nodeDesigner = xObject as IGraphicalElementDesigner;
                    // The moving designer is skipped as a snap reference unless it is being
                    // copied. When copying, the original stays in place and is a valid alignment
                    // target.
                    if (nodeDesigner != null && !(nodeDesigner is LabelDesigner) && (xObject != movingDesigner || copying) && xObject.Visible && !(xObject is IGoLink))
                    {
                        var bounds = nodeDesigner.DesignerBounds;
                        var pickPoint = new PointF(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
                        float delta = Math.Abs(pickPoint.X - newCenter.X);
                        // Only centers strictly within AlignDelta are accepted, and the nearest
                        // one wins. Comparing against xPickPoint starting at float.MaxValue makes
                        // the first candidate within range always accepted.
                        if (delta < s_AlignDelta.Width && delta < Math.Abs(newCenter.X - xPickPoint))
                        {
                            xPickPoint = pickPoint.X;
                        }
                    }
                }

                if (xPickPoint < float.MaxValue)
                {
                    // Snapping works by rewriting the last input point, not by moving the
                    // designer. The dragging code downstream then places the object from this
                    // adjusted cursor position. The view point is recomputed to keep both
                    // coordinates consistent.
                    LastInput.DocPoint = new PointF(xPickPoint + offset.Width, LastInput.DocPoint.Y);
                    LastInput.ViewPoint = ConvertDocToView(LastInput.DocPoint);
                }
            }

            if (center.Y != newCenter.Y)
            {
                // This is the horizontal counterpart of the X strip: the full document width,
                // starting AlignDelta above the candidate center. Its height uses the same
                // absolute-value formula, while the snap test still restricts matches to
                // AlignDelta.
                var yRectangle = new RectangleF(docBounds.Left, newCenter.Y - s_AlignDelta.Height, docBounds.Width, Math.Abs(newCenter.Y + s_AlignDelta.Height));
                IGoCollection yPickedObjects = PickObjectsInRectangle(true, false, yRectangle, GoPickInRectangleStyle.AnyContained, null, 500);
                float yPickPoint = float.MaxValue;

                var yFlattenObjects = FlattenCollection(yPickedObjects, true);
                foreach (var yObject in yFlattenObjects)
                {
                    IGraphicalElementDesigner nodeDesigner = yObject as IGraphicalElementDesigner;
                    if (nodeDesigner != null && !(nodeDesigner is LabelDesigner) && (yObject != movingDesigner || copying) && yObject.Visible && !(yObject is IGoLink))
                    {
                        RectangleF bounds = nodeDesigner.DesignerBounds;
                        PointF pickPoint = new PointF(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
                        float delta = Math.Abs(pickPoint.Y - newCenter.Y);
                        if (delta < s_AlignDelta.Height && delta < Math.Abs(newCenter.Y - yPickPoint))
                        {
                            yPickPoint = pickPoint.Y;
                        }
                    }
                }

                if (yPickPoint < float.MaxValue)
                {
                    // X is kept from the possibly already snapped point, so the horizontal and
                    // vertical snaps combine.
                    LastInput.DocPoint = new PointF(LastInput.DocPoint.X, yPickPoint + offset.Height);
                    LastInput.ViewPoint = ConvertDocToView(LastInput.DocPoint);
                }
            }
        }

        public IEnumerable<GoObject> FlattenCollection(IGoCollection collection, bool selectableOnly)
        {
            var queue = new Queue<GoObject>(collection.CopyArray());
            while (queue.Count > 0)
            {
                var obj = queue.Dequeue();
                // The traversal is breadth-first: a group's children are queued after the group,
                // and the group itself is still yielded. When selectableOnly is set,
                // non-selectable groups are not yielded, but their children are still visited.
                if (obj is GoGroup)
                {
                    foreach (GoObject child in (GoGroup)obj)
                    {
                        queue.Enqueue(child);
                    }
                }

                if (!selectableOnly || obj.Selectable)
                {
                    yield return obj;
                }
            }
        }

        /// <summary>
        /// Manages the radial menu appearance when an item is deselected on the diagram.
        /// </summary>
        /// <param name="evt">
        /// An GoSelectionEventArgs containing information about the node designators deselected.
        /// </param>
        protected override void OnObjectLostSelection(GoSelectionEventArgs evt)
        {
            base.OnObjectLostSelection(evt);
            SetCurrentRadialMenuProvider(null);
        }

        /// <summary>
        /// Manages the radial menu appearance when an selection is made.
        /// </summary>
        /// <param name="evt">
        /// An GoSelectionEventArgs containing information about the selection registered.
        /// </param>
        protected override void OnObjectGotSelection(GoSelectionEventArgs evt)
        {
            base.OnObjectGotSelection(evt);

            // The radial menu appears only when exactly one object is selected. Losing any
            // selection clears the provider.
            if (Selection.Count == 1)
            {
                SetCurrentRadialMenuProvider(evt.GoObject as IRadialMenuProvider);
                ShowCurrentRadialMenu();
            }
        }

        /// <summary>
        /// Verify the locations of the nodes and links dropped on the background.
        /// </summary>
        /// <param name="evt">The event arguments.</param>
        protected override void OnBackgroundSelectionDropped(GoInputEventArgs evt)
        {
            base.OnBackgroundSelectionDropped(evt);
            var objectCollection = new ArrayList(Selection);
            var flatSelection = new GoCollection();
            foreach (GoObject selectedObj in objectCollection)
            {
                if (!(selectedObj is LabelDesigner))
                {
                    if (selectedObj != null && selectedObj.Parent != null)
                    {
                        flatSelection.Add(selectedObj);
                    }
                }
            }

            // Objects that were selected inside a group are moved into the document's default
            // layer when dropped on the background. This lifts them out of their parent; labels
            // are excluded and keep their parent.
            Document.DefaultLayer.AddCollection(flatSelection, true);
            var dragCurrent = evt.DocPoint;
            var dragOrigin = FirstInput.DocPoint;
            SizeF delta = new SizeF(dragCurrent.X - dragOrigin.X, dragCurrent.Y - dragOrigin.Y);
            foreach (GoObject selectedObject in flatSelection)
            {
                // Each re-parented object is repositioned from its bounds recorded at drag start
                // plus the total mouse delta since the first input. The lookup throws if an object
                // was not recorded in StartDragBounds before the drop.
                selectedObject.Position = m_StartDragBounds[selectedObject].Location + delta;
            }
        }
        /// <summary>
        /// Creates a default tool for managing user input to this view.
        /// </summary>
        public override IGoTool CreateDefaultTool()
        {
            return new ToolManager(this);
        }

        /// <summary>
        /// Returns the data format generated by the converter.
        /// </summary>
        protected override DataObject CreateDataObject(IGoCollection coll, GoDocument clipdoc)
        {
            DataObject obj = new DataObject();
            obj.SetData(clipdoc.DataFormat, clipdoc);
            return obj;
        }

        /// <summary>
        /// Returns the data format generated by the bitmap.
        /// </summary>
        protected virtual DataObject CreateBitmapDataObject(IGoCollection coll)
        {
            DataObject dataObject = new DataObject();
            Bitmap bitmap = GetBitmapFromCollection(coll);
            dataObject.SetData(DataFormats.Bitmap, bitmap);
            return dataObject;
        }

        /// <summary>
        /// Returns the data format generated by the metafile.
        /// </summary>
        protected virtual DataObject CreateMetafileDataObject(IGoCollection coll)
        {
            RectangleF cbounds = GoDocument.ComputeBounds(coll, this);
            // The lock is taken on the GoView type object, so metafile creation is serialized
            // across every view instance in the process, not just this one. Any other code that
            // locks typeof(GoView) will contend with this block.
            lock (typeof(GoView))
            {
                using (Graphics graphics = CreateGraphics())
                {
                    IntPtr hdc = graphics.GetHdc();
                    // The metafile is recorded against the screen device context of this control,
                    // with its frame set to the document-space bounds of the collection. The
                    // drawing below is translated by the negative origin so that the collection's
                    // top-left corner lands at the metafile's origin.
                    Metafile mf = new Metafile(hdc, cbounds);
                    using (mf)
                    {
                        using (Graphics g = Graphics.FromImage(mf))
                        {
                            g.PageUnit = GraphicsUnit.Pixel;
                            g.SmoothingMode = this.SmoothingMode;
                            g.TextRenderingHint = this.TextRenderingHint;
                            g.InterpolationMode = this.InterpolationMode;
                            g.CompositingQuality = this.CompositingQuality;
                            g.PixelOffsetMode = this.PixelOffsetMode;

                            g.TranslateTransform(-cbounds.X, -cbounds.Y);
                            RectangleF r = cbounds;
                            // Inflating by one unit on each side stops the paper fill from leaving
                            // an unpainted sliver where anti-aliased edges spill past the computed
                            // bounds. For example, bounds of (10, 10, 100, 50) become (9, 9, 102,
                            // 52).
                            r.Inflate(1, 1);  // be sure anti-aliased edges get painted
                            PaintPaperColor(g, r);

                            foreach (GoObject obj in coll)
                            {
                                if (obj.CanView())
                                {
                                    obj.Paint(g, this);
                                }
                            }
                        }
                        DataObject dataObject = new DataObject();
                        dataObject.SetData(DataFormats.EnhancedMetafile, mf);
                        // The device context obtained from GetHdc is released here only after the
                        // metafile has been fully recorded and placed in the data object. If
                        // anything above throws, this line is not reached.
                        graphics.ReleaseHdc(hdc);
                        return dataObject;
                    }
                }
            }
        }

        /// <summary>
        /// Es para las acciones de drag and drop desde el clipboard hacia este DiagramView.
        /// </summary>
        /// <param name="dataObject"></param>
        protected virtual GoObject AdaptDataObject(IDataObject dataObject)
        {
            if (dataObject.GetDataPresent("Jalnora.Aldanix.Diagram"))
            {
                GoObject draggingObject = dataObject.GetData("Jalnora.Aldanix.Diagram") as GoObject;
                if (draggingObject != null)
                    return Document.CreateCopyDictionary().CopyComplete(draggingObject);
            }
            return null;
        }
        #endregion

        #region Private Members
        private void DoDrag(DragEventArgs args, bool external)
        {
            IDragDropTarget oldTarget = m_DragDropTarget;
            m_DragDropTarget = null;
            PointF docPoint = LastInput.DocPoint;
            IGoCollection pickedObjects = null;
            // The pick area is a fixed 30-unit square centered on the cursor.
            // DragDropTargetPickSize is not used here.
            RectangleF pickBounds = new RectangleF(docPoint.X - 15f, docPoint.Y - 15f, 30f, 30f);
            if (!external)
            {
                IGoCollection candidates = PickObjectsInRectangle(true, false, pickBounds, GoPickInRectangleStyle.AnyContained, null, 100);
                pickedObjects = new GoCollection();
                foreach (GoObject candidate in candidates)
                {
                    // During an internal drag the selected objects themselves are excluded, so an
                    // element cannot become its own drop target.
                    if (!Selection.Contains(candidate))
                        pickedObjects.Add(candidate);
                }
            }
            else
            {
                pickedObjects = PickObjectsInRectangle(true, false, pickBounds, GoPickInRectangleStyle.AnyContained, null, 100);
            }

            // Picked objects are scanned from the back of the collection, so the first object
            // found to be a target is the one tried first. Scanning stops at the first non-null
            // target.
            IEnumerator enumerator = pickedObjects.Backwards.GetEnumerator();
            IDragDropTarget newTarget = null;
            while (newTarget == null && enumerator.MoveNext())
            {
                newTarget = FindChildDragDropTarget((GoObject)enumerator.Current, pickBounds);
            }

            // OnDragLeave and OnDragOver fire only on transitions. A target that stays the same
            // between moves receives no repeated OnDragOver calls from this method.
            if (oldTarget != null && oldTarget != newTarget)
            {
                oldTarget.OnDragLeave();
            }
            m_DragDropTarget = newTarget;
            if (newTarget != null && newTarget != oldTarget)
            {
                newTarget.OnDragOver(args, this, external);
            }
        }

        private GoObject PickObjectExcluding(bool doc, bool view, PointF p, bool selectableOnly, IGoCollection ignore)
        {
            GoCollection pickedObjects = new GoCollection();
            if (!selectableOnly || this.CanSelectObjects())
            {
                foreach (GoLayer layer in this.Layers.Backwards)
                {
                    if ((doc && layer.IsInDocument) || (view && layer.IsInView))
                    {
                        pickedObjects.Clear();
                        // Layers are checked from the back, and the first picked object that is
                        // neither ignored nor a child of an ignored object is returned.
                        layer.PickObjects(p, selectableOnly, pickedObjects, 999999);
                        foreach (GoObject obj in pickedObjects)
                        {
                            bool ok = true;
                            foreach (GoObject igobj in ignore)
                            {
                                if (obj == igobj || obj.IsChildOf(igobj))
                                {
                                    ok = false;
                                    break;
                                }
                            }
                            if (ok)
                                return obj;
                        }
                    }
                }
            }
            return null;
        }

        private void Initialize()
        {
            DragsRealtime = false;
            SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
            ResizeHandleSize = ScreenDPI.GetSizeF(5f, 5f);

            NodeDesignerGravity = 20f;
            PortGravity = 5f;
            DesignersContourWidth = ScreenDPI.ScaleWidthF(5);
            // The value is a raw flag of GoViewDisableKeys.
            DisableKeys = (GoViewDisableKeys)2048;
            PrimarySelectionColor = Color.Blue;
            SecondarySelectionColor = Color.Gray;
            BoundingHandlePenWidth = 1;
            DragDropTargetPickSize = ScreenDPI.GetSizeF(40f, 40f);
            DrawsXorMode = false;

            foreach (object mouseTool in MouseDownTools)
            {
                if (mouseTool is GoToolContext)
                {
                    ((GoToolContext)mouseTool).SingleSelection = false;
                }
            }
            // The standard tools are swapped for diagram-specific ones, and the radial-menu action
            // tool is added last.
            ReplaceMouseTool(typeof(GoToolDragging), new ToolDragging(this));
            ReplaceMouseTool(typeof(GoToolRubberBanding), new ToolRubberBanding(this));
            ReplaceMouseTool(typeof(GoToolSelecting), new ToolSelecting(this));
            ReplaceMouseTool(typeof(GoToolResizing), new ToolResizing(this));
            ReplaceMouseTool(typeof(GoToolLinkingNew), new ToolLinkingNew(this));
            ReplaceMouseTool(typeof(GoToolRelinking), new ToolRelinking(this));
            MouseDownTools.Add(new ToolRadialMenuAction(this));

            BackgroundGrid.Style = GoViewGridStyle.None;
            BackgroundGrid.SnapDrag = GoViewSnapStyle.None;
            BackgroundGrid.SnapResize = GoViewSnapStyle.None;
            // A 1-unit grid with snapping off leaves positioning to smart alignment.
            BackgroundGrid.CellSize = new SizeF(1, 1);
            BackgroundGrid.SnapDragWhole = false;

            m_StartDragBounds = new Dictionary<GoObject, RectangleF>();
        }

        private static List<GoObject> GetDescendants(GoGroup group)
        {
            var list = new List<GoObject>();
            foreach (GoObject obj in group.Backwards)
            {
                if (obj is GoGroup)
                {
                    list.AddRange(GetDescendants((GoGroup)obj));
                }
                list.Add(obj);
            }
            return list;
        }

        /// <summary>
        /// Finds the drag drop target whose children (including the object itself) intersects the intersectionArea.
        /// </summary>
        /// <param name="obj">The object whose children will be inspected for intersection.</param>
        /// <param name="intersectionArea">The area to be intersected.</param>
        /// <returns>The drag drop target if found, otherwise null.</returns>
        internal static IDragDropTarget FindChildDragDropTarget(GoObject obj, RectangleF intersectionArea)
        {
            List<GoObject> list = new List<GoObject>();
            if (obj is GoGroup)
            {
                // Descendants come first, listed from the back with each nested group's children
                // before the group itself. The object passed in is checked last, so the innermost
                // child targets take priority.
                list.AddRange(GetDescendants((GoGroup)obj));
            }
            list.Add(obj);
            IEnumerator<GoObject> enumerator = list.GetEnumerator();
            var upperleft = new PointF(intersectionArea.X, intersectionArea.Y);
            var lowerright = new PointF(intersectionArea.Right, intersectionArea.Bottom);
            var upperright = new PointF(intersectionArea.Right, intersectionArea.Y);
            var lowerleft = new PointF(intersectionArea.X, intersectionArea.Bottom);
            var midpoint = new PointF(intersectionArea.X + intersectionArea.Width / 2, intersectionArea.Y + intersectionArea.Height / 2);
            PointF objectIntersectionAreaPoint;
            IDragDropTarget dragDropTarget = null;
            bool result = false;
            while (!result && enumerator.MoveNext())
            {
                obj = enumerator.Current;
                dragDropTarget = obj as IDragDropTarget;
                if (dragDropTarget != null && IsObjectVisible(obj))
                {
                    // A target qualifies if any corner of the pick area lies in its drop area.
                    // Failing that, it qualifies if the object's nearest intersection with the
                    // diagonal from top-left to bottom-right lies inside the pick area and in the
                    // drop area.
                    bool isInDropArea = dragDropTarget.IsInDropArea(upperleft) || dragDropTarget.IsInDropArea(lowerright) || dragDropTarget.IsInDropArea(upperright) || dragDropTarget.IsInDropArea(lowerleft) || (obj.GetNearestIntersectionPoint(upperleft, lowerright, out objectIntersectionAreaPoint) && intersectionArea.Contains(objectIntersectionAreaPoint) && dragDropTarget.IsInDropArea(objectIntersectionAreaPoint));
                    if (isInDropArea)
                    {
                        // An object in the drop area is accepted only if its bounds contain the
                        // pick-area center, or it is a link. Otherwise the search continues with
                        // the next object, and the variable is cleared at the end of the loop.
                        result = obj.Bounds.Contains(midpoint) || obj is IGoLink;
                        if (result)
                            dragDropTarget = (IDragDropTarget)obj;
                        continue;
                    }
                }
                dragDropTarget = null;
            }
            return dragDropTarget;
        }

        /// <summary>
        /// Gets an indication of whether the given object is visible in the diagram.
        /// </summary>
        /// <param name="goObj">The object to be checked for visibility.</param>
        /// <returns>True if the object is visible; otherwise, false.</returns>
        private static bool IsObjectVisible(GoObject goObj)
        {
            GoObject aux = goObj;
            // This walks up the parent chain while each level is visible. The result is false if
            // the object or any ancestor is hidden, and true only when the whole chain up to the
            // root is visible.
            while (aux.Visible && aux.Parent != null)
            {
                aux = aux.Parent;
            }
            return aux.Visible;
        }
        #endregion
    }
}
