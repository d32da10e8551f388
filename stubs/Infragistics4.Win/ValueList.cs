// Stand-in for Infragistics.Win.ValueList, ValueListItem, ValueListItemsCollection and the value list owner and
// drawing types (Infragistics4.Win.dll): the items of a combo, each a data value with the text shown for it.
using System;
using System.Collections.Generic;

namespace Infragistics.Win
{
    public class ValueListItem
    {
        /// <summary>Which of the application's style settings the item takes even where it sets its own.</summary>
        public string ForceApplyResources { get; set; }

        public ValueListItem() { }
        public ValueListItem(object dataValue) : this(dataValue, null) { }
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }
        string m_DisplayText;
        public string DisplayText
        {
            get { return m_DisplayText ?? (DataValue != null ? DataValue.ToString() : string.Empty); }
            set { m_DisplayText = value; }
        }
        public object Tag { get; set; }
        public Appearance Appearance { get; } = new Appearance();
        public int Index { get; internal set; } = -1;

        public override string ToString()
        {
            return DisplayText;
        }
    }

    /// <summary>The items in order; every change is told to the owner (a combo shows them).</summary>
    public class ValueListItemsCollection : System.Collections.ObjectModel.Collection<ValueListItem>
    {
        public event EventHandler Changed;

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(dataValue, null);
        }

        public ValueListItem Insert(int index, object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            Insert(index, item);
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            foreach (ValueListItem item in items) Add(item);
        }

        public ValueListItem[] All
        {
            get { ValueListItem[] all = new ValueListItem[Count]; CopyTo(all, 0); return all; }
        }

        protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); Renumber(); }
        protected override void RemoveItem(int index) { Items[index].Index = -1; base.RemoveItem(index); Renumber(); }
        protected override void SetItem(int index, ValueListItem item) { base.SetItem(index, item); Renumber(); }
        protected override void ClearItems() { foreach (ValueListItem i in Items) i.Index = -1; base.ClearItems(); Renumber(); }

        void Renumber()
        {
            for (int i = 0; i < Count; i++) Items[i].Index = i;
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class ValueList : IValueList
    {
        public ValueList() { }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public ValueListSortStyle SortStyle { get; set; }
        public string Key { get; set; }
        /// <summary>Normal, or owner drawn: DrawValueListItem (and MeasureValueListItem for variable heights) draw the items.</summary>
        public System.Windows.Forms.DrawMode DrawMode { get; set; }
        public DropDownListAlignment DropDownListAlignment { get; set; }
        /// <summary>The editor or control that shows the list now.</summary>
        public IValueListOwner Owner { get; set; }
        /// <summary>Gives the most recently used items, shown first.</summary>
        public IMRUListProvider MRUListProvider { get; set; }
        public event DrawValueListItemEventHandler DrawValueListItem;
        public event MeasureValueListItemEventHandler MeasureValueListItem;

        internal void OnDrawValueListItem(DrawValueListItemEventArgs e) { if (DrawValueListItem != null) DrawValueListItem(this, e); }
        internal void OnMeasureValueListItem(MeasureValueListItemEventArgs e) { if (MeasureValueListItem != null) MeasureValueListItem(this, e); }
    }

    /// <summary>A list of items an editor drops down.</summary>
    public interface IValueList
    {
        ValueListItemsCollection ValueListItems { get; }
    }

    /// <summary>What shows a value list: its control, images, and the look its items take by default.</summary>
    public interface IValueListOwner
    {
        System.Windows.Forms.Control Control { get; }
        System.Windows.Forms.ImageList ImageList { get; }
        void ResolveValueListAppearance(ref AppearanceData appData, AppearancePropFlags flags);
    }

    public interface IMRUListProvider
    {
        bool SupportsMRUList { get; }
        System.Collections.IList MRUList { get; }
    }

    public enum DropDownListAlignment { Default, Left, Right, Center }

    public class DrawValueListItemEventArgs : EventArgs
    {
        public DrawValueListItemEventArgs(System.Windows.Forms.DrawItemEventArgs drawItemEventArgs, ValueListItem item, AppearanceData resolvedAppearance)
        {
            DrawItemEventArgs = drawItemEventArgs;
            ValueListItem = item;
            ResolvedAppearance = resolvedAppearance;
            DoDefaultDrawing = true;
        }

        public System.Windows.Forms.DrawItemEventArgs DrawItemEventArgs { get; private set; }
        public ValueListItem ValueListItem { get; private set; }
        public AppearanceData ResolvedAppearance { get; private set; }
        public bool DoDefaultDrawing { get; set; }
    }

    public class MeasureValueListItemEventArgs : EventArgs
    {
        public MeasureValueListItemEventArgs(System.Windows.Forms.MeasureItemEventArgs measureItemEventArgs, ValueListItem item, AppearanceData resolvedAppearance)
        {
            MeasureItemEventArgs = measureItemEventArgs;
            ValueListItem = item;
            ResolvedAppearance = resolvedAppearance;
            DoDefaultMeasuring = true;
        }

        public System.Windows.Forms.MeasureItemEventArgs MeasureItemEventArgs { get; private set; }
        public ValueListItem ValueListItem { get; private set; }
        public AppearanceData ResolvedAppearance { get; private set; }
        public bool DoDefaultMeasuring { get; set; }
    }

    public delegate void DrawValueListItemEventHandler(object sender, DrawValueListItemEventArgs e);
    public delegate void MeasureValueListItemEventHandler(object sender, MeasureValueListItemEventArgs e);
}
