// Stand-in for Infragistics.Win.UltraWinListBar (Infragistics4.Win.UltraWinListBar.dll): a list bar of groups whose
// selected group shows its items, one row each. The rows are UI elements (an item area holding the item's
// element) that a creation filter may replace; a click goes to the element under the mouse.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinListBar
{
    public enum Style { Default, LargeIcons, SmallIcons }

    public class Item : KeyedSubObjectBase
    {
        public Item() { }
        public Item(string key, string text) { Key = key; Text = text; }
        public string Text { get; set; }
    }

    public class ItemsCollection : List<Item>
    {
        public Item Add(string key, string text) { Item item = new Item(key, text); Add(item); return item; }
        public Item[] All { get { return ToArray(); } }
    }

    public class Group : KeyedSubObjectBase
    {
        public Group() { }
        /// <summary>The designer's constructor: an empty group, keyed and named later.</summary>
        public Group(bool fromDesigner) { }
        public Group(string key, string text) { Key = key; Text = text; }
        internal UltraListBar Owner;
        public string Text { get; set; }
        /// <summary>The group's own style; Default takes the bar's.</summary>
        public Style Style { get; set; }
        public ItemsCollection Items { get; } = new ItemsCollection();
        public bool Selected
        {
            get { return Owner != null && Owner.SelectedGroup == this; }
            set { if (value && Owner != null) Owner.SelectedGroup = this; }
        }
    }

    public class GroupsCollection : List<Group>
    {
        readonly UltraListBar m_Owner;
        internal GroupsCollection(UltraListBar owner) { m_Owner = owner; }
        public new void Add(Group group) { group.Owner = m_Owner; base.Add(group); m_Owner.Invalidate(); }
        public Group Add(string key, string text) { Group group = new Group(key, text); Add(group); return group; }
        public new void Clear() { base.Clear(); m_Owner.SelectedGroup = null; }
    }

    public class GroupItemAreaUIElement : UIElement
    {
        public GroupItemAreaUIElement(UIElement parent, Rectangle rect, Group group) : base(parent, rect, parent.Control, group) { }
    }

    public class ItemUIElement : UIElement
    {
        public ItemUIElement(UIElement parent, Rectangle rect, Item item) : base(parent, rect, parent.Control, item) { Item = item; }
        public Item Item { get; private set; }
    }

    public class UltraListBar : Control, ISupportInitialize
    {
        Group m_Selected;
        UIElement m_Root;

        public UltraListBar()
        {
            Groups = new GroupsCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public GroupsCollection Groups { get; private set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ItemAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public Style DefaultStyle { get; set; }
        public bool GroupHeadersVisible { get; set; } = true;
        public bool ShowContextMenus { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public IUIElementCreationFilter CreationFilter { get; set; }

        public Group SelectedGroup
        {
            get { return m_Selected ?? (Groups.Count > 0 ? Groups[0] : null); }
            set { m_Selected = value; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Builds the elements of the selected group's rows; the creation filter works on each item area.</summary>
        UIElement CreateElements()
        {
            UIElement root = new UIElement(null, ClientRectangle, this, this);
            Group group = SelectedGroup;
            if (group == null) return root;
            int top = GroupHeadersVisible ? Font.Height + 6 : 0;
            int height = ((group.Style == Style.Default ? DefaultStyle : group.Style) == Style.LargeIcons ? 40 : Font.Height + 6);
            foreach (Item item in group.Items)
            {
                GroupItemAreaUIElement area = new GroupItemAreaUIElement(root, new Rectangle(0, top, ClientSize.Width, height), group);
                if (CreationFilter == null || !CreationFilter.BeforeCreateChildElements(area))
                {
                    new ItemUIElement(area, area.Rect, item);
                    if (CreationFilter != null) CreationFilter.AfterCreateChildElements(area);
                }
                top = area.Rect.Bottom;
            }
            return root;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            m_Root = CreateElements();
            e.Graphics.Clear(Appearance.BackColor.IsEmpty ? SystemColors.Window : Appearance.BackColor);
            if (GroupHeadersVisible && SelectedGroup != null)
                TextRenderer.DrawText(e.Graphics, SelectedGroup.Text, Font, new Rectangle(0, 0, ClientSize.Width, Font.Height + 6), ForeColor, SystemColors.Control);
            Paint(e.Graphics, m_Root);
        }

        void Paint(Graphics g, UIElement element)
        {
            string text = element is TextUIElement ? ((TextUIElement)element).Text : element is ItemUIElement ? ((ItemUIElement)element).Item.Text : null;
            if (text != null) TextRenderer.DrawText(g, text, Font, element.Rect, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            foreach (UIElement child in element.ChildElements) Paint(g, child);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            UIElement hit = (m_Root ?? CreateElements()).ElementFromPoint(e.Location);
            if (hit != null) hit.RaiseElementClick();
        }
    }
}
