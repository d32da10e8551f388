/*
 * Implements a rectangle for the design surface: a user-painted control with optional
 * transparency, a fill color and a border, whose settings live in a ControlProperties bag on the
 * "FORMRECT" definition. Like the label control, it syncs through an adapter created on first use,
 * here a RectPropertiesAdapter, whose change events mark the editor's document as changed. Its
 * static DrawBorder also draws the label's border and supports FixedSingle and hand-drawn Fixed3D
 * styles. On Windows-type forms the drawn area is inset by half a text grid cell on each side. A
 * transparent rectangle is kept behind the other controls by RectPropertiesAdapter.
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
    public class RectControl : Control, IDesignControl, IElementVisitable
    {
        /// <summary>
        /// Defaults to BorderStyle.None, so no border is drawn until a style is set.
        /// </summary>
        private BorderStyle m_BorderStyle;
        private int m_BorderWidth = 1;

        protected readonly PropertiesObject m_Properties = new ControlProperties("FORMRECT", "Rect", "Rectangle");

        private PropertiesAdapter m_Adapter;
        private BaseEditor m_Editor;

        public RectControl()
            : base()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true); //Set the background color transparent                        
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            // Back and fore color changes both go through Redraw, so the area around the control
            // repaints too, not only the control.
            this.BackColorChanged += new EventHandler(RectControl_ColorChanged);
            this.ForeColorChanged += new EventHandler(RectControl_ColorChanged);
        }

        void RectControl_ColorChanged(object sender, EventArgs e)
        {
            Redraw();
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

        //Called after insert-from-menu
        public bool InitializeControlIfNeeded()
        {
            // After insertion, the rectangle only has its stacking order adjusted; property values
            // are not pushed here.
            RectPropertiesAdapter.MoveToBackIfTransparent(this);

            return true;
        }

        public int BorderWidth
        {
            get { return m_BorderWidth; }
            set
            {
                m_BorderWidth = value;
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
            Invalidate();
            // The net move is zero: X = 10 goes to 9 and back to 10, and these location changes
            // are what force the repaint.
            Location = new Point(Location.X - 1, Location.Y);
            Location = new Point(Location.X + 1, Location.Y); //to force a repaint
        }
        
        /// <summary>
        /// Only FixedSingle and Fixed3D draw anything; None and any other style leave the graphics
        /// unchanged.
        /// </summary>
        public static void DrawBorder(Graphics g, Rectangle r, BorderStyle style, int width, Color color)
        {
            if (style == BorderStyle.FixedSingle)
            {
                using (Pen p = new Pen(color, width))
                {
                    // Inset alignment keeps a wide pen inside r: a 3-pixel border on a 50 x 20
                    // rectangle stays within those bounds instead of straddling the edge.
                    p.Alignment = PenAlignment.Inset;
                    g.DrawRectangle(p, r);
                }
            }
            else if (style == BorderStyle.Fixed3D)
            {
                // Fixed3D ignores the width and draws a sunken frame from four 1-pixel pens,
                // starting with a darker outer line on the left and top edges.
                using (Pen p = new Pen(SystemColors.ControlDark, 1))
                {
                    g.DrawLine(p, r.Left, r.Bottom - 1, r.Left, r.Top);
                    g.DrawLine(p, r.Left, r.Top, r.Right - 1, r.Top);
                }

                using (Pen p = new Pen(SystemColors.ControlDarkDark, 1))
                {
                    // The darkest line sits one pixel inside the first, on the same left and top
                    // edges.
                    g.DrawLine(p, r.Left + 1, r.Bottom - 2, r.Left + 1, r.Top + 1);
                    g.DrawLine(p, r.Left + 1, r.Top + 1, r.Right - 2, r.Top + 1);
                }

                using (Pen p = new Pen(SystemColors.ControlLightLight, 1))
                {
                    // Light lines go on the bottom and right at r.Bottom and r.Right, which are Y
                    // + Height and X + Width, one pixel past the rectangle's last row and column.
                    g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                    g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                }

                using (Pen p = new Pen(SystemColors.ControlLight, 1))
                {
                    // The second light line sits one pixel inside the first.
                    g.DrawLine(p, r.Left + 1, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                    g.DrawLine(p, r.Right - 1, r.Top + 1, r.Right - 1, r.Bottom - 1);
                }
            }
        }
        
        protected override void OnPaint(PaintEventArgs e)
        {
            // inavlidate the IDesignControl children (panels and ifelses) because the movement of controls over them
            FormControlHelper.InvalidateFrontControls(this);

            Graphics gfx = e.Graphics;

            Rectangle r = new Rectangle(Point.Empty, this.Size);

            // "FormType" is compared as text with the Windows enum name; it is set by SetEditor.
            // If a grid cell were 8 x 16, the rectangle would shrink by 4 pixels left and right
            // and 8 top and bottom.
            if (FormType.Windows.ToString().Equals(Properties["FormType"]))
                r.Inflate(-FormClass.TextGridSize.Width / 2, -FormClass.TextGridSize.Height / 2);
            else
            {
                // Otherwise the rectangle shrinks by one pixel, because DrawRectangle covers Width
                // + 1 pixels. A 100-pixel-wide control then gets its right edge at x = 99, its
                // last visible column.
                r.Width--;
                r.Height--;
            }

            if (BackColor != Color.Transparent)
            {
                using (Brush brush = new SolidBrush(this.BackColor))
                {
                    gfx.FillRectangle(brush, r);
                }
            }

            // The border uses the same reduced rectangle as the fill, so it frames the filled area
            // exactly.
            DrawBorder(gfx, r, BorderStyle, BorderWidth, this.ForeColor);
        }

        protected IDesignerHost Host
        {
            get { return (IDesignerHost)Site.GetService(typeof(IDesignerHost)); }
        }

        public virtual void Accept(IElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        #region Properties

        public void SetEditor(BaseEditor editor)
        {
            // Stored so that adapter change events can mark the document as changed.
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
                this.m_Properties.DeserializeFromXml(value);
                UpdateControl();
            }
        }

        public PropertiesObject Properties
        {
            get
            {
                // Called only for its side effect: the adapter and its change handler are in place
                // before the bag is used.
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
                // Returns the nearest IDesignControl ancestor, skipping plain containers, or null
                // if there is none.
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
            // Copies the control name into the bag with the silent setter.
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
            return new RectPropertiesAdapter(this, m_Properties);
        }

        PropertiesAdapter GetAdapter()
        {
            if (m_Adapter == null)
            {
                m_Adapter = CreateAdapter();
                m_Adapter.PropertyChanged += new EventHandler(m_Adapter_PropertyChanged);
            }

            return m_Adapter;
        }

        void m_Adapter_PropertyChanged(object sender, EventArgs e)
        {
            // Uses the editor stored by SetEditor, so SetEditor has to run before the adapter
            // reports a change.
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
        /// A rectangle accepts no children; controls passed in are ignored.
        /// </summary>
        public void AddChild(IDesignControl control)
        {
        }

        #endregion
    }
}
