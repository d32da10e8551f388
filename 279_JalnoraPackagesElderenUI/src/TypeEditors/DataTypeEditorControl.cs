/*
 * Drop-down editor for choosing a data type in a property grid. DataTypeUITypeEditor.EditValue
 * builds a DataTypeEditorControl with a validity filter taken from the property's resolver, calls
 * Start with a context prepared by DataTypeEditorCache, shows the control as a drop-down and reads
 * Value back once it closes. The control takes the standard values from the property's converter,
 * drops invalid ones, groups the rest by category with one toolbar button per category, and can
 * filter the view by All, by one category, or by Recently Used. Recent choices are kept as (data
 * type, description) pairs in a static set, shared by every control with the same TValue. A left
 * click, a double click or Enter on an item records it as recent, stores it as the value and
 * closes the drop-down.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.UI.Common.CustomTypes;
using Jalnora.Elderen.UI.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using VisualHint.SmartPropertyGrid.JalnoraUI;
using GenexusTypeExtension = Jalnora.Elderen.UI.Common.CustomTypes.ElderenTypeExtension;
using PropertyManager = Jalnora.Common.Properties.PropertyManager;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class DataTypeEditorControl<TValue> : UserControl, ISizeable
		where TValue: IDataType
	{
		private TValue m_value;
		private string m_valueDescription;
		private ListViewItem m_valueItem;
		private List<TValue> m_stdValues;
		private IWindowsFormsEditorService m_editService;
		/// <summary>
		/// Each category seen so far, mapped to its toolbar button, its items and its list group;
		/// filled by InsertNode and reused by the filter buttons.
		/// </summary>
		private readonly Dictionary<DataTypeCategory, CategoryDetails> m_Categories = new Dictionary<DataTypeCategory, CategoryDetails>();
		/// <summary>
		/// Only filled in LoadTree when the recent set already had entries; otherwise btnRecent is
		/// hidden.
		/// </summary>
		private CategoryDetails m_RecentDetails;
		private IComparer m_ListSorter;
		private readonly Func<TValue, bool> m_IsValid;
		private const int MAX_RECENTLY_USED = 10;

		private IContainer components;
		private ListView listView;
		private ImageList imageList;
		private ToolStrip toolStrip1;
		private ToolStripButton btnAll;
		private ColumnHeader columnHeader1;
		private ToolStripButton btnRecent;

		public DataTypeEditorControl(Func<TValue, bool> isValid)
		{
			InitializeComponent();
			listView.MouseDoubleClick += OnNodeSelected;
			listView.MouseClick += OnNodeSelected;
			listView.KeyPress += listView_KeyPress;

			listView.SmallImageList = imageList;
			// Fills imageList so that the position of each image equals the index returned by
			// GetImageIndex.
			foreach (int c in Enum.GetValues(typeof(GenexusTypeExtension.BasicImages)))
				RefreshImages(c);

			toolStrip1.ImageList = imageList;
			btnRecent.Image = Images.Recent;

			m_IsValid = isValid;
		}

		/// <summary>
		/// Makes sure position idx exists. With Count 3 and idx 5, image 0 is added at positions 3
		/// and 4, then image 5 at position 5; an idx below Count adds nothing.
		/// </summary>
		private void RefreshImages(int idx)
		{
			while (idx > imageList.Images.Count)
			{
				imageList.Images.Add(GenexusTypeExtension.GetImage(0));
			}

			if (idx == imageList.Images.Count)
				imageList.Images.Add(GenexusTypeExtension.GetImage(idx));
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			ShowCurrentValue();
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			// Ignores proposedSize and reports the current size.
			return this.Size;
		}

		private void listView_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r' && listView.SelectedItems.Count == 1)
			{
				OnValueSelected(listView.SelectedItems[0]);
			}
		}

		/// <summary>
		/// Starts the initial loading of data
		/// </summary>
		public void Start(ITypeDescriptorContext context, IWindowsFormsEditorService edSvc, object value)
		{
			m_editService = edSvc;
			// Must run before the control loads, because OnLoad selects m_valueItem, which is set
			// further down; value must be a TValue or the cast throws.
			m_value = (TValue)value;
			LoadStdValues(context);
			LoadTree(PropertyContextHelper.GetModel(context));
		}

		private void LoadStdValues(ITypeDescriptorContext context)
		{
			m_stdValues = new List<TValue>();
			TypeConverter converter = context.PropertyDescriptor.Converter;
			// Each standard value must be a TValue, or the cast in this loop throws.
			foreach (TValue stdValue in converter.GetStandardValues(context))
				m_stdValues.Add(stdValue);
		}

		/// <summary>
		/// Loads all the data type information and places it into the internal tree view.
		/// </summary>
		/// <param name="model"></param>
		private void LoadTree(KBModel model)
		{
			// The list opens in Recently Used mode only when an earlier drop-down already recorded
			// a choice.
			bool isRecentChecked = (s_recents.Count > 0);
			if (isRecentChecked)
			{
				m_RecentDetails.Items = new List<ListViewItem>();
				m_RecentDetails.Button = btnRecent;
				m_RecentDetails.Group = new ListViewGroup(btnRecent.Text);
			}

			// Items are matched to the current value by this text plus the data type, not by
			// reference (see IsCurrentValue).
			m_valueDescription = m_value.GetDescription(model);

			listView.Items.Clear();

			List<string> order = new List<string>();
			ListViewItem selectedValue = null;

			foreach (TValue stdValue in m_stdValues)
			{
				// Rejected values get no item, and a category whose values are all rejected gets
				// no button.
				if (!m_IsValid(stdValue)) { continue; }
				int idx = stdValue.GetImageIndex();

				ListViewItem newNode = new ListViewItem(stdValue.GetDescription(model));
				newNode.Tag = stdValue;
				newNode.ImageIndex = idx;

				InsertNode(newNode, order);

				if (selectedValue == null && IsCurrentValue(newNode))
				{
					selectedValue = newNode;
				}

				// A recent entry matches on both data type and displayed text.
				if (isRecentChecked &&
					s_recents.Contains(new RecentValue(stdValue.DataType, newNode.Text)))
				{
					m_RecentDetails.Items.Add(newNode);
				}
			}

			m_ListSorter = new CategoryFirstNodeSorter(order);
			if (isRecentChecked)
			{
				AddRecentlyUsed(m_value.DataType, m_valueDescription);

				// Needed because the loop above compared against the recent set before the current
				// value was added to it.
				if (selectedValue != null && !m_RecentDetails.Items.Contains(selectedValue))
				{
					m_RecentDetails.Items.Add(selectedValue);
				}

				// Reorders the recent items to follow the enumeration order of s_recents by
				// swapping each match into slot newValueIdx. Items [B, A] with recents A, B: A is
				// found at 1 and swapped to 0, giving [A, B]; B is then found at 1 and stays. The
				// slot advances even when a recent entry has no matching item.
				int newValueIdx = 0;
				foreach (RecentValue recent in s_recents)
				{
					for (int i = newValueIdx; i < m_RecentDetails.Items.Count; i++)
					{
						ListViewItem item = m_RecentDetails.Items[i];
						if (item.Text != recent.Description) { continue; }
						TValue recentValue = (TValue)item.Tag;
						if (recentValue.DataType != recent.DataType) { continue; }

						if (i > newValueIdx)
						{
							// swap
							m_RecentDetails.Items[i] = m_RecentDetails.Items[newValueIdx];
							m_RecentDetails.Items[newValueIdx] = item;
						}

						break;
					}
					newValueIdx++;
				}

				LoadRecents();
			}
			else
			{
				// Every item is already in the list through InsertNode, so only sorting is applied
				// here.
				listView.ListViewItemSorter = m_ListSorter;
				m_valueItem = selectedValue;
				btnRecent.Visible = false;
			}

			// A width of -1 makes the column fit its longest item.
			listView.Columns[0].Width = -1;
		}

		/// <summary>
		/// Inserts a tree node into the all tree creating categories as needed
		/// </summary>
		private void InsertNode(ListViewItem node, List<string> order)
		{
			DataTypeCategory category = ((TValue)node.Tag).TypeCategory;
			int catIcon = category.GetImageIndex();
			
			CategoryDetails details;
			// The first item of a category creates its checked button, its group and its details,
			// so the order of buttons and the order list both follow first appearance.
			if (!m_Categories.TryGetValue(category, out details))
			{
				ToolStripButton button = new ToolStripButton();
				button.ToolTipText = category.Description;
				button.ImageIndex = catIcon;
				button.CheckState = CheckState.Checked;
				button.Tag = category;
				button.Click += btnCat_Click;
				toolStrip1.Items.Add(button);

				order.Add(category.Description);
				List<ListViewItem> items = new List<ListViewItem>();
				ListViewGroup group = new ListViewGroup(category.Description);
				listView.Groups.Add(group);

				details = new CategoryDetails() { Button = button, Items = items, Group = group };
				m_Categories.Add(category, details);
			}

			node.Group = details.Group;
			details.Items.Add(node);
			listView.Items.Add(node);
		}

		private void OnNodeSelected(object sender, MouseEventArgs e)
		{
			// Both MouseClick and MouseDoubleClick are routed here, so one left click already
			// commits.
			if (e.Button == MouseButtons.Left)
			{
				ListViewItem item = listView.GetItemAt(e.X, e.Y);
				if (item != null)
					OnValueSelected(item);
			}
		}

		private void OnValueSelected(ListViewItem item)
		{
			Object tag = item?.Tag;
			if (tag is TValue value)
			{
				AddRecentlyUsed(value.DataType, item.Text);

				m_value = value;
				// Closing the drop-down returns control to DropDownControl in EditValue, which
				// then reads Value.
				m_editService.CloseDropDown();
			}
		}

		private static void AddRecentlyUsed(eDBType dataType, string description)
		{
			s_recents.Add(new RecentValue(dataType, description));
			// Adds the entry, then trims the set to MAX_RECENTLY_USED entries.
			s_recents.ShrinkTo(MAX_RECENTLY_USED);
		}

		/// <summary>
		/// Value equality on data type and description, so Contains finds entries built from fresh
		/// items.
		/// </summary>
		private class RecentValue
		{
			public RecentValue(eDBType dataType, string description)
			{
				DataType = dataType;
				Description = description;
			}

			public eDBType DataType { get; }
			public string Description { get; }

			public override bool Equals(object obj)
			{
				return obj is RecentValue other &&
					DataType == other.DataType &&
					Description == other.Description;
			}

			public override int GetHashCode()
			{
				return DataType.GetHashCode() ^ Description.GetHashCode();
			}
		}

		public Object Value
		{
			get { return m_value; }
		}

		int ISizeable.Width
		{
			get { return Width; }
			set { Width = value; }
		}

		/// <summary>
		/// Static inside a generic class, so each closed TValue type has its own set, kept across
		/// drop-downs.
		/// </summary>
		private static LRUSet<RecentValue> s_recents = new LRUSet<RecentValue>();

		private void btnAll_Click(object sender, EventArgs e)
		{
			// Does nothing when All is already checked; otherwise checks every category button and
			// shows all categories sorted.
			if (btnAll.Checked) { return; }
			btnRecent.Checked = false;
			foreach (CategoryDetails details in m_Categories.Values)
			{
				details.Button.Checked = true;
			}
			btnAll.Checked = true;
			LoadNodes(m_Categories.Values);
		}

		private void btnCat_Click(object sender, EventArgs e)
		{
			ToolStripButton button = sender as ToolStripButton;
			if (button != null)
			{
				DataTypeCategory category = button.Tag as DataTypeCategory;
				if (category != null)
				{
					// When the view is already filtered, clicking the shown category does nothing;
					// from the All view, where every button is checked, a click narrows the list
					// to that one category.
					if (button.Checked && !btnAll.Checked) { return; }

					btnRecent.Checked = false;
					btnAll.Checked = false;
					foreach (KeyValuePair<DataTypeCategory, CategoryDetails> pair in m_Categories)
						pair.Value.Button.Checked = (pair.Key == category);

					LoadNodes( new[] { m_Categories[category] } );
				}
			}
		}

		private void btnRecent_Click(object sender, EventArgs e)
		{
			LoadRecents();
		}

		private void LoadRecents()
		{
			btnRecent.Checked = true;
			btnAll.Checked = false;
			foreach (KeyValuePair<DataTypeCategory, CategoryDetails> pair in m_Categories)
				pair.Value.Button.Checked = false;

			// Unsorted, so the order set up in LoadTree is kept.
			LoadNodes(new[] { m_RecentDetails }, false);
		}

		private void LoadNodes(IEnumerable<CategoryDetails> categories, bool sortNodes = true)
		{
			ListViewItem selected = null;
			listView.Items.Clear();
			// The stored groups are added back and each item's Group is set again, so one item can
			// move between its category group and the recent group.
			listView.Groups.Clear();
			if (!sortNodes)
			{
				// Both the sort order and the sorter are cleared so that items stay in the order
				// they are added.
				listView.Sorting = SortOrder.None;
				listView.ListViewItemSorter = null;
			}
			
			foreach (CategoryDetails details in categories)
			{
				listView.Groups.Add(details.Group);
				foreach (ListViewItem item in details.Items)
				{
					item.Group = details.Group;
					listView.Items.Add(item);
					if (selected == null && IsCurrentValue(item))
						selected = item;
				}
			}

			listView.Columns[0].Width = -1;
			if (sortNodes)
			{
				listView.ListViewItemSorter = m_ListSorter;
			}
			// The first item matching the current value becomes the selection, and it is scrolled
			// into view.
			m_valueItem = selected;
			ShowCurrentValue();
		}

		private void ShowCurrentValue()
		{
			if (m_valueItem != null)
			{
				listView.SelectedItems.Clear();
				m_valueItem.Selected = true;
				m_valueItem.Focused = true;
				m_valueItem.EnsureVisible();
			}
		}

		private bool IsCurrentValue(ListViewItem node)
		{
			if (node.Text != m_valueDescription)
				return false;
			// Text is checked first; the data type then tells apart items that show the same text.
			return ((TValue)node.Tag).DataType == m_value.DataType;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.listView = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.imageList = new ImageList(this.components);
			this.toolStrip1 = new ToolStrip();
			this.btnRecent = new ToolStripButton();
			this.btnAll = new ToolStripButton();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView
			// 
			this.listView.Alignment = ListViewAlignment.Left;
			this.listView.AutoArrange = false;
			this.listView.BorderStyle = BorderStyle.None;
			this.listView.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
			this.listView.Dock = DockStyle.Fill;
			this.listView.HeaderStyle = ColumnHeaderStyle.None;
			this.listView.HideSelection = false;
			this.listView.LabelWrap = false;
			this.listView.Location = new Point(0, 0);
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.Size = new Size(200, 225);
			this.listView.TabIndex = 0;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 25;
			// 
			// imageList
			// 
			this.imageList.ColorDepth = ColorDepth.Depth32Bit;
			this.imageList.ImageSize = new Size(16, 16);
			this.imageList.TransparentColor = Color.Transparent;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = DockStyle.Bottom;
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnRecent, this.btnAll });
			this.toolStrip1.Location = new Point(0, 225);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new Padding(5, 0, 1, 0);
			this.toolStrip1.Size = new Size(200, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnRecent
			// 
			this.btnRecent.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnRecent.ImageTransparentColor = Color.Magenta;
			this.btnRecent.Name = "btnRecent";
			this.btnRecent.Size = new Size(23, 22);
			this.btnRecent.Text = "Recently Used";
			this.btnRecent.TextImageRelation = TextImageRelation.ImageAboveText;
			this.btnRecent.Click += new EventHandler(this.btnRecent_Click);
			// 
			// btnAll
			// 
			this.btnAll.Checked = true;
			this.btnAll.CheckState = CheckState.Checked;
			this.btnAll.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnAll.ImageTransparentColor = Color.Magenta;
			this.btnAll.Name = "btnAll";
			this.btnAll.Size = new Size(30, 22);
			this.btnAll.Text = "[✱]";
			this.btnAll.ToolTipText = "All";
			this.btnAll.Click += new EventHandler(this.btnAll_Click);
			// 
			// DataTypeEditorControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.listView);
			this.Controls.Add(this.toolStrip1);
			this.MinimumSize = new Size(200, 250);
			this.Name = "DataTypeEditorControl";
			this.Size = new Size(200, 250);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private class CategoryFirstNodeSorter : IComparer
		{
			public CategoryFirstNodeSorter(List<string> order)
			{
				this.order = order;
			}

			/// <summary>
			/// Items of the same category compare by text, ordinal and case-insensitive. Items of
			/// different categories compare by the first-seen position of their category: with
			/// order [X, Y], an X item against a Y item gives 0 - 1 = -1, so X items come first.
			/// </summary>
			int IComparer.Compare(object x, object y)
			{
				ListViewItem node1 = (ListViewItem)x;
				ListViewItem node2 = (ListViewItem)y;
				TValue value1 = (TValue)node1.Tag;
				TValue value2 = (TValue)node2.Tag;

				if (value1.TypeCategory == value2.TypeCategory)
				{
					return StringComparer.OrdinalIgnoreCase.Compare(node1.Text, node2.Text);
				}
				else
				{
					int v1 = order.IndexOf(value1.TypeCategory.Description);
					int v2 = order.IndexOf(value2.TypeCategory.Description);
					return v1 - v2;
				}
			}

			private List<string> order;
		}

		/// <summary>
		/// A struct: a copy from TryGetValue still shares the same Items list, so adding to it
		/// updates the stored entry.
		/// </summary>
		private struct CategoryDetails
		{
			public ToolStripButton Button;
			public List<ListViewItem> Items;
			public ListViewGroup Group;
		}
	}

	/// <summary>
	/// TypeEditor control for editing Genexus data types.
	/// </summary>
	public class DataTypeUITypeEditor<TValue> : UITypeEditor, ISizeable, IAutocompleteValuesProvider
		where TValue: IDataType
	{
		#region Overrides

		/// <summary>
		/// Returns value unchanged when provider is null or it offers no editor service.
		/// context.PropertyDescriptor must be a PropertySpecDescriptor or the cast throws. When the
		/// user closes without picking, control.Value is still the value passed to Start.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (provider != null)
			{
				IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				// edSvc can be null when no editor service is available
				if (edSvc == null)
				{
					return value;
				}
				PropertyManager.PropertySpecDescriptor context2 = (PropertyManager.PropertySpecDescriptor)context.PropertyDescriptor;
				IValidResolver resolver = context2.Definition.ValidResolver;
				// Falls back to the manager when the edited instance is not a property bag.
				IPropertyBag bag = context.Instance as IPropertyBag ?? context2.Manager;
				using (DataTypeEditorControl<TValue> control = new DataTypeEditorControl<TValue>(
					dt => resolver.IsValid(bag, dt)))
				{
					// The stored width is used only when it is larger than the minimum: with a
					// minimum of 200, a stored 0 gives 200 and a stored 320 gives 320.
					if (control.MinimumSize.Width < m_controlWidth)
					{
						control.Width = m_controlWidth;
					}
					else
					{
						control.Width = control.MinimumSize.Width;
					}					
					control.Start(DataTypeEditorCache.PrepareContext(context), edSvc, value);
					// The same key is read before the drop-down is shown and written after it
					// closes, with the width already set above.
					ConfigurationHelper.GetUserSettingSize("DataTypeSelector", control);
					edSvc.DropDownControl(control);
					ConfigurationHelper.SetUserSettingSize("DataTypeSelector", control);
					value = control.Value;
				}
			}
			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			if (e?.Context != null)
			{
				Object value = e.Value;
				if (value is TValue dataType)
				{
					using (Image typeImage = GenexusTypeExtension.GetImage(dataType.GetImageIndex()))
					{
						if (typeImage != null)
						{
							// Centers a smaller icon in the cell: a bounds width of 20 and an icon
							// 16 wide give an X offset of 2.
							Rectangle image = e.Bounds;
							if (typeImage.Width < image.Width)
							{
								image.Width = typeImage.Width;
								image.X += (e.Bounds.Width - image.Width) / 2;
							}
							if (typeImage.Height < image.Height)
							{
								image.Height = typeImage.Height;
								image.Y += (e.Bounds.Height - image.Height) / 2;
							}

							e.Graphics.DrawImageUnscaledAndClipped(typeImage, image);
						}
					}
				}
			}

			base.PaintValue(e);
		}

		/// <summary>
		/// Width used for the control in the next EditValue call.
		/// </summary>
		public int Width
		{
			get { return m_controlWidth; }
			set { m_controlWidth = value; }
		}

		public IEnumerable<string> GetAutocompleteValues(ITypeDescriptorContext context)
		{
			// Lists the converter's standard values as strings; the converter must implement
			// IDataTypeConverter<TValue>.
			foreach (TValue value in (context.PropertyDescriptor.Converter as IDataTypeConverter<TValue>).GetStandardValues(context))
			{
				yield return value.ToString();
			}
		}

		#endregion

		private int m_controlWidth;
	}
}
