// Stand-in for Northwoods.Go.GoView of Northwoods.Go.dll: a Windows Forms control showing a
// document, scrolled to DocPosition, with selection, clicks and context clicks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace Northwoods.Go
{
	public class GoView : Control
	{
		private int m_UpdateLevel;

		private IGoTool m_Tool;
		private PointF m_DocPosition;

		public GoView() : this(null)
		{
		}

		public GoView(GoDocument doc)
		{
			DoubleBuffered = true;
			AllowDrop = true;
			BackColor = Color.White;
			Document = doc ?? new GoDocument();
			Document.AddView(this);
			Layers = new GoLayerCollection(this);
			Layers.CreateNewLayerAfter(null);
			Selection = CreateSelection();
			MouseDownTools = new List<IGoTool> { new GoToolAction(this), new GoToolContext(this) };
			MouseMoveTools = new List<IGoTool> { new GoToolResizing(this), new GoToolRelinking(this), new GoToolLinkingNew(this), new GoToolDragging(this), new GoToolRubberBanding(this) };
			MouseUpTools = new List<IGoTool> { new GoToolSelecting(this) };
		}

		public GoDocument Document { get; private set; }

		public virtual GoSelection CreateSelection()
		{
			return new GoSelection(this);
		}

		/// <summary>The tools tried when a button goes down, when the mouse drags, when it is released.</summary>
		public IList<IGoTool> MouseMoveTools { get; private set; }
		public IList<IGoTool> MouseUpTools { get; private set; }

		public GoInputEventArgs FirstInput { get; private set; } = new GoInputEventArgs();
		public GoInputEventArgs LastInput { get; private set; } = new GoInputEventArgs();

		/// <summary>The tool handling the mouse; setting null (or stopping a tool) goes back to the default tool.</summary>
		public IGoTool Tool
		{
			get { return m_Tool ?? (m_Tool = DefaultTool); }
			set
			{
				IGoTool old = m_Tool;
				m_Tool = value ?? DefaultTool;
				if (old == m_Tool)
					return;
				if (old != null)
					old.Stop();
				m_Tool.Start();
			}
		}

		private IGoTool m_DefaultTool;

		public IGoTool DefaultTool
		{
			get { return m_DefaultTool ?? (m_DefaultTool = CreateDefaultTool()); }
			set { m_DefaultTool = value; }
		}

		public virtual IGoTool CreateDefaultTool()
		{
			return new GoToolManager(this);
		}

		/// <summary>The name of the cursor shown ("default", "hand", "move", "crosshair"...).</summary>
		public string CursorName
		{
			get { return m_CursorName; }
			set
			{
				m_CursorName = value;
				Cursor = value == "hand" ? Cursors.Hand : value == "move" ? Cursors.SizeAll : value == "crosshair" ? Cursors.Cross : Cursors.Default;
			}
		}

		private string m_CursorName = "default";

		/// <summary>The prototype copied for each link drawn in the view.</summary>
		public GoObject NewLinkPrototype { get; set; } = new GoLink();

		public event EventHandler<GoSelectionEventArgs> LinkCreated;

		public void RaiseLinkCreated(GoObject link)
		{
			EventHandler<GoSelectionEventArgs> handler = LinkCreated;
			if (handler != null)
				handler(this, new GoSelectionEventArgs(link));
		}

		/// <summary>Joins the two ports with a copy of NewLinkPrototype added to the document; null when they can't be joined.</summary>
		public virtual IGoLink CreateLink(IGoPort fromPort, IGoPort toPort)
		{
			if (fromPort == null || toPort == null || !CanLinkObjects())
				return null;
			IGoLink link = Document.CreateCopyDictionary().CopyComplete(NewLinkPrototype) as IGoLink;
			if (link == null)
				return null;
			link.FromPort = fromPort;
			link.ToPort = toPort;
			Document.Add(link.GoObject);
			return link;
		}

		public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
		public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.Default;
		public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.Default;
		public PixelOffsetMode PixelOffsetMode { get; set; } = PixelOffsetMode.Default;

		public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.SystemDefault;

		/// <summary>Whether the view is painting for a printer.</summary>
		public bool IsPrinting { get; private set; }

		/// <summary>Whether a drag moves the objects while the mouse moves (else on the drop).</summary>
		public bool DragsRealtime { get; set; } = true;

		/// <summary>The size of the resize handles of selected objects.</summary>
		public SizeF ResizeHandleSize { get; set; } = new SizeF(6, 6);

		public float BoundingHandlePenWidth { get; set; } = 2;

		/// <summary>How near a point a port must lie to be picked when linking.</summary>
		public float PortGravity { get; set; } = 100;

		/// <summary>The keys the view does not handle.</summary>
		public GoViewDisableKeys DisableKeys { get; set; }

		public GoGrid BackgroundGrid { get; } = new GoGrid();

		/// <summary>Puts tool in place of the mouse tool of type t (in any of the lists), or adds it to the mouse-down tools.</summary>
		public void ReplaceMouseTool(Type t, IGoTool tool)
		{
			foreach (IList<IGoTool> tools in new[] { MouseDownTools, MouseMoveTools, MouseUpTools })
				for (int i = 0; i < tools.Count; i++)
					if (tools[i].GetType() == t)
					{
						tools[i] = tool;
						return;
					}
			MouseDownTools.Add(tool);
		}

		/// <summary>Fills r with the paper's colour (the view's background).</summary>
		protected virtual void PaintPaperColor(Graphics g, RectangleF r)
		{
			using (Brush brush = new SolidBrush(BackColor))
				g.FillRectangle(brush, r);
		}

		public event EventHandler ClipboardCopied;

		public void RaiseClipboardCopied()
		{
			EventHandler handler = ClipboardCopied;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		public event EventHandler<GoSelectionEventArgs> LinkRelinked;

		public void RaiseLinkRelinked(GoObject link)
		{
			EventHandler<GoSelectionEventArgs> handler = LinkRelinked;
			if (handler != null)
				handler(this, new GoSelectionEventArgs(link));
		}

		/// <summary>Scales and scrolls the view to show the whole document.</summary>
		public virtual void RescaleToFit()
		{
			RectangleF r = Document.ComputeBounds();
			if (r.Width <= 0 || r.Height <= 0 || Width <= 0 || Height <= 0)
				return;
			DocScale = Math.Min(1, Math.Min(Width / r.Width, Height / r.Height));
			DocPosition = r.Location;
		}

		public bool AllowSelect { get; set; } = true;
		public bool AllowInsert { get; set; } = true;

		public virtual bool CanSelectObjects() { return AllowSelect; }
		public virtual bool CanMoveObjects() { return AllowMove && Document.AllowMove; }
		public virtual bool CanCopyObjects() { return AllowCopy && Document.AllowCopy; }
		public virtual bool CanDeleteObjects() { return AllowDelete && Document.AllowDelete; }
		public virtual bool CanLinkObjects() { return AllowLink && Document.AllowLink; }
		public virtual bool CanEditObjects() { return AllowEdit && Document.AllowEdit; }
		public virtual bool CanInsertObjects() { return AllowInsert && Document.AllowInsert; }

		public virtual bool CanEditDelete() { return CanDeleteObjects() && !Selection.IsEmpty; }
		public virtual bool CanEditCopy() { return CanCopyObjects() && !Selection.IsEmpty; }
		public virtual bool CanEditCut() { return CanEditDelete() && CanEditCopy(); }
		public virtual bool CanEditPaste() { return CanInsertObjects() && Clipboard.ContainsData(Document.DataFormat); }
		public virtual bool CanEditEdit() { return CanEditObjects() && Selection.Primary != null && Selection.Primary.CanEdit(); }

		/// <summary>Whether an object's editor is open in the view.</summary>
		public bool IsEditing { get { return Layers.SelectMany(l => l).Any(o => o is GoControl); } }

		/// <summary>Handles a key (Delete deletes the selection, Escape cancels the tool).</summary>
		public virtual void DoKeyDown()
		{
			Keys key = LastInput.Key;
			if (key == Keys.Escape)
				Tool.DoCancelMouse();
			else if (key == Keys.Delete && CanEditDelete())
				EditDelete();
			else
				Tool.DoKeyDown();
		}

		/// <summary>Removes the selected objects from the document, in one transaction.</summary>
		public virtual void EditDelete()
		{
			StartTransaction();
			foreach (GoObject obj in Selection)
				obj.Remove();
			FinishTransaction("Delete");
		}

		public virtual void EditCopy()
		{
			if (CanEditCopy())
				CopyToClipboard(Selection);
		}

		public virtual void EditPaste()
		{
			if (!CanEditPaste())
				return;
			StartTransaction();
			GoCopyDictionary copies = PasteFromClipboard();
			Selection.Clear();
			if (copies != null)
				foreach (GoObject copy in copies.Values)
					if (copy.Parent == null && copy.Layer != null)
						Selection.Add(copy);
			FinishTransaction("Paste");
		}

		/// <summary>Puts the document of the copied objects on the clipboard.</summary>
		public virtual void CopyToClipboard(IGoCollection coll)
		{
			GoDocument clipdoc = new GoDocument();
			clipdoc.CopyFromCollection(coll, true, true, SizeF.Empty, null);
			Clipboard.SetDataObject(CreateDataObject(coll, clipdoc));
		}

		protected virtual DataObject CreateDataObject(IGoCollection coll, GoDocument clipdoc)
		{
			DataObject data = new DataObject();
			data.SetData(Document.DataFormat, clipdoc);
			return data;
		}

		/// <summary>Copies the clipboard's document's objects into this document, offset a little.</summary>
		public virtual GoCopyDictionary PasteFromClipboard()
		{
			IDataObject data = Clipboard.GetDataObject();
			GoDocument fromdoc = data != null ? data.GetData(Document.DataFormat) as GoDocument : null;
			return fromdoc != null ? Document.CopyFromCollection(fromdoc, false, false, new SizeF(10, 10), null) : null;
		}

		/// <summary>Moves the objects by offset.</summary>
		public virtual void MoveSelection(GoSelection sel, SizeF offset, bool grid)
		{
			foreach (GoObject obj in sel ?? Selection)
				if (obj.Movable && obj.Parent == null)
					obj.Position = new PointF(obj.Position.X + offset.Width, obj.Position.Y + offset.Height);
		}

		/// <summary>Draws (or takes away) the reversible rubber-band box of rect (view coordinates).</summary>
		public virtual void DrawXorBox(Rectangle rect, bool drawnew)
		{
			Rectangle screen = RectangleToScreen(rect);
			if (m_XorBox != Rectangle.Empty)
				ControlPaint.DrawReversibleFrame(m_XorBox, BackColor, FrameStyle.Dashed);
			m_XorBox = drawnew ? screen : Rectangle.Empty;
			if (drawnew)
				ControlPaint.DrawReversibleFrame(screen, BackColor, FrameStyle.Dashed);
		}

		private Rectangle m_XorBox;

		/// <summary>Whether DrawXorBox draws reversible frames on the screen.</summary>
		public bool DrawsXorMode { get; set; } = true;

		/// <summary>Selects the selectable top-level objects within r.</summary>
		public virtual void SelectInRectangle(RectangleF r)
		{
			Selection.Clear();
			foreach (GoObject obj in PickObjectsInRectangle(true, false, r, GoPickInRectangleStyle.SelectableOnlyContained, null, 9999))
				Selection.Add(obj);
		}

		/// <summary>
		/// The viewable top-level objects (of the document, and of the view's layers with view) that
		/// r contains or meets as style says, bottom first, at most max, added to coll when given.
		/// </summary>
		public IGoCollection PickObjectsInRectangle(bool doc, bool view, RectangleF r, GoPickInRectangleStyle style, IGoCollection coll, int max)
		{
			GoCollection result = coll as GoCollection ?? new GoCollection();
			IEnumerable<GoLayer> layers = (doc ? Document.Layers : Enumerable.Empty<GoLayer>()).Concat(view ? Layers : Enumerable.Empty<GoLayer>());
			int count = 0;
			foreach (GoLayer layer in layers)
				foreach (GoObject obj in layer)
				{
					if (count >= max || !obj.CanView())
						continue;
					bool selectable = style == GoPickInRectangleStyle.SelectableOnlyContained || style == GoPickInRectangleStyle.SelectableOnlyIntersectsBounds;
					bool contained = style == GoPickInRectangleStyle.AnyContained || style == GoPickInRectangleStyle.SelectableOnlyContained;
					if (selectable && !obj.Selectable)
						continue;
					if (contained ? r.Contains(obj.Bounds) : r.IntersectsWith(obj.Bounds))
					{
						result.Add(obj);
						count++;
					}
				}
			return result;
		}

		/// <summary>Adds to coll the objects at p (the deepest first) of the document's layers and, with view, the view's, top-most first.</summary>
		public IGoCollection PickObjects(bool doc, bool view, PointF p, bool selectableOnly, IGoCollection coll, int max)
		{
			if (coll == null)
				coll = new GoCollection();
			IEnumerable<GoLayer> layers = (view ? Layers.Backwards : Enumerable.Empty<GoLayer>()).Concat(doc ? Document.Layers.Backwards : Enumerable.Empty<GoLayer>());
			foreach (GoLayer layer in layers)
				foreach (GoObject obj in layer.Reverse())
				{
					if (coll.Count >= max || !obj.CanView() || !obj.ContainsPoint(p))
						continue;
					if (obj is GoGroup)
						((GoGroup)obj).PickObjects(p, selectableOnly, coll, max);
					else if (!selectableOnly || obj.Selectable)
						coll.Add(obj);
				}
			return coll;
		}

		/// <summary>Scrolls when p (view coordinates) lies near the view's edge.</summary>
		public void DoAutoScroll(Point p)
		{
			const int margin = 16;
			float dx = p.X < margin ? -margin : p.X > Width - margin ? margin : 0;
			float dy = p.Y < margin ? -margin : p.Y > Height - margin ? margin : 0;
			if (dx != 0 || dy != 0)
				DocPosition = LimitDocPosition(new PointF(DocPosition.X + dx, DocPosition.Y + dy));
		}

		public void StopAutoScroll()
		{
		}

		/// <summary>The nearest position the view may scroll to: not left of or above the origin.</summary>
		public virtual PointF LimitDocPosition(PointF p)
		{
			return new PointF(Math.Max(0, p.X), Math.Max(0, p.Y));
		}

		private float m_DocScale = 1;

		/// <summary>How much larger the view shows the document (1 as it is).</summary>
		public float DocScale
		{
			get { return m_DocScale; }
			set { m_DocScale = value > 0 ? value : 1; Invalidate(); }
		}

		public Rectangle ConvertDocToView(RectangleF r)
		{
			return Rectangle.Round(new RectangleF((r.X - DocPosition.X) * DocScale, (r.Y - DocPosition.Y) * DocScale, r.Width * DocScale, r.Height * DocScale));
		}

		public Point ConvertDocToView(PointF p)
		{
			return Point.Round(new PointF((p.X - DocPosition.X) * DocScale, (p.Y - DocPosition.Y) * DocScale));
		}

		public RectangleF ConvertViewToDoc(Rectangle r)
		{
			return new RectangleF(ConvertViewToDoc(r.Location), new SizeF(r.Width / DocScale, r.Height / DocScale));
		}

		/// <summary>A picture of the objects of coll.</summary>
		public Bitmap GetBitmapFromCollection(IGoCollection coll)
		{
			RectangleF bounds = RectangleF.Empty;
			bool any = false;
			foreach (GoObject obj in coll)
			{
				bounds = any ? RectangleF.Union(bounds, obj.Bounds) : obj.Bounds;
				any = true;
			}
			return GetBitmapFromCollection(coll, bounds, 1, false);
		}

		/// <summary>A picture of bounds (document coordinates) showing the objects of coll, scaled.</summary>
		public virtual Bitmap GetBitmapFromCollection(IGoCollection coll, RectangleF bounds, float scale, bool paper)
		{
			Bitmap bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(bounds.Width * scale)), Math.Max(1, (int)Math.Ceiling(bounds.Height * scale)));
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(paper ? Color.White : BackColor);
				g.SmoothingMode = SmoothingMode;
				g.ScaleTransform(scale, scale);
				g.TranslateTransform(-bounds.X, -bounds.Y);
				foreach (GoObject obj in coll)
					if (obj.CanView())
						obj.Paint(g, this);
			}
			return bitmap;
		}

		/// <summary>Prints the document, after the print dialog.</summary>
		public virtual void Print()
		{
			using (PrintDocument pd = CreatePrintDocument())
				if (PrintShowDialog(pd) == DialogResult.OK)
					pd.Print();
		}

		public virtual void PrintPreview()
		{
			using (PrintDocument pd = CreatePrintDocument())
				PrintPreviewShowDialog(pd);
		}

		/// <summary>A print document drawing the document's objects on one page.</summary>
		private PrintDocument CreatePrintDocument()
		{
			PrintDocument pd = new PrintDocument();
			pd.BeginPrint += (s, e) => IsPrinting = true;
			pd.EndPrint += (s, e) => IsPrinting = false;
			pd.PrintPage += (s, e) =>
			{
				RectangleF bounds = Document.ComputeBounds();
				e.Graphics.TranslateTransform(e.MarginBounds.X - bounds.X, e.MarginBounds.Y - bounds.Y);
				foreach (GoObject obj in Document)
					if (obj.CanView() && obj.Printable)
						obj.Paint(e.Graphics, this);
			};
			return pd;
		}

		protected virtual void PrintPreviewShowDialog(PrintDocument pd)
		{
			using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = pd })
				dialog.ShowDialog();
		}

		protected virtual DialogResult PrintShowDialog(PrintDocument pd)
		{
			using (PrintDialog dialog = new PrintDialog { Document = pd })
				return dialog.ShowDialog();
		}

		public void RequestFocus()
		{
			Focus();
		}

		private GoObject m_ExternalDragImage;

		/// <summary>The object an outside drag of data would drop; none by default.</summary>
		protected virtual GoObject GetExternalDragImage(DragEventArgs evt)
		{
			return null;
		}

		/// <summary>The dragging tool moved the mouse: the selection follows it.</summary>
		protected virtual void DoInternalDrag(DragEventArgs args)
		{
			GoToolDragging tool = Tool as GoToolDragging;
			if (tool != null)
				tool.MoveToInput();
		}

		/// <summary>
		/// The dragging tool released the selection: it is placed (or, copying, copied) at the mouse,
		/// and where no other object lies under it the background takes the drop.
		/// </summary>
		protected virtual void DoInternalDrop(DragEventArgs args)
		{
			GoToolDragging tool = Tool as GoToolDragging;
			if (tool == null)
				return;
			tool.MoveToInput();
			tool.DropSelection();
			bool background = !Document.Layers.SelectMany(l => l).Any(o => o.CanView() && o.ContainsPoint(LastInput.DocPoint) && !Selection.Any(s => s == o || s.IsChildOf(o)));
			if (background)
				OnBackgroundSelectionDropped(LastInput);
		}

		/// <summary>An outside drag moves over the view: the object it would drop follows the mouse.</summary>
		protected virtual void DoExternalDrag(DragEventArgs args)
		{
			if (m_ExternalDragImage != null && CanInsertObjects())
			{
				m_ExternalDragImage.Center = LastInput.DocPoint;
				args.Effect = DragDropEffects.Copy;
			}
			else
				args.Effect = DragDropEffects.None;
		}

		/// <summary>An outside drag dropped: its object is added to the document and selected.</summary>
		protected virtual IGoCollection DoExternalDrop(DragEventArgs args)
		{
			Selection.Clear();
			if (m_ExternalDragImage != null && CanInsertObjects())
			{
				StartTransaction();
				Document.Add(m_ExternalDragImage);
				Selection.Add(m_ExternalDragImage);
				FinishTransaction("Drop");
			}
			m_ExternalDragImage = null;
			return Selection;
		}

		public event EventHandler<GoInputEventArgs> BackgroundSelectionDropped;

		protected virtual void OnBackgroundSelectionDropped(GoInputEventArgs evt)
		{
			EventHandler<GoInputEventArgs> handler = BackgroundSelectionDropped;
			if (handler != null)
				handler(this, evt);
		}

		/// <summary>Lets the dragging tool drive the internal drag and drop.</summary>
		internal void DoToolDrag(DragEventArgs args, bool drop)
		{
			if (drop)
				DoInternalDrop(args);
			else
				DoInternalDrag(args);
		}

		private void SetDragInput(DragEventArgs e)
		{
			Point p = PointToClient(new Point(e.X, e.Y));
			LastInput = new GoInputEventArgs { ViewPoint = p, DocPoint = ConvertViewToDoc(p), Buttons = MouseButtons.Left, Modifiers = Control.ModifierKeys };
		}

		protected override void OnDragEnter(DragEventArgs e)
		{
			base.OnDragEnter(e);
			SetDragInput(e);
			m_ExternalDragImage = GetExternalDragImage(e);
			DoExternalDrag(e);
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			base.OnDragOver(e);
			SetDragInput(e);
			DoExternalDrag(e);
		}

		protected override void OnDragLeave(EventArgs e)
		{
			base.OnDragLeave(e);
			m_ExternalDragImage = null;
		}

		protected override void OnDragDrop(DragEventArgs e)
		{
			base.OnDragDrop(e);
			SetDragInput(e);
			DoExternalDrop(e);
		}

		public bool AbortTransaction()
		{
			return Document.AbortTransaction();
		}

		/// <summary>The click goes to the deepest object under the input, then up its groups until one handles it.</summary>
		public virtual void DoSingleClick(GoInputEventArgs evt)
		{
			GoObject top = PickObject(true, false, evt.DocPoint, false);
			for (GoObject obj = top != null ? PickChild(top, evt.DocPoint) : null; obj != null; obj = obj.Parent)
				if (obj.OnSingleClick(evt, this))
					break;
		}

		/// <summary>A double click goes like a single one, through OnDoubleClick.</summary>
		public virtual void DoDoubleClick(GoInputEventArgs evt)
		{
			GoObject top = PickObject(true, false, evt.DocPoint, false);
			for (GoObject obj = top != null ? PickChild(top, evt.DocPoint) : null; obj != null; obj = obj.Parent)
				if (obj.OnDoubleClick(evt, this))
					break;
		}

		public virtual void DoMouseDown()
		{
			Tool.DoMouseDown();
		}

		public virtual void DoMouseMove()
		{
			Tool.DoMouseMove();
		}

		public virtual void DoMouseUp()
		{
			Tool.DoMouseUp();
		}

		private GoInputEventArgs Input(MouseEventArgs e)
		{
			return new GoInputEventArgs
			{
				ViewPoint = e.Location,
				DocPoint = ConvertViewToDoc(e.Location),
				Buttons = e.Button,
				Modifiers = Control.ModifierKeys
			};
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			FirstInput = LastInput = Input(e);
			DoMouseDown();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			LastInput = Input(e);
			DoMouseMove();
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			LastInput = Input(e);
			DoDoubleClick(LastInput);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			LastInput = new GoInputEventArgs { ViewPoint = LastInput.ViewPoint, DocPoint = LastInput.DocPoint, Key = e.KeyCode, Modifiers = e.Modifiers };
			DoKeyDown();
		}

		/// <summary>The view's own layers, drawn over the document (its default layer holds the selection handles).</summary>
		public GoLayerCollection Layers { get; private set; }
		public GoSelection Selection { get; private set; }
		public IList<IGoTool> MouseDownTools { get; private set; }

		public bool AllowDelete { get; set; } = true;
		public bool AllowCopy { get; set; } = true;
		public bool AllowMove { get; set; } = true;
		public bool AllowLink { get; set; } = true;
		public bool AllowDragOut { get; set; } = true;
		public bool AllowEdit { get; set; } = true;
		public bool AllowResize { get; set; } = true;
		public bool AllowReshape { get; set; } = true;

		public virtual bool CanResizeObjects()
		{
			return AllowResize;
		}

		public virtual bool CanReshapeObjects()
		{
			return AllowReshape;
		}
		public Color PrimarySelectionColor { get; set; } = Color.Chartreuse;
		public Color SecondarySelectionColor { get; set; } = Color.Cyan;

		/// <summary>The document point shown at the view's top-left corner.</summary>
		public virtual PointF DocPosition
		{
			get { return m_DocPosition; }
			set { m_DocPosition = value; Invalidate(); }
		}

		public event EventHandler<GoSelectionEventArgs> ObjectGotSelection;

		internal void RaiseObjectGotSelection(GoObject obj)
		{
			OnObjectGotSelection(new GoSelectionEventArgs(obj));
			Invalidate();
		}

		public event EventHandler<GoSelectionEventArgs> ObjectLostSelection;

		internal void RaiseObjectLostSelection(GoObject obj)
		{
			OnObjectLostSelection(new GoSelectionEventArgs(obj));
			Invalidate();
		}

		protected virtual void OnObjectLostSelection(GoSelectionEventArgs evt)
		{
			EventHandler<GoSelectionEventArgs> handler = ObjectLostSelection;
			if (handler != null)
				handler(this, evt);
		}

		protected virtual void OnObjectGotSelection(GoSelectionEventArgs evt)
		{
			EventHandler<GoSelectionEventArgs> handler = ObjectGotSelection;
			if (handler != null)
				handler(this, evt);
		}

		/// <summary>Handles a right-button click; the base view does nothing with it.</summary>
		public virtual bool DoContextClick(GoInputEventArgs evt)
		{
			return false;
		}

		public PointF ConvertViewToDoc(Point p)
		{
			return new PointF(p.X / DocScale + DocPosition.X, p.Y / DocScale + DocPosition.Y);
		}

		/// <summary>
		/// The top-most viewable object at p: with view, of the view's own layers (handles, menu items,
		/// over the document), then with doc of the document's (top-level objects; with selectableOnly,
		/// only selectable ones); or null.
		/// </summary>
		public GoObject PickObject(bool doc, bool view, PointF p, bool selectableOnly)
		{
			if (view)
				foreach (GoLayer layer in Layers.Backwards)
					foreach (GoObject obj in layer.Reverse())
						if (obj.CanView() && obj.ContainsPoint(p))
							return obj;
			if (!doc)
				return null;
			foreach (GoLayer layer in Document.Layers.Reverse())
				foreach (GoObject obj in layer.Reverse())
					if (obj.CanView() && obj.ContainsPoint(p) && (!selectableOnly || obj.Selectable))
						return obj;
			return null;
		}

		private static GoObject PickChild(GoObject obj, PointF p)
		{
			GoGroup group = obj as GoGroup;
			if (group != null)
				foreach (GoObject child in group.Reverse())
					if (child.Visible && child.ContainsPoint(p))
						return PickChild(child, p);
			return obj;
		}

		public bool StartTransaction()
		{
			return Document.StartTransaction();
		}

		public bool FinishTransaction(string name)
		{
			return Document.FinishTransaction(name);
		}

		public void BeginUpdate()
		{
			m_UpdateLevel++;
		}

		public void EndUpdate()
		{
			if (m_UpdateLevel > 0 && --m_UpdateLevel == 0)
				Invalidate();
		}

		public void UpdateView()
		{
			if (m_UpdateLevel == 0)
				Update();
		}

		/// <summary>Scrolls the least that brings r into the view, keeping its top-left in when it can't fit.</summary>
		public void ScrollRectangleToVisible(RectangleF r)
		{
			float x = DocPosition.X, y = DocPosition.Y;
			if (r.Right > x + Width) x = r.Right - Width;
			if (r.Left < x) x = r.Left;
			if (r.Bottom > y + Height) y = r.Bottom - Height;
			if (r.Top < y) y = r.Top;
			DocPosition = new PointF(Math.Max(0, x), Math.Max(0, y));
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (m_UpdateLevel > 0)
				return;
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode;
			g.CompositingQuality = CompositingQuality;
			g.InterpolationMode = InterpolationMode;
			g.PixelOffsetMode = PixelOffsetMode;
			g.TextRenderingHint = TextRenderingHint;
			g.ScaleTransform(DocScale, DocScale);
			g.TranslateTransform(-DocPosition.X, -DocPosition.Y);
			BackgroundGrid.Paint(g, new RectangleF(DocPosition, new SizeF(Width / DocScale, Height / DocScale)));
			foreach (GoLayer layer in Document.Layers)
				foreach (GoObject obj in layer)
					if (obj.CanView())
						obj.Paint(g, this);
			foreach (GoLayer layer in Layers)
				foreach (GoObject obj in layer)
					if (obj.CanView())
						obj.Paint(g, this);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			LastInput = Input(e);
			DoMouseUp();
		}
	}
}
