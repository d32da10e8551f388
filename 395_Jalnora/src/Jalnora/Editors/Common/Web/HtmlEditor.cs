/*
 * Hosts a NetRix HTML editor inside a Windows Forms UserControl and exposes it to the
 * application's command framework through Exec and QueryState. The wrapped editor's input, drag,
 * context menu and focus events are raised again as this control's own events. The first
 * ReadyStateComplete, seen while design mode is still off, sets up the table designer and turns
 * design mode on. DocumentCreated in design mode then registers the undo manager and an
 * EditDesigner as MSHTML edit designers and applies any HTML held back by SetInnerHtml. Source
 * text is read back through HtmlFormatter, with angle brackets inside quoted values escaped while
 * formatting runs. SetSource writes it back, and ReloadDelayed batches rapid reload requests into
 * a single GetSource/SetSource round trip.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;

using Comzept.Genesis.NetRix;           // HtmlEditor
using Comzept.Genesis.NetRix.ComInterop.Interop;        // IHTMLElement, IHTMLDocument2, IHTMLEditDesigner
using Comzept.Genesis.NetRix.TableDesigner;             // TableDesigner
using Comzept.Genesis.NetRix.WebEditing;                // IUndoStack
using Comzept.Genesis.NetRix.WebEditing.Documents;      // HtmlDocumentStructure
using Comzept.Genesis.NetRix.WebEditing.DragDrop;       // DataObjectConverterInfo
using Comzept.Genesis.NetRix.WebEditing.Elements;       // IElement, MetaElement
using Comzept.Genesis.NetRix.WebEditing.Formatting;     // HtmlFormatter
using Comzept.Genesis.NetRix.WebEditing.Glyphs;         // HtmlGlyphsKind
using Comzept.Genesis.NetRix.Events;

using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Exceptions;


namespace Jalnora.Editors.Common.Web
{
	public class HtmlEditor : System.Windows.Forms.UserControl, ICommandTarget
	{
		/// <summary>
		/// The NetRix editor control that does the actual editing; InitializeComponent creates it
		/// and wires its events, and every other member of this class works through it.
		/// </summary>
		private Comzept.Genesis.NetRix.HtmlEditor htmlEditor1;

		/// <summary>
		/// Table designer built in the constructor, configured and activated on the first
		/// ReadyStateComplete, and used by Exec and QueryState for row, column and cell commands.
		/// </summary>
		private readonly TableDesigner tableDesigner1;
        /// <summary>
        /// Built in the constructor from the wrapped editor and the IHTMLDocument6 check, and used
        /// for the ShowBorders toggle.
        /// </summary>
        private readonly TableManager m_tableManager;
        /// <summary>
        /// Undo manager shared with the table designer; DocumentCreated also registers it as an
        /// edit designer, and ReleaseHtmlEditor releases it.
        /// </summary>
        private readonly ComplexUndoManager m_undoManager;
        private string m_ClickedElementId;

		private readonly System.ComponentModel.Container components = null;

        private bool m_ReadOnly;

        /// <summary>
        /// Selection type names, compared case-insensitively through IsStatedTag with the value of
        /// IHTMLSelectionObject.GetSelectionType.
        /// </summary>
        private const string SELECT_TYPE_TEXT = "text";
        private const string SELECT_TYPE_CONTROL = "control";
        private const string SELECT_TYPE_NONE = "none";

        /// <summary>
        /// Every designer callback here returns this value, so the event is not consumed and goes
        /// on to the editor's default processing.
        /// </summary>
        private const int ExecuteDefault = 1;
        /// <summary>
        /// Dispatch id that PostHandleEvent checks for in order to raise this control's
        /// double-click event.
        /// </summary>
        private const int DispIdDblClick = -601;

        /// <summary>
        /// Private alias for the wrapped editor, used where reflection calls a non-public method on
        /// it.
        /// </summary>
        private Comzept.Genesis.NetRix.HtmlEditor Control
		{
			get { return htmlEditor1; }
		}

        public TableManager TableManager
        {
            get { return m_tableManager; }
        }

        ///////////////////
        // EDIT DESIGNER //
        ///////////////////
        private class EditDesigner : IHTMLEditDesigner, IDisposable
        {
            /// <summary>
            /// Back-reference to the owning control; Dispose sets it to null so that later MSHTML
            /// callbacks stop reaching a control that has been torn down.
            /// </summary>
            private HtmlEditor m_Editor;

            /// <summary>
            /// Thin adapter that MSHTML calls as an edit designer, forwarding each callback to the
            /// matching private method of the owning HtmlEditor.
            /// </summary>
            public EditDesigner(HtmlEditor editor)
            {
                m_Editor = editor;
            }

            #region IDisposable Members
            /// <summary>
            /// Called from ReleaseHtmlEditor, because SetEditDesigner records every IDisposable
            /// designer it registers.
            /// </summary>
            void IDisposable.Dispose()
            {
                m_Editor = null;
            }
            #endregion


            #region IHTMLEditDesigner Members
            /// <summary>
            /// Each callback returns ExecuteDefault once the owner has been detached; otherwise it
            /// passes the owner's answer through unchanged.
            /// </summary>
            public int PostEditorEventNotify(int dispId, IHTMLEventObj eventObj)
            {
                if (m_Editor == null)
                    return ExecuteDefault;

                return m_Editor.PostEditorEventNotify(dispId, eventObj);
            }

            public int PostHandleEvent(int dispId, IHTMLEventObj eventObj)
            {
                if (m_Editor == null)
                    return ExecuteDefault;

                return m_Editor.PostHandleEvent(dispId, eventObj);
            }

            public int PreHandleEvent(int dispId, IHTMLEventObj eventObj)
            {
                if (m_Editor == null)
                    return ExecuteDefault;

                return m_Editor.PreHandleEvent(dispId, eventObj);
            }

            public int TranslateAccelerator(int dispId, IHTMLEventObj eventObj)
            {
                if (m_Editor == null)
                    return ExecuteDefault;

                return m_Editor.TranslateAccelerator(dispId, eventObj);
            }
            #endregion

        }


		/// <summary>
		/// InitializeComponent must run first, because it creates htmlEditor1, which the table
		/// manager and undo manager both receive.
		/// </summary>
		public HtmlEditor()
		{
			InitializeComponent();
		    tableDesigner1 = new TableDesigner();
            // InternetExplorer8_Installed is read at this point, so the table manager is given the
            // IHTMLDocument6 test on whatever document exists at construction; a null document
            // makes the test false.
            m_tableManager = new TableManager(htmlEditor1, InternetExplorer8_Installed);
		    m_undoManager = new ComplexUndoManager(htmlEditor1, tableDesigner1);
		}

        public bool IsReady
        {
            get { return htmlEditor1.IsReady; }
        }

        /// <summary>
        /// Kept in m_ReadOnly so QueryState can disable editing commands; setting it also turns
        /// drag-and-drop off on the wrapped editor, and clearing it turns drop back on.
        /// </summary>
        public bool ReadOnly
        {
            get { return m_ReadOnly; }
            set 
            { 
                m_ReadOnly = value;
                htmlEditor1.AllowDrop = !value;
            }
        }

        public string ClickedElementId
        {
            get { return m_ClickedElementId; }
            set { m_ClickedElementId = value; }
        }




        internal ComplexUndoManager UndoManager
        {
            get { return m_undoManager; }
        }


		/// <summary>
		/// ReleaseHtmlEditor runs whether or not disposing is true, so the event handlers, undo
		/// manager and registered designers are let go on both paths.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            ReleaseHtmlEditor();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designers handed to SetEditDesigner that implement IDisposable; ReleaseHtmlEditor
        /// disposes each one.
        /// </summary>
        private List<IDisposable> m_DisposableDesigners = new List<IDisposable>();

        /// <summary>
        /// Detaches every handler InitializeComponent attached, including FocusOut on the document
        /// structure, so the wrapped editor keeps no references to this control.
        /// </summary>
        private void ReleaseHtmlEditor()
        {
            htmlEditor1.DragEnter -= new DragEventHandler(htmlEditor1_DragEnter);
            htmlEditor1.DragOver -= new DragEventHandler(htmlEditor1_DragOver);
            htmlEditor1.DragLeave -= new EventHandler(htmlEditor1_DragLeave);
            htmlEditor1.DragDrop -= new DragEventHandler(htmlEditor1_DragDrop);
            htmlEditor1.MouseDown -= new MouseEventHandler(htmlEditor1_MouseDown);
            htmlEditor1.MouseUp -= new MouseEventHandler(htmlEditor1_MouseUp);
            htmlEditor1.KeyDown -= new KeyEventHandler(htmlEditor1_KeyDown);
            htmlEditor1.KeyPress -= new KeyPressEventHandler(htmlEditor1_KeyPress);
            htmlEditor1.KeyUp -= new KeyEventHandler(htmlEditor1_KeyUp);
            htmlEditor1.ReadyStateComplete -= new EventHandler(htmlEditor1_ReadyStateComplete);
            htmlEditor1.ContentChanged -= new EventHandler(htmlEditor1_ContentChanged);
            htmlEditor1.ShowContextMenu -= new ShowContextMenuEventHandler(htmlEditor1_ShowContextMenu);
            htmlEditor1.DocumentCreated -= new CreatedEventHandler(htmlEditor1_DocumentCreated);
            htmlEditor1.HtmlElementChanged -= new HtmlElementChangedHandler(htmlEditor1_HtmlElementChanged);
            htmlEditor1.MouseWheel -= new MouseEventHandler(htmlEditor1_MouseWheel);
            ((HtmlDocumentStructure)htmlEditor1.DocumentStructure).FocusOut -= new DocumentEventHandler(htmlEditor1_FocusOut);

            // The undo manager is released before the designers are disposed; the undo manager
            // itself is also in m_DisposableDesigners if it implements IDisposable.
            m_undoManager.Release();

            foreach (IDisposable d in m_DisposableDesigners)
            {
                d.Dispose();
            }
        }

        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditor));
            this.htmlEditor1 = new Comzept.Genesis.NetRix.HtmlEditor();
            this.SuspendLayout();
            // 
            // htmlEditor1
            // 
            this.htmlEditor1.AllowDrop = true;
            this.htmlEditor1.AtomicSelection = true;
            this.htmlEditor1.AbsolutePositioningEnabled = true;
            this.htmlEditor1.LiveResize = true;
            this.htmlEditor1.BackColor = System.Drawing.Color.White;
            this.htmlEditor1.BlockDefault = Comzept.Genesis.NetRix.BlockDefaultType.P;
            this.htmlEditor1.ChangeManager = null;
            this.htmlEditor1.DesignModeEnabled = false;
            this.htmlEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlEditor1.IsFileBasedDocument = false;
            this.htmlEditor1.Location = new System.Drawing.Point(0, 0);
            this.htmlEditor1.MultipleSelectionEnabled = true;
            this.htmlEditor1.Name = "htmlEditor1";
            this.htmlEditor1.Proxy = null;
            this.htmlEditor1.Site = null;
            this.htmlEditor1.Size = new System.Drawing.Size(312, 192);
            this.htmlEditor1.TabIndex = 0;
            this.htmlEditor1.DragEnter += new System.Windows.Forms.DragEventHandler(this.htmlEditor1_DragEnter);
            this.htmlEditor1.DragOver += new System.Windows.Forms.DragEventHandler(this.htmlEditor1_DragOver);
            this.htmlEditor1.DragLeave += new System.EventHandler(this.htmlEditor1_DragLeave);
            this.htmlEditor1.DragDrop += new System.Windows.Forms.DragEventHandler(this.htmlEditor1_DragDrop);
            this.htmlEditor1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.htmlEditor1_MouseDown);
            this.htmlEditor1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.htmlEditor1_MouseUp);
            this.htmlEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.htmlEditor1_KeyDown);
            this.htmlEditor1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.htmlEditor1_KeyPress);
            this.htmlEditor1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.htmlEditor1_KeyUp);
            this.htmlEditor1.ReadyStateComplete += new System.EventHandler(this.htmlEditor1_ReadyStateComplete);
            this.htmlEditor1.ContentChanged += new System.EventHandler(this.htmlEditor1_ContentChanged);
            this.htmlEditor1.ShowContextMenu += new Comzept.Genesis.NetRix.Events.ShowContextMenuEventHandler(this.htmlEditor1_ShowContextMenu);
            this.htmlEditor1.DocumentCreated += new Comzept.Genesis.NetRix.Events.CreatedEventHandler(this.htmlEditor1_DocumentCreated);
            this.htmlEditor1.HtmlElementChanged += new Comzept.Genesis.NetRix.Events.HtmlElementChangedHandler(this.htmlEditor1_HtmlElementChanged);
            this.htmlEditor1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.htmlEditor1_MouseWheel);
            ((Comzept.Genesis.NetRix.WebEditing.Documents.HtmlDocumentStructure)(this.htmlEditor1.DocumentStructure)).FocusOut += new Comzept.Genesis.NetRix.Events.DocumentEventHandler(this.htmlEditor1_FocusOut);
            this.htmlEditor1.Glyphs.GlyphKind = Comzept.Genesis.NetRix.WebEditing.Glyphs.HtmlGlyphsKind.AllTags;
            // 
            // HtmlEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.htmlEditor1);
            this.Name = "HtmlEditor";
            this.Size = new System.Drawing.Size(312, 224);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Pre-handling, accelerator and notify callbacks do nothing here and leave each event to
        /// default processing.
        /// </summary>
        private int PreHandleEvent(int dispId, IHTMLEventObj eventObj)
        {
            return ExecuteDefault;
        }

        /// <summary>
        /// Only the double-click dispatch id gets special treatment: it becomes this control's
        /// MouseDoubleClick with the event object's button and coordinates and a click count of 1.
        /// </summary>
        private int PostHandleEvent(int dispId, IHTMLEventObj eventObj)
        {
            // Allow double-click in properties
            if (dispId == DispIdDblClick)
            {
                OnMouseDoubleClick(new MouseEventArgs((MouseButtons)eventObj.button, 1, eventObj.x,eventObj.y,0));
            }
            return ExecuteDefault;
        }

        private int TranslateAccelerator(int dispId, IHTMLEventObj eventObj)
        {
            return ExecuteDefault;
        }

        private int PostEditorEventNotify(int dispId, IHTMLEventObj eventObj)
        {
            return ExecuteDefault;
        }

        /// <summary>
        /// Raised when the wrapped editor asks for a context menu; subscribers get a MouseEventArgs
        /// with no button set and the location reported by the editor.
        /// </summary>
        public event MouseEventHandler ShowContextMenu;
        private void htmlEditor1_ShowContextMenu(object sender, ShowContextMenuEventArgs e)
        {
            if(ShowContextMenu!=null)
                ShowContextMenu(this,new MouseEventArgs(MouseButtons.None,1,e.Location.X,e.Location.Y,0));
        }

        /// <summary>
        /// The drag, mouse and key handlers that follow re-raise the wrapped editor's events as
        /// this UserControl's own, so code that subscribes to this control receives input from the
        /// editing surface.
        /// </summary>
        private void htmlEditor1_DragEnter(object sender, DragEventArgs e)
        {
            OnDragEnter(e);
        }

        private void htmlEditor1_DragOver(object sender, DragEventArgs e)
        {
            OnDragOver(e);
        }

        private void htmlEditor1_DragLeave(object sender, EventArgs e)
        {
            OnDragLeave(e);
        }

        private void htmlEditor1_DragDrop(object sender, DragEventArgs e)
        {
            OnDragDrop(e);
        }

        private void htmlEditor1_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        private void htmlEditor1_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        private void htmlEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void htmlEditor1_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        private void htmlEditor1_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        private void htmlEditor1_MouseWheel(object sender, MouseEventArgs e)
        {
            OnMouseWheel(e);
        }

        /// <summary>
        /// Passes on the original sender, the document structure, rather than this control.
        /// </summary>
        private void htmlEditor1_FocusOut(object sender, DocumentEventArgs e)
        {
            if (FocusOut != null)
            {
                FocusOut(sender, e);
            }
        }
        #endregion

 


        /// <summary>
        /// Raised on every HtmlElementChanged and after Undo or Redo through Exec, so that command
        /// state can be queried again.
        /// </summary>
        public event EventHandler SelectionChanged;
        public void TriggerSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Font size most recently set through Exec; GetFontSize reports it ahead of the
        /// selection's real size until the next HtmlElementChanged sets it back to 0.
        /// </summary>
        private int m_LastFontSize;

	    /// <summary>
	    /// Clears the cached font size so the next GetFontSize reads it from the selection, then
	    /// raises SelectionChanged.
	    /// </summary>
	    private void htmlEditor1_HtmlElementChanged(object sender, HtmlElementChangedEventArgs e)
        {
            m_LastFontSize = 0;
            TriggerSelectionChanged();
	    }

        /// <summary>
        /// These are public delegate fields rather than events; callers assign or combine handlers
        /// directly, and the matching private handlers invoke them when they are not null.
        /// </summary>
        public Comzept.Genesis.NetRix.Events.DocumentEventHandler FocusOut;

        public System.EventHandler ReadyStateComplete;
        public System.EventHandler DocumentCreated;
        public System.EventHandler ContentChanged;

        /// <summary>
        /// HTML handed to SetInnerHtml before the editor was ready; DocumentCreated applies it to
        /// the body and then sets it back to null.
        /// </summary>
        string m_desiredHtml;

        /// <summary>
        /// The first ready-state completion arrives with design mode off; that pass sets up the
        /// table designer and switches design mode on. Only a completion that arrives with design
        /// mode already on is passed to ReadyStateComplete subscribers.
        /// </summary>
        private void htmlEditor1_ReadyStateComplete(object sender, System.EventArgs e)
		{
            if (htmlEditor1.DesignModeEnabled)
            {
                if (this.ReadyStateComplete != null)
                {
                    this.ReadyStateComplete(sender, e);
                }

            }
            else
            {
                // The table designer is activated before design mode is enabled.
                ActivateTableDesigner();
                htmlEditor1.DesignModeEnabled = true;
            }

		}

        /// <summary>
        /// Designers are registered only while design mode is on: first the undo manager, then a
        /// new EditDesigner. DocumentCreated subscribers run after both registrations.
        /// </summary>
        private void htmlEditor1_DocumentCreated(object sender, System.EventArgs e)
        {
            if (htmlEditor1.DesignModeEnabled)
            {
                this.SetEditDesigner(m_undoManager);
                this.SetEditDesigner(new EditDesigner(this));

                if (this.DocumentCreated != null)
                {
                    this.DocumentCreated(sender, e);
                }
            }

            // Pending HTML is applied even when design mode is off, and the undo stack is reset
            // afterwards so the loaded content cannot be undone.
            if (m_desiredHtml != null)
            {
                Document.GetBody().SetInnerHTML(m_desiredHtml);
                ResetUndoStack();
                m_desiredHtml = null;
            }
        }

        private void htmlEditor1_ContentChanged(object sender, System.EventArgs e)
        {
            if (this.ContentChanged != null)
            {
                this.ContentChanged(sender, e);
            }
        }

        /// <summary>
        /// Builds the table designer's properties, binds the designer to the wrapped editor and
        /// invokes its Activate command; the trailing comments on each flag describe its effect.
        /// </summary>
        private void ActivateTableDesigner()
        {
            TableDesignerProperties props = new TableDesignerProperties();

            props.WithCellSelection = true;
            props.CellSelectionColor = System.Drawing.Color.LightGray;
            props.CellSelectionBorderColor = System.Drawing.Color.Black;
            props.SliderAddMode = true;			// move the borders while shift is pressed.
            props.SliderActivated = true;		// Activate the sliders for adjusting table/cell sizes.
            props.ProcessTABKey = true;			// ProcessTABKey for moving to another cell   
            props.FastResizeMode = true;		// Resize means only resizing "one" cell, no "neighbouring cells" change.

            // Initialize the Tabledesigner for the HtmlEditor
            tableDesigner1.SetTableDesigner(htmlEditor1, props);

            // Activate the tabledesigner
            htmlEditor1.InvokeCommand(tableDesigner1.Commands.Activate);
        }

		/// <summary>
		/// Replaces the href of the document's first style sheet when one exists, so repeated calls
		/// swap one theme sheet in place; with no sheets, a new sheet is created with int.MaxValue
		/// as its index.
		/// </summary>
		public void SetThemeCss(string cssPath)
		{			
			IHTMLStyleSheetsCollection myCollection = Document.GetStyleSheets();
			if(myCollection.Length>0)
			{
			    // Boxed as object because the COM Item call takes a variant index.
			    object index=0;
				((IHTMLStyleSheet) myCollection.Item(index)).SetHref(cssPath);
			}
			else
				Document.CreateStyleSheet(cssPath,int.MaxValue);
						
		}

        /// <summary>
        /// True when the active document answers to the IHTMLDocument6 interface declared at the
        /// end of this class; a null document gives false.
        /// </summary>
        public bool InternetExplorer8_Installed
        {
            get { return Document is IHTMLDocument6; }
        }

	    /// <summary>
	    /// Registers a designer with the document's MSHTML edit services; IDisposable designers are
	    /// recorded for disposal even when the document offers no service provider and nothing gets
	    /// attached.
	    /// </summary>
	    public void SetEditDesigner(IHTMLEditDesigner designer)
        {
            if ((designer is IDisposable) && ((object)designer != this))
            {
                m_DisposableDesigners.Add((IDisposable)designer);
            }

            IOleServiceProvider provider = Document as IOleServiceProvider;
            if (provider != null)
            {
                IntPtr ppvObject;
                Guid gUIDForService = new Guid("3050f7f9-98b5-11cf-bb82-00aa00bdce0b");
                Guid gUIDForType = new Guid("3050f663-98b5-11cf-bb82-00aa00bdce0b");
                // QueryService returns a raw COM pointer; a zero pointer means the service is
                // unavailable, and the method returns without attaching anything.
                provider.QueryService(ref gUIDForService, ref gUIDForType, out ppvObject);

                if (ppvObject == IntPtr.Zero)
                {
                    return;
                }

                // The raw pointer is wrapped as a runtime callable wrapper and cast to
                // IHTMLEditServices, whose AddDesigner adds the designer to the document's
                // designer chain.
                IHTMLEditServices editServices = Marshal.GetObjectForIUnknown(ppvObject) as IHTMLEditServices;
                if (editServices != null)
                {
                    editServices.AddDesigner(designer);
                }

                // Releases the reference that QueryService added, balancing the raw pointer now
                // that the wrapper holds its own.
                Marshal.Release(ppvObject);
            }

        }

		/// <summary>
		/// Reads the caret position through the document's display services; returns false with an
		/// empty point when the document lacks those services or has no caret.
		/// </summary>
		public bool GetCaretLocation(out Point pt)
		{
			mshtml.IDisplayServices serviceDisplay = Document as mshtml.IDisplayServices;
			if(serviceDisplay!=null)
			{
			    mshtml.IHTMLCaret htmlCaret;
				serviceDisplay.GetCaret(out htmlCaret);

			    if (htmlCaret !=null)
			    {
			        mshtml.tagPOINT tp;
			        htmlCaret.GetLocation(out tp, -1);

			        pt = new Point(tp.x,tp.y);
			        return true;
			    }
			}
		    
            pt = new Point();
		    return false;
		}

        /// <summary>
        /// Converts the screen cursor position to client coordinates and tests it against this
        /// control's own bounds, starting at the origin.
        /// </summary>
        public bool IsCursorInside
        {
            get
            {
                Point cursorPosition = PointToClient(Cursor.Position);
                Rectangle rectThis = new Rectangle(Point.Empty, Size);
                return rectThis.Contains(cursorPosition);
            }
        }

        /// <summary>
        /// Raises the wrapped editor's ContentChanged by calling its non-public OnContentChanged
        /// through reflection; Align uses it after changing an attribute.
        /// </summary>
        public void TriggerContentChanged()
        {
            Control.GetType().GetMethod("OnContentChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Control,null);
        }

        /// <summary>
        /// The document currently loaded in the wrapped editor, fetched on every access; several
        /// members call it more than once in a row.
        /// </summary>
        public IHTMLDocument2 Document
        {
            get
            {
                return htmlEditor1.GetActiveDocument(false);
            }
        }

        /// <summary>
        /// Inserts a meta http-equiv X-UA-Compatible element with content IE=edge as the first
        /// child of head, which asks the Internet Explorer engine for its newest document mode.
        /// </summary>
        public void FixHTML5Visualization()
        {
            MetaElement meta = new MetaElement(htmlEditor1);
            meta.Content = "IE=edge";
            meta.HttpEquiv = "X-UA-Compatible";
            // Relies on the document having a head element at index 0 of the tag lookup.
            htmlEditor1.GetElementsByTagName("head")[0].ElementDom.InsertBefore(meta, htmlEditor1.GetElementsByTagName("head")[0].ElementDom.FirstChild);

        }
        /// <summary>
        /// Appends a style element that sets both body overflow directions to auto; the content is
        /// set after the element has been appended to head.
        /// </summary>
        public void FixHiddenScroll()
        {
            StyleElement styleElem = new StyleElement(htmlEditor1);
            htmlEditor1.GetElementsByTagName("head")[0].ElementDom.AppendChild(styleElem);
            styleElem.Content = "body { overflow-x: auto; overflow-y: auto; }";
        }

        #region "Html source utility"
        /// <summary>
        /// Returns the body's inner HTML passed through HtmlFormatter, or an empty string when the
        /// body has none. Quoted text is escaped before formatting and restored afterwards, so
        /// angle brackets inside attribute values survive as they were.
        /// </summary>
        public string GetSource()
        {
            string strText = htmlEditor1.GetBodyElement().InnerHtml;
            if (strText == null)
            {
                return String.Empty;
            }

            StringBuilder sb = new StringBuilder();
            StringWriter writer = new StringWriter(sb);
            HtmlFormatter fmt = new HtmlFormatter();
            // The formatter writes into sb through the StringWriter; the result is read from sb
            // after Format returns.
            fmt.Format(EscapeTagDelimitersInsideQuotes(strText), writer, new HtmlFormatterOptions(' ', 2, 500, true));
            strText = sb.ToString();
            writer.Close();

            return UnescapeTagDelimitersInsideQuotes(strText);
        }

        /// <summary>
        /// Splits on double quotes; odd-indexed pieces lie inside quotes. Inside them "!" is
        /// doubled first and then "&lt;" becomes "!o" and "&gt;" becomes "!c". Example:
        /// a="x&lt;y&gt;!" splits into a=, x&lt;y&gt;!, and an empty piece, and the middle piece
        /// becomes x!oy!c!!.
        /// </summary>
        private string EscapeTagDelimitersInsideQuotes(string text)
        {
            bool inQuotes = false;
            string[] quoteParts = text.Split('\"');
            List<string> newQuoteParts = new List<string>(quoteParts.Length);

            foreach (string s in quoteParts)
            {
                string newString = s;
                if (inQuotes)
                {
                    // The doubling has to come first, or the "!" characters added by the next two
                    // replacements would be doubled too and would not decode back.
                    newString = newString.Replace("!", "!!");
                    newString = newString.Replace("<", "!o");
                    newString = newString.Replace(">", "!c");
                }

                newQuoteParts.Add(newString);
                // Alternates the in-quotes flag for each piece, since every split point is one
                // quote character.
                inQuotes = !inQuotes;
            }

            return String.Join("\"", newQuoteParts.ToArray());
        }

        /// <summary>
        /// Reverses EscapeTagDelimitersInsideQuotes on the pieces that lie between double quotes
        /// and leaves the others untouched.
        /// </summary>
        private string UnescapeTagDelimitersInsideQuotes(string text)
        {
            bool inQuotes = false;
            string[] quoteParts = text.Split('\"');
            List<string> newQuoteParts = new List<string>(quoteParts.Length);

            foreach (string s in quoteParts)
            {
                if (inQuotes)
                {
                    // Splitting on "!" means every later piece directly follows one "!". Example:
                    // x!oy!c!! splits into x, oy, c, an empty piece and another empty piece. oy
                    // gives <y, c gives >, the first empty piece gives "!", and the second is
                    // passed over, giving x<y>!.
                    string[] exclamationParts = s.Split('!');
                    List<string> newExclamationParts = new List<string>(exclamationParts.Length);
                    newExclamationParts.Add(exclamationParts[0]);
                    // An empty piece comes from a doubled "!"; after emitting one "!", the flag
                    // makes the next piece the second half of that pair, so it is copied without
                    // decoding.
                    bool unEscape = true;

                    for (int i = 1; i < exclamationParts.Length; i++)
                    {
                        string newString = exclamationParts[i];
                        if (unEscape)
                        {
                            if (newString.Length == 0)
                            {
                                newString = "!";
                                unEscape = false;
                            }
                            else if (newString[0] == 'o')
                            {
                                newString = '<' + newString.Substring(1);
                            }
                            else if (newString[0] == 'c')
                            {
                                newString = '>' + newString.Substring(1);
                            }
                        }
                        else
                        {
                            unEscape = true;
                        }
                        newExclamationParts.Add(newString);
                    }
                    newQuoteParts.Add(String.Join("", newExclamationParts.ToArray()));
                }
                else
                {
                    newQuoteParts.Add(s);
                }

                // Because quotes are counted on the formatted text, this relies on the formatter
                // keeping the same quote pairing as the escaped input.
                inQuotes = !inQuotes;
            }

            return String.Join("\"", newQuoteParts.ToArray());
        }

        public event System.EventHandler<HtmlSourceEventArgs> SourceChanged;

        /// <summary>
        /// The source is adjusted by FixEmptyParagraphBeforeScript, then written into the body
        /// wrapped in body tags, and SourceChanged subscribers receive the adjusted text rather
        /// than the text passed in.
        /// </summary>
        public void SetSource(string source)
        {
            FixEmptyParagraphBeforeScript(ref source);
            htmlEditor1.GetBodyElement().InnerHtml = "<body>" + source + "</body>";

            if (SourceChanged != null)
            {
                SourceChanged(this, new HtmlSourceEventArgs(source));
            }
        }

        // workaround: an empty paragraph at the beginning of the document followed by a script
        // is replaced by a paragraph holding a non-breaking space

        static void FixEmptyParagraphBeforeScript(ref string source)
        {
            // Leading whitespace is dropped and the checks run step by step: an opening p tag, an
            // optional gap, a closing p tag, another gap, then a script tag, all matched
            // case-insensitively. Example: "  <P> </p>\n<script>x</script>" becomes
            // "<p>&nbsp;</p><script>x</script>"; if any step does not match, source is left as it
            // was.
            string workSource = source.TrimStart();

            if (!workSource.StartsWith("<p>", true, null))
            {
                return;
            }
            // Skips the three characters of the opening tag and any whitespace after it.
            workSource = workSource.Substring(3).TrimStart();

            if (!workSource.StartsWith("</p>", true, null))
            {
                return;
            }
            workSource = workSource.Substring(4).TrimStart();

            if (!workSource.StartsWith("<script", true, null))
            {
                return;
            }
            // Only when all three steps match is source replaced, and what follows it is the
            // trimmed remainder, so the leading whitespace is not kept.
            source = "<p>&nbsp;</p>" + workSource;
        }

        /// <summary>
        /// Case-insensitive equality test; two null strings count as equal.
        /// </summary>
        private static bool IsStatedTag(string tagText, string tagType)
        {
            if (string.Compare(tagText, tagType, true) != 0)
            {
                return false;
            }
            return true;
        }
		#endregion


        #region "Selected element"
        /// <summary>
        /// For a control selection, returns the first selected control, or null when the range is
        /// empty; for text or empty selections, returns the element that contains the text range.
        /// </summary>
        public IHTMLElement SelectedElement
        {
            get
            {
                IHTMLElement selObj = null;
                IHTMLSelectionObject sel = Document.GetSelection();

                if (IsStatedTag(sel.GetSelectionType(), SELECT_TYPE_CONTROL))
                {
                    IHTMLControlRange rngObj = sel.CreateRange() as IHTMLControlRange;

                    if (rngObj != null && rngObj.length > 0)
                    {
                        selObj = rngObj.item(0);
                    }
                }
                else
                {
                    IHTMLTxtRange rng = sel.CreateRange() as IHTMLTxtRange;
                    if (rng != null)
                    {
                        selObj = rng.ParentElement();
                    }
                }

                return selObj;
            }
        }

        /// <summary>
        /// True for both text and empty selections, so an empty selection counts as text for
        /// GetTextRange.
        /// </summary>
        public bool IsTextSelectionType
        {
            get
            {
                IHTMLSelectionObject sel = Document.GetSelection();
                if (IsStatedTag(sel.GetSelectionType(), SELECT_TYPE_TEXT) || IsStatedTag(sel.GetSelectionType(), SELECT_TYPE_NONE))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns 0 until a document exists and the editor is ready; otherwise the number of
        /// selected controls, or 1 when a text or empty selection has a parent element. Exceptions
        /// while building the text range are logged and give 0.
        /// </summary>
        public int SelectedCount
        {
            get
            {
                if (Document != null && htmlEditor1.IsReady)
                {
                    IHTMLSelectionObject sel = Document.GetSelection();

                    // Controlselection
                    if (IsStatedTag(sel.GetSelectionType(), SELECT_TYPE_CONTROL))
                    {
                        IHTMLControlRange cont = GetControlRange(sel);
                        if (cont != null)
                        {
                            return cont.length;
                        }
                    }
                    else
                    {
                        try
                        {
                            IHTMLTxtRange rng = sel.CreateRange() as IHTMLTxtRange;
                            if (rng != null && rng.ParentElement() != null)
                            {
                                return 1; // Text is selected
                            }
                        }
                        catch (Exception e)
                        {
                            ExceptionManager.LogException(e);
                        }
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Return a IHTMLControlRange from the current selection
        /// (Not just the current focus)
        /// </summary>
        public IHTMLControlRange GetControlRange()
        {
            // Gives null for text or empty selections, and also when GetControlRange(sel) fails
            // and logs the failure.
            IHTMLSelectionObject sel = Document.GetSelection();

            if (IsStatedTag(sel.GetSelectionType(), SELECT_TYPE_CONTROL))
            {
                return GetControlRange(sel);
            }
            return null;
        }

        /// <summary>
        /// Works only on control selections; text selections give null whatever the index.
        /// </summary>
        public IHTMLElement SelectedItem(int nIdx)
        {
            // Return the indexed Selected item (Don't forget to check SelectedCount!)
            IHTMLControlRange cont = GetControlRange();
            if (cont != null && nIdx < cont.length)
            {
                return cont.item(nIdx);
            }

            return null;
        }

        /// <summary>
        /// Returns a IHTMLTxtRange from the current selection
        /// (Not just the current focus)
        /// </summary>
        public IHTMLTxtRange GetTextRange()
        {
            // For a control selection, builds a body text range over the first selected control
            // and expands it by one character; gives null when neither kind of range can be made.
            IHTMLSelectionObject sel = Document.GetSelection();

            if (IsTextSelectionType)
            {
                return sel.CreateRange() as IHTMLTxtRange;
            }

            IHTMLControlRange cont = GetControlRange(sel);
            if (cont != null && cont.length > 0)
            {
                IHTMLTxtRange range = ((IHtmlBodyElement)Document.GetBody()).createTextRange();
                range.MoveToElementText(cont.item(0));
                range.Expand("character");
                return range;
            }

            return null;
        }

        /// <summary>
        /// CreateRange can throw, and any exception is logged and turned into null, so callers only
        /// need a null check.
        /// </summary>
        private static IHTMLControlRange GetControlRange(IHTMLSelectionObject selection)
        {
            try
            {
                return selection.CreateRange() as IHTMLControlRange;
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
                return null;
            }
        }
        #endregion


		/// <summary>
		/// Takes a single-character string; longer strings are ignored. Digits 1 to 6 map to the
		/// HtmlFormat members Heading1 to Heading6 through EnumConverter, and any other single
		/// character clears the format to None. Example: "3" becomes Heading3, "0" or "x" becomes
		/// None.
		/// </summary>
		private void SetHeading(string size)
		{
            if (size.Length > 1)
            {
                return;
            }

		   
			if (size[0] >= '1' && size[0] <= '6')
			{		
				HtmlFormat heading = (HtmlFormat)new EnumConverter(typeof(HtmlFormat)).ConvertFromString("Heading" + size);
				htmlEditor1.TextFormatting.SetHtmlFormat(heading);
			}
			else
			{
				htmlEditor1.TextFormatting.SetHtmlFormat(HtmlFormat.None);
			}

		}

		/// <summary>
		/// Runs a command and returns true when it recognised the key. Some commands are matched by
		/// CommandKey identity and others by name only. QueryState decides which commands are
		/// enabled.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{			
            // The plain "Heading" name takes the level from the first parameter; it must be
            // checked before the prefix test below, which would otherwise take its last letter,
            // "g", as the level and clear the format.
            if(cmdKey.Name == "Heading")
			{
                SetHeading(commandData.Parameters[0].ToString());
                return true;
			}
            if (cmdKey.Name.StartsWith("Heading"))
			{
                // For names such as "Heading2" the last character is the level, here "2".
                string size = cmdKey.Name[cmdKey.Name.Length-1].ToString();
				SetHeading(size);
				return true;
			}

            if (cmdKey.Name == "Normal")
            {
                htmlEditor1.TextFormatting.SetHtmlFormat(HtmlFormat.None);
                return true;
            }

            if (cmdKey == CommandKeys.Core.FontName)
			{
                htmlEditor1.TextFormatting.FontName = commandData.Parameters[0].ToString();
			    return true;
			}

            if (cmdKey == CommandKeys.Core.FontSize)
			{
			    // int.Parse throws on a non-numeric parameter; the parsed value is cached so that
			    // GetFontSize reports it right away.
			    m_LastFontSize = int.Parse(commandData.Parameters[0].ToString());
                htmlEditor1.TextFormatting.FontSize = (FontUnit)m_LastFontSize;
			    return true;
			}

            if (cmdKey == CommandKeys.Core.FontColor)
			{
                if (commandData.Parameters.Length >= 1)
                {
                    htmlEditor1.TextFormatting.ForeColor = (Color)commandData.Parameters[0];
                }
                return true;
			}

            if (cmdKey == CommandKeys.Core.BackColor)
			{
			    if (commandData.Parameters.Length>=1)
			    {
                    htmlEditor1.TextFormatting.BackColor = (Color)commandData.Parameters[0];
                }
                return true;
			}

            if (cmdKey == CommandKeys.Core.Copy)
			{
			    htmlEditor1.Copy();
			    return true;
			}
			
            if (cmdKey == CommandKeys.Core.Cut)
			{
			    htmlEditor1.Cut();
			    return true;
			}
			
            if (cmdKey == CommandKeys.Core.Delete)
			{
			    htmlEditor1.Delete();
			    return true;
			}

            if (cmdKey == CommandKeys.Core.Paste)
			{
			    htmlEditor1.Paste();
			    return true;
			}

            // Undo and Redo go through the shared undo manager and then raise SelectionChanged so
            // that toolbar state can be queried again.
            if (cmdKey == CommandKeys.Core.Redo)
			{
                m_undoManager.Redo();
				TriggerSelectionChanged();
				return true;
			}

            if (cmdKey == CommandKeys.Core.Undo)
			{
                m_undoManager.Undo();
				TriggerSelectionChanged();
				return true;
			}

            if (cmdKey == CommandKeys.Core.SelectAll)
			{
                htmlEditor1.Selection.SelectAll();
                return true;
			}
            
            if (cmdKey == CommandKeys.Core.Bold) 
			{
                htmlEditor1.TextFormatting.ToggleBold();
				return true;
			}

            if (cmdKey == CommandKeys.Core.Italic)
			{
                htmlEditor1.TextFormatting.ToggleItalics();
				return true;
			}
			
            if (cmdKey == CommandKeys.Core.Underline)
			{
                htmlEditor1.TextFormatting.ToggleUnderline();
				return true;
			}

            // Alignment commands
		    if (cmdKey == CommandKeys.Core.AlignLeft)
		    {
		        Align("left");
		        return true;
		    }

		    if (cmdKey == CommandKeys.Core.AlignCenter)
		    {
		        Align("center");
		        return true;
		    }

		    if (cmdKey == CommandKeys.Core.AlignRight)
		    {
		        Align("right");
		        return true;
		    }

            // Custom commands //
            if (cmdKey == CommandKeys.IxroRen.ShowBorders)
            {
                // ShowBorders and ShowDetails are toggles; QueryState reports their current value
                // through the Checked flag.
                m_tableManager.BordersVisible = !m_tableManager.BordersVisible;
                return true;
            }

            if (cmdKey == CommandKeys.IxroRen.ShowDetails)
            {
                htmlEditor1.Glyphs.GlyphsVisible = !htmlEditor1.Glyphs.GlyphsVisible;
                return true;
            }

            if (cmdKey.Name == "ViewSource")
            {
                htmlEditor1.Exec(IDM.VIEWSOURCE);
                return true;
            }

            if (cmdKey.Name == "OrderedList")
            {
                htmlEditor1.Document.CreateOrderedList();
                return true;
            }

            if (cmdKey.Name == "UnOrderedList")
            {
                htmlEditor1.Document.CreateUnorderedList();
                return true;
            }

            if (cmdKey.Name == "HorizontalRule")
            {
                htmlEditor1.Document.InsertHorizontalRule();
                return true;
            }

            if (cmdKey.Name == "StrikeThrough")
            {
                htmlEditor1.TextFormatting.ToggleStrikethrough();
                return true;
            }

            if (cmdKey.Name == "SubScript")
            {
                htmlEditor1.TextFormatting.ToggleSubscript();
                return true;
            }

            if (cmdKey.Name == "SuperScript")
            {
                htmlEditor1.TextFormatting.ToggleSuperscript();
                return false;
            }

            if (cmdKey.Name == "RemoveFormat")
            {
                htmlEditor1.Exec(IDM.REMOVEFORMAT);
                return true;
            }

            if (cmdKey.Name == "Indent")
            {
                htmlEditor1.TextFormatting.Indent();
                return true;
            }

            if (cmdKey.Name == "Outdent" || cmdKey.Name == "Unindent")
            {
                htmlEditor1.TextFormatting.UnIndent();
                return true;
            }

// Table //

            if (cmdKey.Name == "InsertRow")
            {
                // The table commands invoke the table designer's commands through the wrapped
                // editor, so the designer must have been activated by ActivateTableDesigner.
                htmlEditor1.InvokeCommand(tableDesigner1.Commands.InsertTableRow);
                return true;
            }

            if (cmdKey.Name == "DeleteRow")
            {
                htmlEditor1.InvokeCommand(tableDesigner1.Commands.DeleteTableRow);
                return true;
            }

            if (cmdKey.Name == "InsertColumn")
            {
                htmlEditor1.InvokeCommand(tableDesigner1.Commands.InsertTableColumn);
                return true;
            }

            if (cmdKey.Name == "DeleteColumn")
            {
                htmlEditor1.InvokeCommand(tableDesigner1.Commands.DeleteTableColumn);
                return true;
            }

            if (cmdKey.Name == "SplitCell")
            {
                htmlEditor1.InvokeCommand(tableDesigner1.Commands.SplitHorizontal);
                return true;
            }

            if (cmdKey.Name == "MergeCells")
            {
                htmlEditor1.InvokeCommand(tableDesigner1.Commands.MergeCells);
                return true;
            }

// Print //
            if (cmdKey == CommandKeys.Core.Print)
			{
			    htmlEditor1.PrintImmediately();
			    return true;
			}

            if (cmdKey == CommandKeys.Core.PrintPreview)
            {
                htmlEditor1.PrintWithPreview();
                return true;
            }

            // An unrecognised key returns false so the caller can try another command target.
            return false;
        }

        /// <summary>
        /// Cut and Paste check the wrapped editor's CanCut and CanPaste first and quietly do
        /// nothing when the operation is unavailable.
        /// </summary>
        public void Cut()
        {
            if (htmlEditor1.CanCut)
            {
                htmlEditor1.Cut();
            }
        }


        public void Paste()
        {
            if (htmlEditor1.CanPaste)
            {
                htmlEditor1.Paste();
            }
        }
                        
		/// <summary>
		/// Starts from SelectedElement and walks up through the parents to the first element whose
		/// align attribute read does not give DBNull, and sets only that element's align. If none
		/// is found, nothing changes and no content change is signalled.
		/// </summary>
		private void Align(string value)
		{
			IHTMLElement currentSelection = SelectedElement;
            object[] attribValue2 = new object[1];

			while (currentSelection != null)
			{
				// GetAttribute fills attribValue2 in place; the same array is reused at each level
				// of the walk.
				currentSelection.GetAttribute("align", 1, attribValue2);
				if (attribValue2[0] != DBNull.Value)
				{
					currentSelection.SetAttribute("align", value, 0);
					break;
				}
					
				currentSelection = currentSelection.GetParentElement();
			}
			
			if (currentSelection != null)
			{
				TriggerContentChanged();
			}
		}
		#region "GetState"

        /// <summary>
        /// Maps the current block format to an index: 0 for None, N for a HeadingN format, and -1
        /// for any other format. If the last character is not a digit, TryParse leaves 0.
        /// </summary>
        private int GetFormatIndex()
        {
            HtmlFormat heading = htmlEditor1.TextFormatting.GetHtmlFormat();
            if (heading == HtmlFormat.None)
            {
                return 0;
            }

            if (heading.ToString().StartsWith("Heading"))
            {
                string value = heading.ToString();
                int index;
                int.TryParse(value.Substring(value.Length - 1, 1), out index);
                return index;
            }

            return -1;
        }

		/// <summary>
		/// Reads the font name only when the selection's HTML is plain text, with no leading
		/// "&lt;"; any exception, or a selection that starts with markup, gives an empty string.
		/// </summary>
		public string GetFontName()
		{
            try
            {
                if (htmlEditor1.Selection.Html != null && !htmlEditor1.Selection.Html.StartsWith("<"))
                {
                    return htmlEditor1.TextFormatting.FontName;
                }
            }
            catch
            {
            }
            return "";
		}

		/// <summary>
		/// A size cached by Exec takes precedence; otherwise the size is read from a plain-text
		/// selection, and -1 means unknown, including when an exception was swallowed.
		/// </summary>
		public int GetFontSize()
		{
		    if (m_LastFontSize > 0)
		    {
                return m_LastFontSize;
		    }

            try
            {
                if (htmlEditor1.Selection.Html != null && !htmlEditor1.Selection.Html.StartsWith("<"))
                {
                    return (int)htmlEditor1.TextFormatting.FontSize;
                }
            }
            catch
            {
            }
            return -1;
		}

        /// <summary>
        /// Fills state for a command and returns true when the key was recognised. Editing commands
        /// are disabled while ReadOnly is set; Copy, SelectAll, ViewSource, the two toggles, Print
        /// and PrintPreview do not depend on it.
        /// </summary>
        public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
		{
            try
            {
                // Heading entries report the current level from GetFormatIndex as their value, for
                // example 2 for a Heading2 block.
                if (cmdKey.Name.StartsWith("Heading"))
                {
                    state.Enable(!ReadOnly);
                    state.Value = GetFormatIndex();
                    return true;
                }

                if (cmdKey.Name == "Normal")
                {
                    state.Enable(!ReadOnly);
                    return true;
                }

                if (cmdKey == CommandKeys.Core.FontName)
                {
                    state.Value = GetFontName();
                    state.Enable((!ReadOnly && htmlEditor1.TextFormatting.CanSetFontName));
                    return true;
                }

                if (cmdKey == CommandKeys.Core.FontSize)
                {
                    state.Value = GetFontSize().ToString();
                    state.Enable((!ReadOnly && htmlEditor1.TextFormatting.CanSetFontSize));
                    return true;
                }

                if (cmdKey == CommandKeys.Core.FontColor)
                {
                    if (htmlEditor1.Selection.Html != null && !htmlEditor1.Selection.Html.StartsWith("<"))
                    {
                        state.Value = htmlEditor1.TextFormatting.ForeColor;
                    }
                    state.Enable((!ReadOnly && htmlEditor1.TextFormatting.CanSetForeColor));
                    return true;
                }

                if (cmdKey == CommandKeys.Core.BackColor)
                {
                    if (htmlEditor1.Selection.Html != null && !htmlEditor1.Selection.Html.StartsWith("<"))
                    {
                        state.Value = htmlEditor1.TextFormatting.BackColor;
                    }
                    state.Enable((!ReadOnly && htmlEditor1.TextFormatting.CanSetBackColor));
                    return true;
                }

                if (cmdKey == CommandKeys.Core.Copy)
                {
                    state.Enable(htmlEditor1.CanCopy);
                    return true;
                }

                if (cmdKey == CommandKeys.Core.Cut)
                {
                    state.Enable(!ReadOnly && htmlEditor1.CanCut);
                    return true;
                }

                if (cmdKey == CommandKeys.Core.Delete)
                {
                    state.Enable(!ReadOnly && htmlEditor1.CanDelete);
                    return true;
                }

                if (cmdKey == CommandKeys.Core.Paste)
                {
                    state.Enable((!ReadOnly && htmlEditor1.CanPaste));
                    return true;
                }

                if (cmdKey == CommandKeys.Core.Redo) 
                {
                    state.Enable(!ReadOnly && htmlEditor1.CanRedo);
                    return true;
                }

                if (cmdKey == CommandKeys.Core.Undo)
                {
                    state.Enable(!ReadOnly && htmlEditor1.CanUndo);
                    return true;
                }

                if (cmdKey == CommandKeys.Core.SelectAll)
                {
                    state.State = CommandState.Enabled;
                    return true;
                }

                if (cmdKey == CommandKeys.Core.Bold)
                {
                    state.Enable(!ReadOnly);
                    return true;
                }

                if (cmdKey == CommandKeys.Core.Italic) 
                {
                    state.Enable(!ReadOnly);
                    return true;
                }

                if (cmdKey == CommandKeys.Core.Underline) 
                {
                    state.Enable(!ReadOnly);
                    return true;
                }

                if (cmdKey == CommandKeys.Core.AlignLeft || cmdKey == CommandKeys.Core.AlignCenter || cmdKey == CommandKeys.Core.AlignRight)
                {
                    state.Enable(!ReadOnly);
                    return true;
                }


                if (cmdKey == CommandKeys.IxroRen.ShowBorders)
                {
                    state.Checked = m_tableManager.BordersVisible;
                    state.State = CommandState.Enabled;
                    return true;
                }

                if (cmdKey == CommandKeys.IxroRen.ShowDetails)
                {
                    state.Checked = htmlEditor1.Glyphs.GlyphsVisible;
                    state.State = CommandState.Enabled;
                    return true;
                }

                if (cmdKey.Name == "ViewSource")
                {
                    state.State = CommandState.Enabled;	// IDM_VIEWSOURCE is exec only
                    return true;
                }

                if (cmdKey.Name == "OrderedList" || cmdKey.Name == "UnOrderedList" || cmdKey.Name == "HorizontalRule")
                {
                    // List and rule insertion also need a selection of some kind and a document
                    // that can accept inserted HTML.
                    bool isSelectionNotNoneType = htmlEditor1.Selection.SelectionType != HtmlSelectionType.None;
                    state.Enable(!ReadOnly && isSelectionNotNoneType && htmlEditor1.Document.CanInsertHtml);
                    return true;
                }

                if (cmdKey.Name == "StrikeThrough" || cmdKey.Name == "SubScript" || cmdKey.Name == "SuperScript" || cmdKey.Name == "RemoveFormat")
                {
                    state.Enable(!ReadOnly);
                    return true;
                }

                if (cmdKey.Name == "Indent")
                {
                    state.Enable(!ReadOnly && htmlEditor1.TextFormatting.CanIndent);
                    return true;
                }

                if (cmdKey.Name == "Outdent" || cmdKey.Name == "Unindent")
                {
                    state.Enable(!ReadOnly && htmlEditor1.TextFormatting.CanUnindent);
                    return true;
                }

                // Table //
                if (cmdKey.Name == "InsertRow")
                {
                    state.Enable(!ReadOnly && tableDesigner1.GetFormatter(htmlEditor1).CanDeleteTableRow);
                    return true;
                }

                if (cmdKey.Name == "DeleteRow")
                {
                    state.Enable(!ReadOnly && tableDesigner1.GetFormatter(htmlEditor1).CanDeleteTableRow);
                    return true;
                }

                if (cmdKey.Name == "InsertColumn")
                {
                    state.Enable(!ReadOnly && tableDesigner1.GetFormatter(htmlEditor1).CanDeleteTableColumn);
                    return true;
                }

                if (cmdKey.Name == "DeleteColumn")
                {
                    state.Enable(!ReadOnly && tableDesigner1.GetFormatter(htmlEditor1).CanDeleteTableColumn);
                    return true;
                }

                if (cmdKey.Name == "SplitCell")
                {
                    state.Enable(!ReadOnly && tableDesigner1.GetFormatter(htmlEditor1).CanSplitHorizontal);
                    return true;
                }

                if (cmdKey.Name == "MergeCells")
                {
                    state.Enable(!ReadOnly && tableDesigner1.GetFormatter(htmlEditor1).CanDeleteTableRow);
                    return true;
                }

                if (cmdKey == CommandKeys.Core.Print || cmdKey == CommandKeys.Core.PrintPreview)
                {
                    state.State = CommandState.Enabled;
                    return true;
                }
            }
            catch
            {
                // Any exception while querying disables the command but still reports it as
                // handled, so no other target is asked.
                state.State = CommandState.Disabled;
                return true;
            }

			// Reached only for keys that none of the branches above recognise.
			return false;
		}
		#endregion

        /// <summary>
        /// Writes the body at once when the editor is ready and clears undo history; otherwise the
        /// HTML is held in m_desiredHtml until DocumentCreated. A later call before that point
        /// replaces the held HTML.
        /// </summary>
        public void SetInnerHtml(string html)
        {
            if (htmlEditor1.IsReady)
            {
                Document.GetBody().SetInnerHTML(html);
                ResetUndoStack();
            }
            else
            {
                m_desiredHtml = html;
            }
        }

        /// <summary>
        /// Clears the shared undo manager's stack so that content loaded by code cannot be undone
        /// by the user.
        /// </summary>
        public void ResetUndoStack()
        {
            m_undoManager.ResetUndoStack();
        }

        /// <summary>
        /// A full round trip: formats the current body with GetSource and writes it back with
        /// SetSource, which also raises SourceChanged.
        /// </summary>
        public void ReloadNow()
        {
            SetSource(GetSource());
        }

        /// <summary>
        /// Created on the first ReloadDelayed call; a Windows Forms timer, so its Tick runs on the
        /// UI thread.
        /// </summary>
        private System.Windows.Forms.Timer m_ReloadTimer;
        private DateTime m_ReloadTime;
        /// <summary>
        /// Restarts the countdown on every call, so a burst of calls leads to a single reload one
        /// delay after the last call. Example: calls at 0 ms and 300 ms with a 500 ms delay give
        /// one reload at about 800 ms. The Windows Forms timer rejects intervals below 1 with an
        /// exception.
        /// </summary>
        public void ReloadDelayed(int delayMilliseconds)
        {
            if (m_ReloadTimer == null)
            {
                m_ReloadTimer = new System.Windows.Forms.Timer();
                m_ReloadTimer.Tick += new EventHandler(ReloadTimerTick);
            }

            lock (m_ReloadTimer)
            {
                DateTime newTime = DateTime.Now.AddMilliseconds(delayMilliseconds);
                if (m_ReloadTimer.Enabled)
                {
                    // A running countdown is stopped so that the new delay replaces it instead of
                    // adding a second reload.
                    m_ReloadTimer.Stop();
                }

                // After the stop above, Enabled is false, so this branch runs on every call.
                if (!m_ReloadTimer.Enabled)
                {
                    m_ReloadTime = newTime;
                    m_ReloadTimer.Interval = delayMilliseconds;
                    m_ReloadTimer.Start();
                }
            }
        }

        /// <summary>
        /// The timer is stopped before reloading, which makes each countdown fire only once.
        /// </summary>
        private void ReloadTimerTick(object sender, EventArgs e)
        {
            m_ReloadTimer.Stop();
            ReloadNow();
        }

	    /// <summary>
	    /// Passes the zoom ratio straight to the wrapped editor.
	    /// </summary>
	    public void Zoom(decimal ratio)
		{
			this.htmlEditor1.Zoom(ratio);
		}

        #region Royalty
        /// <summary>
        /// Calls the wrapped editor's non-public InvokeHtmlElementChanged through reflection,
        /// passing the element and the change type.
        /// </summary>
        public void FireHtmlElementChanged(IHTMLElement elem, HtmlElementChangedType changeType)
        {
            htmlEditor1.GetType().GetMethod("InvokeHtmlElementChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(htmlEditor1, new object[] { elem, changeType });
        }
        /// <summary>
        /// Unlike GetSource, returns the wrapped editor's raw HTML with no formatting or escaping.
        /// </summary>
        public string GetRawHtml()
        {
            return htmlEditor1.GetRawHtml();
        }

        /// <summary>
        /// Returns the wrapped editor's undo stack of the given name; this is separate from the
        /// ComplexUndoManager that Exec uses.
        /// </summary>
        public IUndoStack GetUndoManager(string name)
        {
            return htmlEditor1.GetUndoManager(name);
        }
        #endregion

        /// <summary>
        /// Read-only pass-through of the wrapped editor's horizontal scroll offset.
        /// </summary>
        public int HorizontalScrollPosition
        {
            get { return htmlEditor1.HorizontalScrollPosition; }
        }

	    /// <summary>
	    /// Calls the wrapped editor's Undo directly, bypassing the shared undo manager that the
	    /// Undo command uses.
	    /// </summary>
	    public void Undo()
	    {
	        htmlEditor1.Undo();
	    }

	    /// <summary>
	    /// Reaches through reflection into the editor's private drop target and sets its converter
	    /// info to Both, so a drop accepts either data format; it depends on the private field
	    /// names _dropTarget and _converterInfo.
	    /// </summary>
	    public void PrepareManualDrop()
	    {
	        object editor = htmlEditor1;

	        const BindingFlags privateBinding = BindingFlags.Instance | BindingFlags.NonPublic;
            object dropTarget = editor.GetType().GetField("_dropTarget", privateBinding).GetValue(editor);
            
            // For desktop DataObjectConverterInfo.HtmlFragment 
            // For HTML5 DataObjectConverterInfo.UriList   
            
            dropTarget.GetType().GetField("_converterInfo", privateBinding).SetValue(dropTarget, DataObjectConverterInfo.Both);
        }

	    ///////////////////////
	    // IHTMLDocumment6 //
	    /// PRSR_NEW_PARSER ///
	    ///////////////////////

	    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch),                        
	     Guid("30510417-98b5-11cf-bb82-00aa00bdce0b")]
	    public interface IHTMLDocument6
	    {
		    // DOCUMENTMODE
            [DispId(1104)]
		    object documentMode { get; }
	    }	

	    ///////////////////////
	    // IHTMLDocumment7 //
	    /// HEAD AS PROPERTY ///
	    ///////////////////////

	    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch),                        
	     Guid("305104b8-98b5-11cf-bb82-00aa00bdce0b")]
	    public interface IHTMLDocument7
	    {
		    // HEAD
            [DispId(1138)]
		    object head { get; }
	    }	
    }
}
