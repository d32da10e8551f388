// Stand-in for Infragistics.Win.EmbeddableEditorBase, EditorWithCombo and FontNameEditor (Infragistics4.Win.dll): an
// editor that a tool or cell hosts in a Windows Forms control while its value is edited; the combo editor drops down
// its value list (owner drawn when the list asks for it) and takes the item picked; the font name editor lists the
// installed font families.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public abstract class EmbeddableEditorBase
    {
        object m_Value;

        /// <summary>The control the value is edited in while the editor is in edit mode; null otherwise.</summary>
        public Control EditControl { get; set; }

        /// <summary>Whether the editor's control has the focus.</summary>
        public bool Focused { get { return EditControl != null && EditControl.Focused; } }

        public event EventHandler ValueChanged;

        public object Value
        {
            get { return m_Value; }
            set
            {
                if (Equals(m_Value, value)) return;
                m_Value = value;
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }
    }

    public class EditorWithCombo : EmbeddableEditorBase, IValueListOwner
    {
        IValueList m_ValueList = new ValueList();

        public virtual IValueList ValueList { get { return m_ValueList; } set { m_ValueList = value ?? new ValueList(); } }
        public ImageList ImageList { get; set; }
        Control IValueListOwner.Control { get { return EditControl; } }

        /// <summary>The list's MRU provider gives most recently used items.</summary>
        protected bool HasMRUList
        {
            get
            {
                ValueList list = ValueList as ValueList;
                return list != null && list.MRUListProvider != null && list.MRUListProvider.SupportsMRUList;
            }
        }

        /// <summary>The edit control's font and colours.</summary>
        public virtual void ResolveValueListAppearance(ref AppearanceData appData, AppearancePropFlags flags)
        {
            Control control = EditControl;
            if ((flags & AppearancePropFlags.FontData) != 0 && control != null)
            {
                appData.FontData.Name = control.Font.Name;
                appData.FontData.SizeInPoints = control.Font.SizeInPoints;
            }
            if ((flags & AppearancePropFlags.ForeColor) != 0) appData.ForeColor = control != null ? control.ForeColor : SystemColors.WindowText;
            if ((flags & AppearancePropFlags.BackColor) != 0) appData.BackColor = control != null ? control.BackColor : SystemColors.Window;
        }

        /// <summary>Drops the value list down below the edit control; the item picked becomes the value. False with no control or no items.</summary>
        protected virtual bool DoDropDown()
        {
            IValueList source = ValueList;
            Control control = EditControl;
            if (control == null || source == null || source.ValueListItems.Count == 0) return false;
            ValueList list = source as ValueList;
            if (list != null) list.Owner = this;
            ListBox box = new ListBox { IntegralHeight = false, Width = Math.Max(control.Width, 150), Height = 200 };
            if (list != null && list.DrawMode != DrawMode.Normal)
            {
                box.DrawMode = list.DrawMode;
                box.MeasureItem += (s, e) =>
                {
                    AppearanceData data = ItemAppearance((ValueListItem)box.Items[e.Index]);
                    MeasureValueListItemEventArgs args = new MeasureValueListItemEventArgs(e, (ValueListItem)box.Items[e.Index], data);
                    list.OnMeasureValueListItem(args);
                };
                box.DrawItem += (s, e) =>
                {
                    if (e.Index < 0) return;
                    ValueListItem item = (ValueListItem)box.Items[e.Index];
                    DrawValueListItemEventArgs args = new DrawValueListItemEventArgs(e, item, ItemAppearance(item));
                    list.OnDrawValueListItem(args);
                    if (!args.DoDefaultDrawing) return;
                    e.DrawBackground();
                    TextRenderer.DrawText(e.Graphics, item.DisplayText, e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                };
            }
            foreach (ValueListItem item in source.ValueListItems) box.Items.Add(item);
            ToolStripDropDown dropDown = new ToolStripDropDown();
            dropDown.Items.Add(new ToolStripControlHost(box) { AutoSize = false, Size = box.Size });
            box.Click += (s, e) =>
            {
                ValueListItem picked = box.SelectedItem as ValueListItem;
                if (picked != null) Value = picked.DataValue;
                dropDown.Close();
            };
            dropDown.Show(control, new Point(0, control.Height));
            return true;
        }

        AppearanceData ItemAppearance(ValueListItem item)
        {
            AppearanceData data = new AppearanceData();
            ResolveValueListAppearance(ref data, AppearancePropFlags.FontData | AppearancePropFlags.ForeColor | AppearancePropFlags.BackColor);
            if (!string.IsNullOrEmpty(item.Appearance.FontData.Name)) data.FontData.Name = item.Appearance.FontData.Name;
            if (item.Appearance.FontData.SizeInPoints > 0) data.FontData.SizeInPoints = item.Appearance.FontData.SizeInPoints;
            data.Image = item.Appearance.Image;
            return data;
        }
    }

    public class FontNameEditor : EditorWithCombo
    {
        ValueList m_Fonts;

        /// <summary>Each name is drawn in its own font.</summary>
        public bool ShowFontNamesInFont { get; set; } = true;
        /// <summary>A mark is drawn beside TrueType fonts.</summary>
        public bool ShowFontTypeIndicator { get; set; }

        /// <summary>The installed font families, by name.</summary>
        public override IValueList ValueList
        {
            get
            {
                if (m_Fonts == null)
                {
                    m_Fonts = new ValueList();
                    using (InstalledFontCollection fonts = new InstalledFontCollection())
                        foreach (FontFamily family in fonts.Families) m_Fonts.ValueListItems.Add(family.Name);
                }
                return m_Fonts;
            }
            set { base.ValueList = value; }
        }
    }
}
