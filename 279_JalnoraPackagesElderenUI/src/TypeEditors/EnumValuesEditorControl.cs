/*
 * A modal WinForms dialog for editing a list of EnumValue entries (name, description, value,
 * image) in an owner-drawn ListViewEx with in-place cell editors. The Values setter fills the
 * grid, with each row's Tag holding its EnumValue, and keeps a clone for change detection.
 * ValuesOwner supplies the data type, length, decimals and sign, which decide how each cell is
 * validated and which editor it opens. Cell edits go through SubItemBeginEditing and
 * SubItemEndEditing, which write the trimmed text onto the EnumValue, mark the row dirty and
 * revalidate every row; errors disable OK unless BackCompatibility is set. Rows added by Insert
 * stay in m_Defaults until an edit commits them, and GridToValues drops them when it rebuilds the
 * list in grid order on OK or when the user agrees to save on close. Window size and column widths
 * are kept in a static array shared by all instances, read from user settings once and written
 * back at application exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Linq;

using Jalnora.Common;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Controls.Editors.CustomListView;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.UI.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.UI.Common.Controls;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	// 580's namespace ListViewEx would hide the list view class of that name.
	using ListViewEx = Jalnora.Common.Controls.Editors.CustomListView.ListViewEx;
	using Images = Jalnora.Elderen.UI.Resources.Images;
	/// <summary>
	/// Set TypedObject before Values: the Values setter validates at once, and IsValidValue accepts
	/// anything while ValuesOwner is null.
	/// </summary>
	public class EnumValuesEditorControl : Form
	{
		/// <summary>
		/// Shared by all instances: [0] width and [1] height of the form, then the widths of the
		/// name, description, value and image columns, all in DPI-scaled pixels.
		/// </summary>
		private static int[] positionMemoryData;
		private ITypedObject m_owner;
		protected EnumValues m_values;
		/// <summary>
		/// Single in-place text editor for name, description and value cells, created in
		/// InitEditors rather than by the designer.
		/// </summary>
		protected TextBox m_textBox;
		/// <summary>
		/// Index of the column whose editor is open, or -1 when none is.
		/// </summary>
		protected int m_currentSubItem = -1;
		/// <summary>
		/// Row whose cell editor is open; set when editing begins, cleared when it ends, and read
		/// by the Tab/arrow handlers and by image selection.
		/// </summary>
		protected ListViewItem m_currentEditing;
		/// <summary>
		/// Rows inserted or edited in this session; MarkDirty gives each of them that has no
		/// warning icon the image at index 0.
		/// </summary>
		protected List<ListViewItem> m_modifiedItems = new List<ListViewItem>();
		protected bool m_hasErrors;
		/// <summary>
		/// Counter from which GetDefaultValue builds new values; starts at 0.
		/// </summary>
		protected int m_valueCounter;
		/// <summary>
		/// Counter for default names; GetDefaultName advances it past names already taken and never
		/// resets it.
		/// </summary>
		protected int m_nameCounter = 1;
		protected int m_descCounter = 1;
		/// <summary>
		/// True while the text box is in select-only mode, shown by the Control back color, where
		/// arrows move between cells. A click, a space, a letter or digit, or a modified cell move
		/// clears it; the end of any edit sets it again.
		/// </summary>
		private bool m_onlySelected = true;
		/// <summary>
		/// When true, validation errors leave the OK button enabled; ValuesOwner sets it from the
		/// owner's EnumCompatibility property.
		/// </summary>
		private bool m_backCompatibility;
		private bool m_showDescription = true;
		/// <summary>
		/// EnumValues added by Insert and not yet committed by an edit; they sit in Values and the
		/// grid, but GridToValues, Count and HasChanges skip them.
		/// </summary>
		private HashSet<EnumValue> m_Defaults = new HashSet<EnumValue>();
		/// <summary>
		/// Images drawn in the image column, keyed by image id; OnClosed disposes them.
		/// </summary>
		private Dictionary<int, ImageWrapper> m_BitmapCache;
		/// <summary>
		/// Clone of the list given to Values, which HasChanges compares against.
		/// </summary>
		private EnumValues m_oldValues;
		/// <summary>
		/// Text drawn in the image cell of a row whose value has no image.
		/// </summary>
		private const string NO_IMAGE = "(None)";
		private IContainer components;
		private Button btnMainOk;
		private Button btnEdit;
		private Button btnRemove;
		private Button btnAdd;
		protected ListViewEx listView1;
		private System.Windows.Forms.ImageList imageList1;
		private ColumnHeader columnName;
		private ColumnHeader columnDescription;
		private ColumnHeader columnValue;
		private DateTimePicker m_datetimeEditor;
		private Button btnCancel;
		private Button btnMoveUp;
		private Button btnMoveDown;
		private ColumnHeader columnImage;
		private LinkLabel linkSelectImage;
		private Button btnSelectImage;

		public bool BackCompatibility
		{
			get
			{
				return m_backCompatibility;
			}
			set
			{
				m_backCompatibility = value;
			}
		}

		/// <summary>
		/// Reads the stored size and widths once per process, scaling each by the screen DPI, and
		/// hooks ApplicationExit so SavePositionData writes the last values back.
		/// </summary>
		static EnumValuesEditorControl()
		{
			positionMemoryData = new int[] {
				ScreenDPI.ScaleWidth(ConfigurationHelper.GetUserSetting("EnumValuesEditorWidth", 639)),
				ScreenDPI.ScaleHeight(ConfigurationHelper.GetUserSetting("EnumValuesEditorHeight", 360)),
				ScreenDPI.ScaleWidth(ConfigurationHelper.GetUserSetting("EnumValuesEditorNameWidth", 160)),
				ScreenDPI.ScaleWidth(ConfigurationHelper.GetUserSetting("EnumValuesEditorDescriptionWidth", 180)),
				ScreenDPI.ScaleWidth(ConfigurationHelper.GetUserSetting("EnumValuesEditorValueWidth", 100)),
				ScreenDPI.ScaleWidth(ConfigurationHelper.GetUserSetting("EnumValuesEditorImageWidth", 50))};
			Application.ApplicationExit += new EventHandler(SavePositionData);
		}

		/// <summary>
		/// InitializeComponent must run first, because InitEditors uses m_datetimeEditor and
		/// btnSelectImage created there; the image list size is scaled after the designer has set
		/// it.
		/// </summary>
		public EnumValuesEditorControl()
		{
			InitializeComponent();

			imageList1.ImageSize = ScreenDPI.GetSize(imageList1.ImageSize);

			InitListView();
			InitEditors();

			m_BitmapCache = new Dictionary<int, ImageWrapper>();
		}

		public bool HasError
		{
			get
			{
				return m_hasErrors;
			}
			// Setting an error disables OK and clearing it enables OK again, except in
			// back-compatibility mode, where the button is left as it is.
			protected set
			{
				m_hasErrors = value;
				if (!m_backCompatibility)
					btnMainOk.Enabled = !value;
			}
		}

		protected bool ShowDescription
		{
			get
			{
				return m_showDescription;
			}
			set
			{
				m_showDescription = value;

				// Hiding descriptions also removes the image column, leaving two columns that
				// match the two-text rows ValuesToGrid builds; the count check skips removal when
				// two or fewer columns remain.
				if (!value && listView1.Columns.Count > 2)
				{
					listView1.Columns.Remove(columnDescription);
					listView1.Columns.Remove(columnImage);
				}
			}
		}

		public ITypedObject TypedObject
		{
			set
			{
				ValuesOwner = value;
			}
		}

		protected ITypedObject ValuesOwner
		{
			get
			{
				return m_owner;
			}
			// DATE and DATETIME owners set the date picker's display format. BackCompatibility is
			// read from EnumCompatibility only when the owner is a PropertiesObject; otherwise it
			// is false.
			set
			{
				m_owner = value;
				if (m_owner.Type == eDBType.DATE)
					m_datetimeEditor.CustomFormat = "yyyy/MM/dd";
				else if (m_owner.Type == eDBType.DATETIME)
					m_datetimeEditor.CustomFormat = "yyyy/MM/dd HH:mm:ss";

				BackCompatibility = (value is PropertiesObject && ((PropertiesObject)value).GetPropertyValue<bool>("EnumCompatibility"));
			}
		}

		public EnumValues Values
		{
			get
			{
				return m_values;
			}
			// Keeps the caller's list object, so edits change it in place. It also clones the list
			// for HasChanges and fills the grid from it.
			set
			{
				m_values = value;
				m_oldValues = value.Clone();
				if (m_values != null)
					ValuesToGrid();
				else
					m_values = new EnumValues();
			}
		}
		/// <summary>
		/// Model used to look up images: the owner's model from its property context, falling back
		/// to the current KB model; it may be null.
		/// </summary>
		private KBModel Model
		{
			get
			{
				KBModel model = null;
				if (this.ValuesOwner != null)
					model = Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(ValuesOwner);

				if (model == null && UIServices.KB.CurrentModel != null)
					model = UIServices.KB.CurrentModel;

				return model;
			}
		}

		/// <summary>
		/// Image index 0 (the modified mark) and index 1 (the warning overlay) are added in this
		/// order because MarkDirty and ValidateItems refer to them by number. The image column gets
		/// its width and is then removed, so it is hidden while FormClosing can still read that
		/// width.
		/// </summary>
		protected void EnumValuesEditorControl_Load(object sender, EventArgs e)
		{
			Size = new Size(positionMemoryData[0], positionMemoryData[1]);
			imageList1.Images.Add(GdiHelper.ToBitmap(Images.NewLineMark));
			imageList1.Images.Add(GdiHelper.CreateOverlayImage(imageList1.ImageSize, Images.StatusWarning));
			columnName.Width = positionMemoryData[2];
			columnDescription.Width = positionMemoryData[3];
			columnValue.Width = positionMemoryData[4];
			columnImage.Width = positionMemoryData[5];

			listView1.Columns.Remove(columnImage);

			listView1.Focus();
			m_textBox.Focus();
		}

		/// <summary>
		/// Copies the current size and widths into the shared array; they reach user settings only
		/// at application exit.
		/// </summary>
		private void EnumValuesEditorControl_FormClosing(object sender, FormClosingEventArgs e)
		{
			positionMemoryData[0] = Width;
			positionMemoryData[1] = Height;
			positionMemoryData[2] = columnName.Width;
			positionMemoryData[3] = columnDescription.Width;
			positionMemoryData[4] = columnValue.Width;
			positionMemoryData[5] = columnImage.Width;
		}

		/// <summary>
		/// Turns each pixel value back into unscaled units by dividing by the DPI scale of 1 and
		/// rounding to nearest; e.g. 960 pixels at scale 1.5 gives 640 + 0.5, stored as 640.
		/// </summary>
		private static void SavePositionData(object sender, EventArgs e)
		{
			ConfigurationHelper.SetUserSetting("EnumValuesEditorWidth", (int)((positionMemoryData[0] / ScreenDPI.ScaleWidthF(1)) + 0.5f));
			ConfigurationHelper.SetUserSetting("EnumValuesEditorHeight", (int)((positionMemoryData[1] / ScreenDPI.ScaleHeightF(1)) + 0.5f));
			ConfigurationHelper.SetUserSetting("EnumValuesEditorNameWidth", (int)((positionMemoryData[2] / ScreenDPI.ScaleWidthF(1)) + 0.5f));
			ConfigurationHelper.SetUserSetting("EnumValuesEditorDescriptionWidth", (int)((positionMemoryData[3] / ScreenDPI.ScaleWidthF(1)) + 0.5f));
			ConfigurationHelper.SetUserSetting("EnumValuesEditorValueWidth", (int)((positionMemoryData[4] / ScreenDPI.ScaleWidthF(1)) + 0.5f));
			ConfigurationHelper.SetUserSetting("EnumValuesEditorImageWidth", (int)((positionMemoryData[5] / ScreenDPI.ScaleWidthF(1)) + 0.5f));
		}

		/// <summary>
		/// On first show, selects the first row; an empty list gets a new row with its name editor
		/// open instead.
		/// </summary>
		protected void EnumValuesEditorControl_Shown(object sender, EventArgs e)
		{
			if (listView1.Items.Count > 0)
			{
				listView1.Items[0].Selected = true;
				listView1.Items[0].Focused = true;
			}
			else
				Insert();
		}

		/// <summary>
		/// Hooks the ListViewEx editing events; the list view's KeyDown event goes to
		/// listView1_KeyUp. DoubleClickActivation set here replaces the false value set in
		/// InitializeComponent.
		/// </summary>
		protected void InitListView()
		{
			listView1.DoubleClickActivation = true;
			listView1.SubItemBeginEditing += new SubItemEventHandler(listView1_SubItemBeginEditing);
			listView1.SubItemEndEditing += new SubItemEndEditingEventHandler(listView1_SubItemEndEditing);
			listView1.SubItemClicked += new SubItemEventHandler(listView1_SubItemClicked);
			listView1.KeyDown += new KeyEventHandler(listView1_KeyUp);
			listView1.GridLines = true;
			listView1.ShowItemToolTips = true;
			listView1.MultiSelect = false;
			listView1.HideSelection = false;
			listView1.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(listView1_ItemSelectionChanged);
		}

		/// <summary>
		/// Edit and Remove need a selected row; Move up is disabled on the first row and Move down
		/// on the last.
		/// </summary>
		private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			btnEdit.Enabled = e.IsSelected;
			btnRemove.Enabled = e.IsSelected;
			btnMoveUp.Enabled = e.IsSelected && e.ItemIndex > 0;
			btnMoveDown.Enabled = e.IsSelected && e.ItemIndex < listView1.Items.Count - 1;
		}

		// Inicializar editores.
		// Ponerles eventos para controlar el teclado y el mouse.
		protected void InitEditors()
		{
			SuspendLayout();

			// Multiline with AcceptsTab so Tab keystrokes reach the shared key handlers; Click is
			// wired to m_textBox_DoubleClick, so a single click leaves select-only mode.
			m_textBox = new TextBox();
			m_textBox.Location = new Point(10, 10);
			m_textBox.BorderStyle = BorderStyle.Fixed3D;
			m_textBox.Visible = false;
			m_textBox.Multiline = true;
			m_textBox.AcceptsTab = true;
			m_textBox.Margin = new Padding(0, 0, 0, 0);
			m_textBox.Enter += new EventHandler(m_textBox_Enter);
			m_textBox.Click += new EventHandler(m_textBox_DoubleClick);

			m_datetimeEditor.Visible = false;

			// All three in-place editors share the same key handlers, so Tab, Shift+Tab and the
			// arrows move between cells whichever editor is open.
			m_textBox.KeyDown += new KeyEventHandler(m_textBox_KeyDown);
			m_textBox.KeyPress += new KeyPressEventHandler(m_textBox_KeyPress);
			m_datetimeEditor.KeyDown += new KeyEventHandler(m_textBox_KeyDown);
			m_datetimeEditor.KeyPress += new KeyPressEventHandler(m_textBox_KeyPress);
			this.btnSelectImage.KeyDown += new KeyEventHandler(m_textBox_KeyDown);
			this.btnSelectImage.KeyPress += new KeyPressEventHandler(m_textBox_KeyPress);

			Controls.Add(m_textBox);

			ResumeLayout();
		}

		/// <summary>
		/// Wired to Click in InitEditors, so one click in the open editor selects all text on the
		/// normal Window background.
		/// </summary>
		void m_textBox_DoubleClick(object sender, EventArgs e)
		{
			// Double clic disables only selecteds
			m_onlySelected = false;
			RestoreTextbox();
		}

		/// <summary>
		/// The Control back color marks select-only mode until RestoreTextbox puts the Window color
		/// back.
		/// </summary>
		void m_textBox_Enter(object sender, EventArgs e)
		{
			// Whem enter hilight selected text
			m_textBox.BackColor = Color.FromKnownColor(KnownColor.Control);
		}

		/// <summary>
		/// Runs on the list view's KeyDown. Right opens column 1, which is the value column when
		/// descriptions are hidden. Delete and Return leave Handled unset.
		/// </summary>
		private void listView1_KeyUp(object sender, KeyEventArgs e)
		{
			// Left/Right triggers editor
			if (e.KeyCode == Keys.Left && listView1.SelectedItems.Count == 1)
			{
				listView1.StartEditing(GetEditor(0), listView1.SelectedItems[0], 0);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Right && listView1.SelectedItems.Count == 1)
			{
				listView1.StartEditing(GetEditor(1), listView1.SelectedItems[0], 1);
				e.Handled = true;
			}
			// Up/Down reorder
			else if (e.KeyCode == Keys.Up && e.Control)
			{
				if (MoveUpSelected())
					e.Handled = true;
			}
			else if (e.KeyCode == Keys.Down && e.Control)
			{
				if (MoveDownSelected())
					e.Handled = true;
			}
			else if (e.KeyCode == Keys.Delete)
				RemoveSelected();
			else if (e.KeyCode == Keys.Return)
				Insert();
		}

		/// <summary>
		/// Tab characters are swallowed because KeyDown already moves between cells. In a NUMERIC
		/// owner's value column, '.' is blocked when Decimals is 0 and '-' when the owner is
		/// unsigned; select-only handling is skipped there. Otherwise, in select-only mode, a space
		/// only leaves the mode, while a letter or digit leaves it and then replaces the fully
		/// selected text.
		/// </summary>
		private void m_textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\t')
			{
				e.Handled = true;
				return;
			}

			if (m_currentSubItem == columnValue.Index && ValuesOwner != null && ValuesOwner.Type == eDBType.NUMERIC && !(char.IsNumber(e.KeyChar)))
			{
				if (ValuesOwner.Decimals == 0 && e.KeyChar == '.')
					e.Handled = true;
				if (!ValuesOwner.Signed && e.KeyChar == '-')
				{
					e.Handled = true;
					return;
				}
			}
			else if (m_onlySelected)
			{
				if (e.KeyChar == ' ')
				{
					m_onlySelected = false;
					RestoreTextbox();
					e.Handled = true;
					return;
				}
				else if (char.IsLetterOrDigit(e.KeyChar))
				{
					m_onlySelected = false;
					RestoreTextbox();
				}
			}
		}

		/// <summary>
		/// Selects all text and restores the Window back color, ending the select-only look.
		/// </summary>
		private void RestoreTextbox()
		{
			m_textBox.SelectionStart = 0;
			m_textBox.SelectionLength = m_textBox.Text.Length;
			m_textBox.BackColor = Color.FromKnownColor(KnownColor.Window);
		}

		/// <summary>
		/// Tab moves right and Shift+Tab left in any mode. In select-only mode the key is marked
		/// handled; Up/Down move to the same column on the adjacent row, and Left/Right move
		/// between cells only while the text box is unmodified. Outside that mode Handled is set
		/// back to false.
		/// </summary>
		private void m_textBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Tab && e.Shift)
			{
				e.Handled = true;
				LeftHandler();
			}
			else if (e.KeyCode == Keys.Tab && !e.Shift)
			{
				e.Handled = true;
				RightHandler();
			}
			if (m_onlySelected)
			{
				e.Handled = true;
				if (e.KeyCode == Keys.Up)
				{
					UpHandler();
					return;
				}
				if (e.KeyCode == Keys.Down)
				{
					DownHandler();
					return;
				}
				if (!m_textBox.Modified && e.KeyCode == Keys.Right)
				{
					RightHandler();
					return;
				}
				if (!m_textBox.Modified && e.KeyCode == Keys.Left)
				{
					LeftHandler();
					return;
				}
			}
			else
			{
				e.Handled = false;
				return;
			}
		}

		/// <summary>
		/// Locals are captured first because ending the edit clears m_currentEditing and
		/// m_currentSubItem. A modified name cell rewrites sub-item 1 from the new name before the
		/// edit closes, and the edit commits only if modified. The Contains check covers
		/// SubItemEndEditing removing a row still in m_Defaults. E.g. with three columns, nothing
		/// happens from index 2.
		/// </summary>
		protected void RightHandler()
		{
			if (m_currentEditing != null)
			{
				ListViewItem item = m_currentEditing;
				if (m_currentSubItem < listView1.Columns.Count - 1)
				{
					int subItem = m_currentSubItem + 1;

					if (m_currentSubItem == columnName.Index && m_textBox.Modified)
					{
						item.SubItems[1].Text = GetDefaultDescription(m_textBox.Text);
					}

					bool modified = m_textBox.Modified;
					listView1.EndEditing(modified);
					if (listView1.Items.Contains(item))
						listView1.StartEditing(GetEditor(subItem), item, subItem);

					if (modified)
					{
						m_onlySelected = false;
						RestoreTextbox();
					}
				}
			}
		}

		/// <summary>
		/// Mirror of RightHandler without the description rewrite; does nothing on column 0.
		/// </summary>
		protected void LeftHandler()
		{
			if (m_currentEditing != null)
			{
				if (m_currentSubItem > 0)
				{
					ListViewItem item = m_currentEditing;
					int subItem = m_currentSubItem - 1;

					bool modified = m_textBox.Modified;
					listView1.EndEditing(modified);
					if (listView1.Items.Contains(item))
						listView1.StartEditing(GetEditor(subItem), item, subItem);

					if (modified)
					{
						m_onlySelected = false;
						RestoreTextbox();
					}
				}
			}
		}

		/// <summary>
		/// oldSubItem is saved before EndEditing, whose handler resets m_currentSubItem to -1; the
		/// same column then opens on the previous row. Does nothing on the first row.
		/// </summary>
		protected void UpHandler()
		{
			if (m_currentEditing != null)
			{
				if (m_currentEditing.Index > 0)
				{
					int newIndex = m_currentEditing.Index - 1;
					int oldSubItem = m_currentSubItem;

					listView1.EndEditing(m_textBox.Modified);
					listView1.StartEditing(GetEditor(oldSubItem), listView1.Items[newIndex], oldSubItem);
				}
			}
		}

		/// <summary>
		/// Same as UpHandler, moving to the next row; does nothing on the last row.
		/// </summary>
		protected void DownHandler()
		{
			if (m_currentEditing != null)
			{
				if (m_currentEditing.Index < listView1.Items.Count - 1)
				{
					int newIndex = m_currentEditing.Index + 1;
					int oldSubItem = m_currentSubItem;

					listView1.EndEditing(m_textBox.Modified);
					listView1.StartEditing(GetEditor(oldSubItem), listView1.Items[newIndex], oldSubItem);
				}
			}
		}

		/// <summary>
		/// Returns the date picker for the value column of a DATE or DATETIME owner, btnSelectImage
		/// for the image column, and the text box otherwise. A column removed from the list view
		/// reports Index -1, so the image button is not chosen while that column is hidden.
		/// </summary>
		protected Control GetEditor(int subItem)
		{
			if (subItem == columnValue.Index && ValuesOwner != null)
			{
				if (ValuesOwner.Type == eDBType.DATETIME || ValuesOwner.Type == eDBType.DATE)
					return m_datetimeEditor;
			}
			if (subItem == columnImage.Index)
				return btnSelectImage;
			return m_textBox;
		}

		/// <summary>
		/// Rebuilds all rows from Values with each EnumValue as its row's Tag, so cell edits change
		/// the list's own objects. m_Defaults is emptied because every row now comes from the list;
		/// validation runs at the end.
		/// </summary>
		protected void ValuesToGrid()
		{
			listView1.Items.Clear();
			m_Defaults.Clear();
			foreach (EnumValue item in Values.Values)
			{
				ListViewItem listItem = new ListViewItem(
					ShowDescription ?
					new string[] { item.Name, item.Description, item.Value, string.Empty /*Text for image column*/ }:
					new string[] { item.Name, item.Value });
				listItem.Tag = item;
				listView1.Items.Add(listItem);
			}
			ValidateItems();
		}

		/// <summary>
		/// Replaces the list's contents with the row objects in current grid order, so row moves
		/// take effect here; rows still in m_Defaults are left out.
		/// </summary>
		protected void GridToValues()
		{
			m_values.Values.Clear();
			foreach (ListViewItem im in listView1.Items)
			{
				EnumValue item = (EnumValue)im.Tag;
				if (!m_Defaults.Contains(item))
					m_values.Values.Add(item);
			}
		}

		/// <summary>
		/// Puts CancelButton back, returns to select-only mode and compares the trimmed text with
		/// the matching EnumValue field, marking the row dirty only on change. An end without
		/// Cancel commits the value out of m_Defaults; a still-default row is removed from both the
		/// grid and Values. Then it revalidates every row and clears the current cell.
		/// </summary>
		private void listView1_SubItemEndEditing(object sender, SubItemEndEditingEventArgs e)
		{
			// Don't let pressing [Return] fires default on Form.
			CancelButton = btnCancel;

			// Only with double click allow to Edit
			m_onlySelected = true;

			EnumValue value = (EnumValue)((SubItemEventArgs)e).Item.Tag;
			string sValue = e.DisplayText.Trim();// Trim the user input, GX 3.0 ignoring spaces before and after

			if (!e.Cancel)
			{
				// If the item editor is canceled, don't remove the default even when the text is the same as before
				m_Defaults.Remove(value);
			}

			// Every other row is deselected first, since RemoveSelected acts only when exactly one
			// row is selected.
			if (m_Defaults.Contains(value))
			{
				// Changing the selection, to ensure the item is add again to Values.
				foreach (ListViewItem item in listView1.SelectedItems)
					item.Selected = false;
				e.Item.Selected = true;

				RemoveSelected();
			}

			if (e.SubItem == columnName.Index)
			{
				if (value.Name != sValue)
				{
					value.Name = sValue;
					SetDirty(((SubItemEventArgs)e).Item);
				}
			}
			else if (e.SubItem == columnDescription.Index)
			{
				if (value.Description != sValue)
				{
					value.Description = sValue;
					SetDirty(((SubItemEventArgs)e).Item);
				}
			}
			else if (e.SubItem == columnValue.Index)
			{
				// If the value has more chars that the actual TypeValue allowed
				// The value is mark as invalid in the grid
				// Solve ticket 48501
				if (e.DisplayText.Length > sValue.Length && ValuesOwner != null)
				{
					// Character types keep the untrimmed text, so surrounding spaces stay in the
					// value and count toward the owner's Length in IsValidValue; e.g. "ab " is
					// stored as typed.
					if (ValuesOwner.Type == eDBType.CHARACTER ||
						ValuesOwner.Type == eDBType.LONGVARCHAR ||
						ValuesOwner.Type == eDBType.VARCHAR)
						sValue = e.DisplayText;
				}
				if (value.Value != sValue)
				{
					value.Value = sValue;
					SetDirty(((SubItemEventArgs)e).Item);
				}
			}
			ValidateItems();
			m_currentEditing = null;
			m_currentSubItem = -1;
			listView1.Focus();
		}

		/// <summary>
		/// Adds each row once; the mark appears only when MarkDirty runs.
		/// </summary>
		protected void SetDirty(ListViewItem item)
		{
			if (!m_modifiedItems.Contains(item))
				m_modifiedItems.Add(item);
		}

		private void listView1_SubItemBeginEditing(object sender, SubItemEventArgs e)
		{
			// Don't let pressing [Return] fires default on Form.
			CancelButton = null;
			// Read by the Tab/arrow handlers and by btnSelectImage_Click; SubItemEndEditing clears
			// them.
			m_currentEditing = e.Item;
			m_currentSubItem = e.SubItem;
		}

		/// <summary>
		/// A click on any column after the first leaves select-only mode at once; a click on the
		/// name column opens its editor in select-only mode.
		/// </summary>
		private void listView1_SubItemClicked(object sender, SubItemEventArgs e)
		{
			if (e.SubItem > 0)
			{
				m_onlySelected = false;
				RestoreTextbox();
			}
			// Si la celda es editable, activar el editor.
			// Ver ListViewEx.OnMouseClick.
			listView1.StartEditing(GetEditor(e.SubItem), e.Item, e.SubItem);
		}

		/// <summary>
		/// The new value goes into Values and into m_Defaults, so it is dropped unless an edit
		/// commits it. Its row is marked dirty and its name editor opens. With descriptions hidden,
		/// the row's second text is the value, matching the two-column layout.
		/// </summary>
		protected void Insert()
		{
			EnumValue item = new EnumValue();
			item.Name = GetDefaultName();
			item.Description = ShowDescription ? GetDefaultDescription(item.Name) : "";
			item.Value = GetDefaultValue();

			Values.Values.Add(item);
			ListViewItem listItem = new ListViewItem(new string[] { item.Name, (ShowDescription ? item.Description : item.Value), item.Value, string.Empty /*Text for image column*/ });
			m_Defaults.Add(item);
			listItem.Tag = item;
			listView1.Items.Add(listItem);
			SetDirty(listItem);
			MarkDirty();
			
			listView1.Focus();
			listItem.Selected = true;
			listView1.FocusedItem = listItem;

			listView1.StartEditing(GetEditor(0), listItem, 0);
		}

		/// <summary>
		/// Tries "Name" plus the counter, advancing until IsValidName accepts it; names are
		/// compared ignoring case. E.g. counter 1 with Name1 and Name2 taken returns Name3, and the
		/// next call starts from 3.
		/// </summary>
		protected string GetDefaultName()
		{
			while (!IsValidName("Name" + m_nameCounter.ToString(CultureInfo.CurrentCulture), null))
			{
				m_nameCounter++;
			}
			return "Name" + m_nameCounter.ToString(CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Builds a description from a name with a helper; used for new rows and when a changed
		/// name cell is left with Tab or Right.
		/// </summary>
		protected string GetDefaultDescription(string name)
		{
			return Jalnora.Common.Helpers.Strings.Format.GetDescription(name); 
		}

		/// <summary>
		/// Formats a new value for the owner's type: the counter for NUMERIC; today plus counter
		/// days as yyyy/MM/dd for DATE, with a time part for DATETIME; and "value " plus the
		/// counter for other types or no owner. E.g. counter 0 with a DATE owner gives today's
		/// date.
		/// </summary>
		protected string GetDefaultValue()
		{
			DateTime now = DateTime.Now;
			if (ValuesOwner != null)
			{
				if (ValuesOwner.Type == eDBType.NUMERIC)
				{
					while (IsDuplicateValue(m_valueCounter.ToString(), null))
					{
						m_valueCounter++;
					}
					return m_valueCounter.ToString(CultureInfo.CurrentCulture);
				}
				else if (ValuesOwner.Type == eDBType.DATE)
				{
					while (IsDuplicateValue(now.AddDays(m_valueCounter).ToString("yyyy/MM/dd"), null))
					{
						m_valueCounter++;
					}
					return now.AddDays(m_valueCounter).ToString("yyyy/MM/dd");
				}
				else if (ValuesOwner.Type == eDBType.DATETIME)
				{
					while (IsDuplicateValue(now.AddDays(m_valueCounter).ToString("yyyy/MM/dd hh:mm:ss"), null))
					{
						m_valueCounter++;
					}
					return now.AddDays(m_valueCounter).ToString("yyyy/MM/dd hh:mm:ss");
				}
			}
			while (IsDuplicateValue("value " + m_valueCounter.ToString(), null))
			{
				m_valueCounter++;
			}
			return "value " + m_valueCounter.ToString(CultureInfo.CurrentCulture);
		}

		protected void btnAdd_Click(object sender, EventArgs e)
		{
			Insert();
		}

		/// <summary>
		/// Writes the grid back to Values before closing; btnMainOk carries DialogResult.OK, so
		/// OnClosing does not prompt.
		/// </summary>
		protected void btnMainOk_Click(object sender, EventArgs e)
		{
			GridToValues();
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Clears HasError, then checks each row for name, value and description in that order,
		/// showing the first failure as its tooltip with warning image 1. A duplicate description
		/// sets HasError only when HiddenFeatureFlag.DuplicateDescription is off. Valid rows lose
		/// their icon; MarkDirty then restores mark 0 on modified rows.
		/// </summary>
		protected virtual void ValidateItems()
		{
			HasError = false;
			listView1.SuspendLayout();
			foreach (ListViewItem item in listView1.Items)
			{
				// The items used with report expression control are not enumvalues.
				if (item.Tag is EnumValue)
				{
					EnumValue value = (EnumValue)item.Tag;

					if (!IsValidName(value.Name, value))
					{
						item.ToolTipText = Jalnora.Elderen.Common.Resources.Messages.InvalidName;
						item.ImageIndex = 1;
						HasError = true;
					}
					else if (!IsValidValue(value.Value, value))
					{
						item.ToolTipText = Jalnora.Elderen.Common.Resources.Messages.InvalidValue;
						item.ImageIndex = 1;
						HasError = true;
					}
					else if (!IsValidDescription(value.Description, value))
					{
						item.ToolTipText = Jalnora.Elderen.Common.Resources.Messages.InvalidDescription;
						item.ImageIndex = 1;
						if (!HiddenFeatureFlag.DuplicateDescription)
							HasError = true;
					}
					else
					{
						item.ToolTipText = "";
						item.ImageIndex = -1;
					}
				}
			}
			MarkDirty();
			listView1.ResumeLayout();
		}

		/// <summary>
		/// Only rows without the warning icon get the mark, so errors stay visible.
		/// </summary>
		private void MarkDirty()
		{
			foreach (ListViewItem item in m_modifiedItems)
				if (item.ImageIndex == -1)
					item.ImageIndex = 0;
		}

		/// <summary>
		/// Rejects names that EnumValues.IsValidName refuses and names equal, ignoring case, to
		/// another value's name. ev is the value being checked, so it never matches itself; null
		/// checks a name not yet in the list.
		/// </summary>
		protected virtual bool IsValidName(string name, EnumValue ev)
		{
			if (!EnumValues.IsValidName(name))
				return false;
			name = name.ToLower();

			foreach (EnumValue oldValue in Values.Values)
				if (oldValue.Name.ToLower() == name && !oldValue.Equals(ev))
					return false;

			return true;
		}

		/// <summary>
		/// Same uniqueness test for descriptions, with null treated as empty, so two values without
		/// descriptions count as duplicates.
		/// </summary>
		protected bool IsValidDescription(string desc, EnumValue ev)
		{
			desc = desc == null ? string.Empty : desc.ToLower();

			foreach (EnumValue oldValue in Values.Values)
			{
				string oldDesc = oldValue.Description == null ? string.Empty : oldValue.Description.ToLower();
				if (oldDesc == desc && !oldValue.Equals(ev))
					return false;
			}

			return true;
		}

		protected bool IsDuplicateValue(string value, EnumValue ev)
		{
			return false;
		}

		/// <summary>
		/// Accepts anything without an owner. Text longer than the owner's Length fails unless the
		/// type is length independent. BOOLEAN needs true or false, ignoring case and surrounding
		/// spaces. Integer NUMERIC needs int or long text, non-negative when unsigned, so "-3"
		/// fails. Decimal NUMERIC needs invariant float or double text with at most Decimals digits
		/// after '.', so "1.234" fails with 2. Dates must parse in invariant culture; other types
		/// pass.
		/// </summary>
		protected bool IsValidValue(string value, EnumValue ev)
		{
			if (ValuesOwner == null)
				return true;

			if (value == null)
				value = "";
			if (value.Length > ValuesOwner.Length && !IsLengthIndependent(ValuesOwner.Type))
				return false;

			switch (ValuesOwner.Type)
			{
				case eDBType.BOOLEAN:
					return (value.ToLower().Trim() == "false" || value.ToLower().Trim() == "true");
				case eDBType.CHARACTER:
				case eDBType.LONGVARCHAR:
				case eDBType.VARCHAR:
					return (!IsDuplicateValue(value, ev));

				case eDBType.NUMERIC:
					if (ValuesOwner.Decimals == 0)
					{
						int tryint = 0;
						long trylong = 0;

						if (!int.TryParse(value, out tryint)
							&& !long.TryParse(value, out trylong)
							|| (!ValuesOwner.Signed && (tryint < 0 || trylong < 0)))
							return false;

						return (!IsDuplicateValue(value, ev));
					}
					float trysingle = 0;
					double trydouble = 0;
					if (!float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out trysingle)
						&& !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out trydouble)
						|| (!ValuesOwner.Signed && (trysingle < 0 || trydouble < 0)))
						return false;

					int index = value.IndexOf(".");
					if (index != -1)
					{
						if (value.Length - index - 1 > ValuesOwner.Decimals)
							return false;
					}

					return (!IsDuplicateValue(value, ev));
				case eDBType.DATE:
				case eDBType.DATETIME:
					DateTime dt;
					return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out dt);
			}
			return true;
		}

		/// <summary>
		/// Types whose values are not held to the owner's Length: DATE, DATETIME, UNKNOWN, IMAGE
		/// and BOOLEAN.
		/// </summary>
		protected bool IsLengthIndependent(eDBType type)
		{
			switch (type)
			{
				case (eDBType.DATE): return true;
				case (eDBType.DATETIME): return true;
				case (eDBType.UNKNOWN): return true;
				case (eDBType.IMAGE): return true;
				case (eDBType.BOOLEAN): return true;
				default: return false;
			}
		}

		protected void btnRemove_Click(object sender, EventArgs e)
		{
			RemoveSelected();
		}

		/// <summary>
		/// Acts only when exactly one row is selected. Removes that row from the grid and its value
		/// from Values, then selects the next row, or the previous one if the last was removed;
		/// e.g. removing row 3 of 4 selects row 2.
		/// </summary>
		private void RemoveSelected()
		{
			if (listView1.SelectedItems.Count == 1)
			{
				EnumValue selitem = listView1.SelectedItems[0].Tag as EnumValue;
				int index = listView1.SelectedItems[0].Index;
				ListViewItem selectedItem = null;
				if (listView1.Items.Count - 1 > index)
					selectedItem = listView1.Items[index + 1];
				else if (listView1.Items.Count > 1)
					selectedItem = listView1.Items[index - 1];

				listView1.Items.Remove(listView1.SelectedItems[0]);
				Values.Values.Remove(selitem);

				if (selectedItem != null)
					selectedItem.Selected = true;

				ValidateItems();
			}
		}

		/// <summary>
		/// Moves the row above to below the selected one, so the same ListViewItem stays selected.
		/// E.g. with the selection at 2, row 1 is removed (the selection moves to 1) and reinserted
		/// at 2. The btnMoveUp check lets the key and the button share one state; Values order
		/// changes only in GridToValues.
		/// </summary>
		private bool MoveUpSelected()
		{
			if (listView1.SelectedItems.Count == 1 && listView1.SelectedItems[0].Index > 0 && btnMoveUp.Enabled)
			{
				ListViewItem toMoveDown = listView1.Items[listView1.SelectedItems[0].Index - 1];
				toMoveDown.Remove();

				listView1.Items.Insert(listView1.SelectedItems[0].Index + 1, toMoveDown);
				RefreshMoveButtonsState();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirror of MoveUpSelected: the row below is reinserted at the selected row's index; e.g.
		/// with the selection at 1, row 2 moves to 1 and the selected row moves to 2.
		/// </summary>
		private bool MoveDownSelected()
		{
			if (listView1.SelectedItems.Count == 1 && listView1.SelectedItems[0].Index < listView1.Items.Count - 1 && btnMoveDown.Enabled)
			{
				ListViewItem toMoveUp = listView1.Items[listView1.SelectedItems[0].Index + 1];
				toMoveUp.Remove();
				listView1.Items.Insert(listView1.SelectedItems[0].Index, toMoveUp);
				RefreshMoveButtonsState();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Always opens the text box on the name column of the selected row.
		/// </summary>
		protected void btnEdit_Click(object sender, EventArgs e)
		{
			if (listView1.SelectedItems.Count == 1)
			{
				listView1.StartEditing(m_textBox, listView1.SelectedItems[0], 0);
			}
		}

		protected void btnMoveUp_Click(object sender, EventArgs e)
		{
			MoveUpSelected();
		}

		protected void btnMoveDown_Click(object sender, EventArgs e)
		{
			MoveDownSelected();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Called after a move because the selected row's index has changed.
		/// </summary>
		private void RefreshMoveButtonsState()
		{
			btnMoveUp.Enabled = (listView1.SelectedItems.Count == 1 && listView1.SelectedItems[0].Index > 0);
			btnMoveDown.Enabled = (listView1.SelectedItems.Count == 1 && (listView1.SelectedItems[0].Index < (listView1.Items.Count - 1)));
		}

		/// <summary>
		/// Number of rows that are not uncommitted default rows.
		/// </summary>
		private int Count()
		{
			return listView1.Items.Count - m_Defaults.Count;
		}

		/// <summary>
		/// Reports a change when the committed row count differs from the original, or when walking
		/// the original values and the non-default rows side by side finds a different name, value,
		/// image or, if shown, description. Order counts, so a moved row is a change.
		/// </summary>
		private bool HasChanges()
		{
			if (m_oldValues.Values.Count != Count())
				return true;

			int i = 0;
			foreach (EnumValue source in m_oldValues.Values)
			{
				EnumValue dest = null;
				while (i < listView1.Items.Count)
				{
					dest = (EnumValue)listView1.Items[i++].Tag;
					if (m_Defaults.Contains(dest))
						dest = null;
					else
						break;
				}
				if (dest == null
					|| source.Name != dest.Name
					|| source.Value != dest.Value
					|| (ShowDescription && source.Description != dest.Description)
					|| source.Image != dest.Image)
					return true;
			}

			return false;
		}

		/// <summary>
		/// On a close without OK, when the grid differs from the original and has no errors, asks
		/// whether to save; yes commits the grid and turns the result into OK. With errors, the
		/// dialog closes without asking.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			if (DialogResult != DialogResult.OK && HasChanges() && !HasError)
			{
				if (StandardMessageBox.Confirm(Jalnora.Elderen.UI.Resources.Messages.DoYouWantToSaveChanges))
				{
					GridToValues();
					DialogResult = DialogResult.OK;
				}
			}
			base.OnClosing(e);
		}

		/// <summary>
		/// Column headers keep standard drawing; only sub-items are custom drawn.
		/// </summary>
		private void listView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
		}

		/// <summary>
		/// OwnerDraw is on, so every cell except those in the image column uses default drawing.
		/// Image cells draw the value's image by entity id, with 0 meaning none.
		/// </summary>
		private void listView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{
			if (e.ColumnIndex == columnImage.Index)
			{
				int imageId = 0;
				if (e.Item.Tag is EnumValue)
				{
					EnumValue value = (EnumValue)e.Item.Tag;
					if (value.Image != null && value.Image.EntityKey != null)
						imageId = value.Image.EntityKey.Id;
				}
				DrawImageCell(imageId, e.SubItem, e.Graphics, e.Bounds);
			}
			else
				e.DrawDefault = true;
		}

		/// <summary>
		/// Id 0 draws "(None)" centred. Other ids load the image from the model and cache it by id;
		/// failed loads are not cached, so they are retried on the next paint. Larger images shrink
		/// proportionally and are centred: a 64x32 image in a 40x30 cell scales by min(0.625,
		/// 0.9375) to 40x20 and sits 5 pixels down.
		/// </summary>
		private void DrawImageCell(int imageId, ListViewItem.ListViewSubItem cell, Graphics graphics, Rectangle bounds)
		{
			ImageWrapper imgWrapper;
			if (imageId != 0)
			{
				if (!m_BitmapCache.TryGetValue(imageId, out imgWrapper))
				{
					imgWrapper = null;
					Jalnora.Elderen.Common.Objects.Image gxImage = Jalnora.Elderen.Common.Objects.Image.Get(Model, imageId);
					if(gxImage != null && gxImage.GetImage() != null && gxImage.GetImage().Image != null)
						imgWrapper = gxImage.GetImage().Image.GetImage();
					
					if (imgWrapper != null)
						m_BitmapCache[imageId] = imgWrapper;
				}
			}
			else
			{
				int spaceLength = TextRenderer.MeasureText(" ", cell.Font).Width;
				Rectangle textBounds = Rectangle.Inflate(bounds, -spaceLength, 0);
				TextRenderer.DrawText(graphics, NO_IMAGE, cell.Font, bounds, cell.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				return;
			}

			if (imgWrapper != null)
			{
				// Image don't have width or height, not checking that result in a
				// OverflowException in decimal math
				if (imgWrapper.Image.Width == 0 || imgWrapper.Image.Height == 0)
					return;

				// Need a scaled image
				Size imageSize = imgWrapper.Image.Size;
				if (imageSize.Width > bounds.Width || imageSize.Height > bounds.Height)
				{
					decimal scale = Math.Min(
							(decimal)bounds.Width / (decimal)imgWrapper.Image.Width,
							(decimal)bounds.Height / (decimal)imgWrapper.Image.Height);

					imageSize = new Size((int)((decimal)imgWrapper.Image.Width * scale), (int)((decimal)imgWrapper.Image.Height * scale));
				}

				// Show image in center of cell
				int centerX = bounds.Width - imageSize.Width;
				int centerY = bounds.Height - imageSize.Height;
				bounds = new Rectangle(bounds.X + centerX / 2, bounds.Y + centerY / 2, imageSize.Width, imageSize.Height);

				graphics.DrawImage(imgWrapper.Image, bounds);
			}
		}

		/// <summary>
		/// The cached images belong to this form and are disposed once it has closed.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			foreach (ImageWrapper imageWrapper in m_BitmapCache.Values)
				imageWrapper.Dispose();
		}

		/// <summary>
		/// Marks Tab, Left and Right as input keys so they reach the shared KeyDown handler instead
		/// of moving focus.
		/// </summary>
		private void btnSelectImage_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			//Esto es para que funcione la secuencia de tab
			if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
			{
				e.IsInputKey = true;
			}
		}

		/// <summary>
		/// Opens the image picker for the row being edited. Picking None or nothing clears the
		/// image; otherwise it stores a reference to the picked image's key. This path skips
		/// SubItemEndEditing, so the row is marked dirty here and no revalidation runs.
		/// </summary>
		private void btnSelectImage_Click(object sender, EventArgs e)
		{
			if (m_currentEditing == null || !(m_currentEditing.Tag is EnumValue))
				return;

			EnumValue value = (EnumValue)m_currentEditing.Tag;
			LocalizableImageReference selectImage;
			if (IxroRenServices.SelectImage.SelectImage(Model, out selectImage))
			{
				if (selectImage != null && selectImage != LocalizableImageReference.None)
					value.Image = new KBObjectReference(selectImage.EntityKey);
				else
					value.Image = null;

				SetDirty(m_currentEditing);
				MarkDirty();
			}
		}

		/// <summary>
		/// Disposes designer components, including the image list created with the components
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout and texts come from resources. OK and Cancel carry the matching dialog results,
		/// and Cancel is the CancelButton. The list view is owner-drawn with columns in name,
		/// description, value, image order, which the column index checks rely on.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(EnumValuesEditorControl));
			this.btnMainOk = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.m_datetimeEditor = new System.Windows.Forms.DateTimePicker();
			this.btnCancel = new System.Windows.Forms.Button();
			this.listView1 = new Jalnora.Common.Controls.Editors.CustomListView.ListViewEx();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnDescription = new System.Windows.Forms.ColumnHeader();
			this.columnValue = new System.Windows.Forms.ColumnHeader();
			this.columnImage = new System.Windows.Forms.ColumnHeader();
			this.btnMoveUp = new System.Windows.Forms.Button();
			this.btnMoveDown = new System.Windows.Forms.Button();
			this.linkSelectImage = new System.Windows.Forms.LinkLabel();
			this.btnSelectImage = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnMainOk
			// 
			resources.ApplyResources(this.btnMainOk, "btnMainOk");
			this.btnMainOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnMainOk.Name = "btnMainOk";
			this.btnMainOk.UseVisualStyleBackColor = true;
			this.btnMainOk.Click += new System.EventHandler(this.btnMainOk_Click);
			// 
			// btnEdit
			// 
			resources.ApplyResources(this.btnEdit, "btnEdit");
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnRemove
			// 
			resources.ApplyResources(this.btnRemove, "btnRemove");
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			resources.ApplyResources(this.btnAdd, "btnAdd");
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// m_datetimeEditor
			// 
			resources.ApplyResources(this.m_datetimeEditor, "m_datetimeEditor");
			this.m_datetimeEditor.Format = DateTimePickerFormat.Custom;
			this.m_datetimeEditor.Name = "m_datetimeEditor";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// listView1
			// 
			this.listView1.AllowColumnReorder = true;
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.columnName,
            this.columnDescription,
            this.columnValue,
            this.columnImage});
			this.listView1.DoubleClickActivation = false;
			this.listView1.FullRowSelect = true;
			this.listView1.Name = "listView1";
			this.listView1.OwnerDraw = true;
			this.listView1.SmallImageList = this.imageList1;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(listView1_DrawColumnHeader);
			this.listView1.DrawSubItem += new DrawListViewSubItemEventHandler(listView1_DrawSubItem);
			// 
			// columnName
			// 
			resources.ApplyResources(this.columnName, "columnName");
			// 
			// columnDescription
			// 
			resources.ApplyResources(this.columnDescription, "columnDescription");
			// 
			// columnValue
			// 
			resources.ApplyResources(this.columnValue, "columnValue");
			// 
			// columnImage
			// 
			resources.ApplyResources(this.columnImage, "columnImage");
			// 
			// btnMoveUp
			// 
			resources.ApplyResources(this.btnMoveUp, "btnMoveUp");
			this.btnMoveUp.Name = "btnMoveUp";
			this.btnMoveUp.UseVisualStyleBackColor = true;
			this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
			// 
			// btnMoveDown
			// 
			resources.ApplyResources(this.btnMoveDown, "btnMoveDown");
			this.btnMoveDown.Name = "btnMoveDown";
			this.btnMoveDown.UseVisualStyleBackColor = true;
			this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
			// 
			// linkSelectImage
			// 
			resources.ApplyResources(this.linkSelectImage, "linkSelectImage");
			this.linkSelectImage.Name = "linkSelectImage";
			this.linkSelectImage.TabStop = true;
			// 
			// btnSelectImage
			// 
			resources.ApplyResources(this.btnSelectImage, "btnSelectImage");
			this.btnSelectImage.Name = "btnSelectImage";
			this.btnSelectImage.UseVisualStyleBackColor = true;
			this.btnSelectImage.Click += new System.EventHandler(this.btnSelectImage_Click);
			this.btnSelectImage.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnSelectImage_PreviewKeyDown);
			// 
			// EnumValuesEditorControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnSelectImage);
			this.Controls.Add(this.linkSelectImage);
			this.Controls.Add(this.btnMoveDown);
			this.Controls.Add(this.btnMoveUp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.m_datetimeEditor);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.btnMainOk);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAdd);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnumValuesEditorControl";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.EnumValuesEditorControl_Load);
			this.Shown += new System.EventHandler(this.EnumValuesEditorControl_Shown);
			this.FormClosing += new FormClosingEventHandler(this.EnumValuesEditorControl_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
