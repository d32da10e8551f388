/*
 * Implements a label for the design surface: a user-painted control that can show a transparent
 * background, with its settings kept in a ControlProperties bag built on the "FORMTEXT"
 * definition. A LabelPropertiesAdapter is created on first use. It moves values between that bag,
 * the control and form elements, and its PropertyChanged event is forwarded to the editor as a
 * document change, so SetEditor must run before the adapter reports any change. Painting reads the
 * "Wrap" and "HorizontalAlignment" properties and draws the text inside the border. It then draws
 * the border with RectControl.DrawBorder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common;
using System.Drawing.Imaging;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.WinEditor.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using System.Drawing.Text;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Framework.Objects;
using System.ComponentModel.Design;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.CustomTypes;
using System.Security.Policy;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.WinEditor.Controls.Windows
{
    public class LabelControl : Control, IDesignControl, IElementVisitable
    {
        /// <summary>
        /// Defaults to BorderStyle.None, so the text uses the whole client area and no border is
        /// drawn until a style is set.
        /// </summary>
        private BorderStyle m_BorderStyle;
        private int m_BorderWidth = 1;

        /// <summary>
        /// Readonly and assigned at construction, so it is non-null for the life of the control.
        /// </summary>
        protected readonly PropertiesObject m_Properties = new ControlProperties("FORMTEXT", "Label", "TextBlock");

        /// <summary>
        /// Created lazily by GetAdapter; reading Properties also calls GetAdapter, so any access to
        /// the bag through that property ensures the adapter exists.
        /// </summary>
        private PropertiesAdapter m_Adapter;
        /// <summary>
        /// Set only by SetEditor and used when the adapter reports a property change.
        /// </summary>
        private BaseEditor m_Editor;

        public LabelControl()
            : base()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true); //Set the background color transparent                        
            // With Opaque set, WinForms skips erasing the background, so OnPaint is the only
            // painter; it fills only when BackColor is not transparent.
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            // Every change reported by the bag only invalidates the control; values are pushed
            // onto the control by UpdateControl, not here.
            m_Properties.PropertyValueChanged += new PropertyValueChangedHandler(m_Properties_PropertyValueChanged);
        }

        //Called after insert-from-menu
        public bool InitializeControlIfNeeded()
        {
            // Pushes the current bag values onto the control through the adapter, which creates
            // the adapter if needed; it always reports success.
            UpdateControl();
            return true;
        }

        void m_Properties_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
        {
            // Only schedules a repaint, so OnPaint re-reads "Wrap" and "HorizontalAlignment" from
            // the bag.
            Invalidate();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;

                cp.ExStyle |= 0x20; //Set the background color transparent

                return cp;
            }
        }

        /// <summary>
        /// Matching is case-sensitive: "left", "center" and "right" map to Near, Center and Far,
        /// while null, "Left" or any other value falls back to Near.
        /// </summary>
        private StringAlignment GetStringAlignment(string align)
        {
            switch (align)
            {
                case "left":
                    return StringAlignment.Near;
                case "center":
                    return StringAlignment.Center;
                case "right":
                    return StringAlignment.Far;
            }
            return StringAlignment.Near;
        }

        public int BorderWidth
        {
            get { return m_BorderWidth; }
            set
            {
                m_BorderWidth = value;
                // Redraw is used instead of a plain Invalidate so the area around the control
                // repaints as well.
                Redraw();
            }
        }

        public BorderStyle BorderStyle
        {
            get { return m_BorderStyle; }
            set
            {
                m_BorderStyle = value;
                Redraw();
            }
        }

        private void Redraw()
        {
            // The net move is zero: a control at X = 10 goes to 9 and straight back to 10, and the
            // two location changes drive the repaint.
            Invalidate();
            Location = new Point(Location.X - 1, Location.Y);
            Location = new Point(Location.X + 1, Location.Y); //to force a repaint
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // inavlidate the IDesignControl children (panels and ifelses) because the movement of controls over them
            FormControlHelper.InvalidateFrontControls(this);

            Graphics gfx = e.Graphics;

            // The client rectangle from the origin; the fill uses it whole, while the text area
            // below may be shrunk.
            Rectangle r = new Rectangle(Point.Empty, this.Size);

            if (BackColor != Color.Transparent)
            {
                using (Brush brush = new SolidBrush(this.BackColor))
                {
                    gfx.FillRectangle(brush, r);
                }
            }

            if (this.Text != null && this.Font != null)
            {
                bool wrap = m_Properties.GetPropertyValue<bool>("Wrap");
                string alignment = m_Properties.GetPropertyValue<string>("HorizontalAlignment");

                if (BorderStyle != BorderStyle.None)
                {
                    // Inset is the border width plus 3 pixels on each side: with BorderWidth 2, a
                    // 100 x 30 label draws its text in a 90 x 20 box at (5, 5).
                    int border = BorderWidth + 3;
                    r.Inflate(-border, -border);
                }

                Jalnora.Common.Helpers.Strings.TextMetrics.DrawText(gfx, this.Font, this.Text, r.Location, r.Size, wrap, GetStringAlignment(alignment), this.ForeColor);
            }

            // The border is drawn last, over the full client rectangle rather than the inset one,
            // so it sits on top of the fill and text; for BorderStyle.None, DrawBorder draws
            // nothing.
            RectControl.DrawBorder(gfx, new Rectangle(Point.Empty, this.Size), BorderStyle, BorderWidth, this.ForeColor);
        }

        protected IDesignerHost Host
        {
            // Requires the control to be sited; the designer host is fetched from the site's
            // services on every read.
            get { return (IDesignerHost)Site.GetService(typeof(IDesignerHost)); }
        }

        public virtual void Accept(IElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        #region Properties

        /// <summary>
        /// Stores the editor for change notification and stamps its KB object onto the bag through
        /// Properties, which also ensures the adapter exists.
        /// </summary>
        public void SetEditor(BaseEditor editor)
        {
            this.m_Editor = editor as BaseEditor;

            //Dirty control
            Properties.SetKBObjectProperty(editor.Object);

            if (editor is IFormPartEditor)
                m_Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
        }

        /// <summary>
        /// This hides Control.Name rather than overriding it, so setting Name through a
        /// Control-typed reference skips the copy into the bag.
        /// </summary>
        public string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
                // Uses the indexer, the bag's normal setter, unlike the silent copy made in
                // OnControlLoaded.
                this.m_Properties["Name"] = value;
            }
        }

        #region ISerializableControl Members

        public string PropertiesSerialization
        {
            get
            {
                return this.m_Properties.SerializeToXml();
            }
            set
            {
                // The bag is replaced from XML first; only then are the new values pushed onto the
                // control.
                this.m_Properties.DeserializeFromXml(value);
                UpdateControl();
            }
        }

        public PropertiesObject Properties
        {
            get
            {
                // Called only for its side effect: the adapter and its change handler are in place
                // before anyone edits the bag.
                GetAdapter();

                return m_Properties;
            }
        }

        #endregion

        #endregion

        public IDesignControl ParentControl
        {
            get
            {
                // Walks up the parent chain past plain containers and returns the nearest
                // IDesignControl ancestor, or null if there is none.
                for (Control parent = this.Parent; parent != null; parent = parent.Parent)
                {
                    if (parent is IDesignControl)
                        return parent as IDesignControl;
                }

                return null;
            }
        }        

        #region IControl Members

        public void OnControlAdded()
        {
        }

        public bool OnControlAdding()
        {
            return true;
        }

        public void OnControlLoaded()
        {
            // Copies the current control name into the bag with the silent setter, not through the
            // Name setter.
            Properties.SilentSetPropertyValue("Name", Name);

            PropertiesAdapter ctrlAdapter = GetAdapter();
            if (ctrlAdapter != null)
                ctrlAdapter.OnControlLoaded();
        }

        public void DoDefaultAction()
        {
        }

        #endregion

        #region PropertiesSync

        /// <summary>
        /// Subclasses can override this to supply a different adapter; GetAdapter calls it once per
        /// control.
        /// </summary>
        protected virtual PropertiesAdapter CreateAdapter()
        {
            return new LabelPropertiesAdapter(this, m_Properties);
        }

        PropertiesAdapter GetAdapter()
        {
            if (m_Adapter == null)
            {
                m_Adapter = CreateAdapter();
                // The handler is attached once, when the adapter is created, so each change raises
                // exactly one notification.
                m_Adapter.PropertyChanged += new EventHandler(m_Adapter_PropertyChanged);
            }

            return m_Adapter;
        }

        void m_Adapter_PropertyChanged(object sender, EventArgs e)
        {
            // Every change the adapter reports marks the editor's document as changed, using the
            // editor stored by SetEditor.
            m_Editor.DocumentChanged(null);
        }

        public void UpdateFromElement(FormElement element)
        {
            GetAdapter().UpdateFromElement(element);
        }

        public void UpdateElement(FormElement element)
        {
            if (m_Properties != null)
            {
                GetAdapter().UpdateElement(element);
            }
        }

        public void UpdateControl()
        {
            if (m_Properties != null)
                GetAdapter().UpdateControl();
        }

        #endregion

        #region IDesignControl Members

        /// <summary>
        /// A label accepts no children; controls passed in are ignored.
        /// </summary>
        public void AddChild(IDesignControl control)
        {
        }

        #endregion

    }
}
