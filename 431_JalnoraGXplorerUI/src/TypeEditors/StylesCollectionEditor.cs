/*
 * Shows a modal dialog for editing a StylesCollection in a grid. The grid is bound to a list of
 * either value styles or conditional styles, chosen by the collection's Type. The constructor
 * binds the data, sets the column captions, sets up editors for the value columns from the GeneXus
 * data type, and wires a cell button that opens an appearance property grid and writes the
 * resulting style string back into the row. Clicking OK copies the bound list back into the
 * collection. StylesCollectionTypeEditor opens the dialog on a Clone of the property value and
 * returns the dialog's collection only when the result is OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;


using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.FrameworkDE.Controls;

namespace Jalnora.GXplorer.UI.TypeEditors
{
    /// <summary>
    /// Grid editor whose layout depends on the row type. For ValueStyle rows, column 0 is the value
    /// and column 1 the style. For ConditionalStyle rows, column 0 is the operator, 1 the low
    /// value, 2 the high value and 3 the style.
    /// </summary>
    public class StylesCollectionEditor : Form
	{
        // A collection elements

		private StylesCollection my_valueCollection = null;
        /// <summary>
        /// Data type of the edited property; it picks the cell editor and the normalisation applied
        /// to value columns.
        /// </summary>
        private GeneXusType my_gxType;
        /// <summary>
        /// Only the list matching the collection's Type is created, so the other one stays null.
        /// </summary>
        private System.ComponentModel.BindingList<Jalnora.GXplorer.Common.UserTypes.ValueStyle> my_bindingList_VS;
        private System.ComponentModel.BindingList<Jalnora.GXplorer.Common.UserTypes.ConditionalStyle> my_bindingList_CS;

        private System.ComponentModel.IContainer components = null;
        private UltraGrid ultraGridSelected;
        private Button buttonCancel;
        private Button buttonOK;

		public StylesCollectionEditor(StylesCollection valueCollection, GeneXusType gxType)
		{
			InitializeComponent();
			my_valueCollection = valueCollection;
            my_gxType = gxType;
			// Binding must come before captions and column styling, because those reach the grid
			// columns by index.
			DataBind();
            SetColumnCaptions();

            if (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ValueStyle))
            {
                // Only column 0 holds a value in the ValueStyle layout, so only it gets a typed
                // editor.
                SetColumnDataTypeEditor(0);
                ultraGridSelected.DisplayLayout.Bands[0].Columns[1].Style = ColumnStyle.EditButton;
                ultraGridSelected.DisplayLayout.Bands[0].Columns[1].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                
                this.Text = "Define styles for values";
            }
            else
            {
                SetColumnDataTypeEditor(1);
                SetColumnDataTypeEditor(2);
                ultraGridSelected.DisplayLayout.Bands[0].Columns[3].Style = ColumnStyle.EditButton;
                ultraGridSelected.DisplayLayout.Bands[0].Columns[3].ButtonDisplayStyle = ButtonDisplayStyle.Always;

                // The operator column gets a drop-down list so that the check on column 2 in
                // BeforeCellActivate sees one of a known set of codes.
                SetComboboxOperators();

                this.Text = "Define conditional styles for values";
            }

            // Config. events

            this.ultraGridSelected.ClickCellButton += new CellEventHandler(ultraGridSelected_ClickCellButton);
		}

        /// <summary>
        /// Handles the style cell's button by loading that row's current style string into an
        /// appearance-only query element and showing it in a modal property grid.
        /// </summary>
        private void ultraGridSelected_ClickCellButton(object sender, CellEventArgs e)
        {
            QueryElement styleQueryElement = new QueryElement((QueryStructurePart)null);
            styleQueryElement.IsOnlyAppearanceNode = true;

            string sStyle = "";

            if (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ValueStyle))
            {
                sStyle = this.ultraGridSelected.ActiveRow.Cells[1].Text;
            }
            else
            {
                sStyle = this.ultraGridSelected.ActiveRow.Cells[3].Text;
            }

            // A blank style skips loading, so the property grid opens with the element's default
            // appearance.
            if (sStyle != null && sStyle.Trim() != "")
            {
                styleQueryElement.Format.Style = sStyle;
                styleQueryElement.Format.LoadStylePropertiesFromStringStyle();
            }

			using (PropertyGridExModal f = new PropertyGridExModal("Appearance", styleQueryElement))
			{
				f.StartPosition = FormStartPosition.CenterParent;
				DialogResult r = f.ShowDialog();
				if (r == DialogResult.OK)
				{
					// The edited appearance is turned back into a style string. A blank result
					// leaves the cell as it was.
					string sNewStyle = styleQueryElement.Format.CreateStringStyle();
                    
					if (sNewStyle != null && sNewStyle.Trim() != "")
                    {
                        if (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ValueStyle))
                        {
                            this.ultraGridSelected.ActiveRow.Cells[1].SetValue(sNewStyle, false);
                        }
                        else
                        {
                            this.ultraGridSelected.ActiveRow.Cells[3].SetValue(sNewStyle, false);
                        }
					}
				}
			}
        }

		/// <summary>
		/// Returned to the type editor after the dialog closes with OK; by then buttonOK_Click has
		/// written the grid rows into it.
		/// </summary>
		internal StylesCollection ObjectCollection
		{
			get { return my_valueCollection; }
		}

		private void ultraGridSelected_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			e.DisplayPromptMsg = false;
		}

		/// <summary>
		/// Runs before the form closes, because buttonOK's DialogResult is OK. If the Type is
		/// neither style type, nothing is copied back.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
            if (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ValueStyle))
            {
                my_valueCollection.FromBindingList_VS(my_bindingList_VS);
            }
            else if (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ConditionalStyle))
            {
                my_valueCollection.FromBindingList_CS(my_bindingList_CS);
            }
		}

        /// <summary>
        /// Converts the collection into a binding list of the matching type and binds it. The list
        /// is kept in a field so buttonOK_Click can write the edits back into the collection.
        /// </summary>
        private void DataBind()
        {
            if (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ValueStyle))
            {
                my_bindingList_VS = my_valueCollection.ToBindingList_VS();
                this.ultraGridSelected.DataSource = my_bindingList_VS;
            }
            else if (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ConditionalStyle))
            {
                my_bindingList_CS = my_valueCollection.ToBindingList_CS();
                this.ultraGridSelected.DataSource = my_bindingList_CS;
            }

            this.ultraGridSelected.DataBind();
        }

        /// <summary>
        /// Assigns the i-th caption to the i-th column of band 0. If the Type matches neither style
        /// class, the list is empty and no caption changes.
        /// </summary>
        private void SetColumnCaptions()
        {
            List<String> cols = new List<String>();

            if (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ValueStyle))
            {
                cols = Jalnora.GXplorer.Common.UserTypes.ValueStyle.GetPropertyCaptions();
            }
            else if (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ConditionalStyle))
            {
                cols = Jalnora.GXplorer.Common.UserTypes.ConditionalStyle.GetPropertyCaptions();
            }

            for (int i = 0; i < cols.Count; i++)
            {
                this.ultraGridSelected.DisplayLayout.Bands[0].Columns[i].Header.Caption = cols[i];
            }
        }

        /// <summary>
        /// Each item stores a code as its data value and shows a symbol as its text. For example,
        /// the row value "IN" is shown as "Interval".
        /// </summary>
        private void SetComboboxOperators()
        {
            Infragistics.Win.ValueList opList = this.ultraGridSelected.DisplayLayout.ValueLists.Add("Operators");

            opList.ValueListItems.Add("EQ", "=");
            opList.ValueListItems.Add("LT", "<");
            opList.ValueListItems.Add("GT", ">");
            opList.ValueListItems.Add("LE", "<=");
            opList.ValueListItems.Add("GE", ">=");
            opList.ValueListItems.Add("NE", "<>");
            opList.ValueListItems.Add("IN", "Interval");

            this.ultraGridSelected.DisplayLayout.Bands[0].Columns[0].ValueList = this.ultraGridSelected.DisplayLayout.ValueLists["Operators"];
            this.ultraGridSelected.DisplayLayout.Bands[0].Columns[0].Style = ColumnStyle.DropDownList;
        }


        //// Selecciona el editor control dependiendo del tipo de datos
        //// 0: subject
        //// 1: low value
        //// 2: high value

        private void SetColumnDataTypeEditor(int colIndex)
        {
            // Sets up the editor, mask or cell style for one value column from my_gxType. Types
            // not listed leave the column unchanged.
            UltraGridColumn col = this.ultraGridSelected.DisplayLayout.Bands[0].Columns[colIndex];

            switch (my_gxType)
            {
                case GeneXusType.Date:
                    col.Editor = new Infragistics.Win.DateTimeEditor();
                    // The same pattern is used as input mask and display format, so what the user
                    // types and what the cell shows agree.
                    col.MaskInput = "yyyy-mm-dd";
                    col.Format = "yyyy-mm-dd";
                    break;
                case GeneXusType.Datetime:
                    col.Editor = new Infragistics.Win.DateTimeEditor();
                    col.MaskInput = "yyyy-mm-dd hh:mm:ss";
                    col.Format = "yyyy-mm-dd hh:mm:ss";
                    break;
                case GeneXusType.Numeric:
                    col.Style = ColumnStyle.Double;
                    col.Format = "0.00";
                    col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    break;
                case GeneXusType.Character:
                    col.Style = ColumnStyle.Integer;
                    col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    break;
                case GeneXusType.Boolean:
                    col.Style = ColumnStyle.CheckBox;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Normalises a value cell after an edit. Numeric values get a dot as decimal separator, so
        /// "3,50" becomes "3.50". Date and Datetime cells store their displayed, masked text as the
        /// value.
        /// </summary>
        private void ultraGridSelected_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (IsValueCell(e.Cell))
            {
                if (e.Cell.Value != null)
                { 
                    switch (my_gxType)
                    {
                        case GeneXusType.Numeric:
                            // Antes de guardar el valor lo convierto a formato estandard GeneXus
                            if (e.Cell.Value.ToString().IndexOf(",") >= 0)
                            {
                                e.Cell.Value = e.Cell.Value.ToString().Replace(",", ".");
                            }
                            break;
                        case GeneXusType.Date:
                        case GeneXusType.Datetime:
                            // The value is reset only when it differs from the displayed text, so
                            // a second run of this handler changes nothing.
                            if (e.Cell.Value.ToString() != e.Cell.Text)
                            {
                                e.Cell.Value = e.Cell.Text;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// True for the cells that hold a data value: column 0 for ValueStyle rows, and columns 1
        /// and 2 for ConditionalStyle rows.
        /// </summary>
        private bool IsValueCell(UltraGridCell cell)
        {
            return (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ValueStyle) && cell.Column.Index == 0) || 
                   (my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ConditionalStyle) && (cell.Column.Index == 1 || cell.Column.Index == 2));
        }

        /// <summary>
        /// True only for the high-value column of a conditional row.
        /// </summary>
        private bool IsValue2Cell(UltraGridCell cell)
        {
            return my_valueCollection.Type == typeof(Jalnora.GXplorer.Common.UserTypes.ConditionalStyle) && cell.Column.Index == 2;
        }

        /// <summary>
        /// Blocks activation of the high-value cell unless the row's operator code is "IN". An
        /// interval is the only operator that uses a second bound.
        /// </summary>
        private void ultraGridSelected_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {            
            if (IsValue2Cell(e.Cell))
            {
                // Column 0 holds the stored code such as "EQ", not the displayed symbol.
                string sOperator = e.Cell.Row.Cells[0].Value.ToString();

                e.Cancel = (sOperator != "IN");
            }
        }

        private void StylesCollectionEditor_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, with a fixed add-row on top and deletion allowed, plus the OK and
        /// Cancel buttons. Cancel is the form's CancelButton, so pressing Escape closes the dialog
        /// with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Attributes", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("Column_0");
            ColScrollRegion colScrollRegion1 = new ColScrollRegion(484);
            ColScrollRegion colScrollRegion2 = new ColScrollRegion(375);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraGridSelected = new UltraGrid();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridSelected
            // 
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.ultraGridSelected.DisplayLayout.Appearance = appearance1;
            this.ultraGridSelected.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AllowGroupBy = DefaultableBoolean.False;
            ultraGridColumn1.CellActivation = Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = ColumnStyle.Image;
            ultraGridColumn1.Width = 465;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ultraGridSelected.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridSelected.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraGridSelected.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.ultraGridSelected.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ultraGridSelected.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.ultraGridSelected.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ultraGridSelected.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridSelected.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ultraGridSelected.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridSelected.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridSelected.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ultraGridSelected.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ultraGridSelected.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridSelected.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
            this.ultraGridSelected.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.ultraGridSelected.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            this.ultraGridSelected.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.ultraGridSelected.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            this.ultraGridSelected.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultraGridSelected.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ultraGridSelected.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultraGridSelected.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridSelected.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultraGridSelected.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.ultraGridSelected.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            this.ultraGridSelected.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultraGridSelected.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = SystemColors.Window;
            appearance10.BorderColor = Color.Silver;
            this.ultraGridSelected.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraGridSelected.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            appearance11.BackColor = Color.White;
            appearance11.BackColorDisabled = Color.WhiteSmoke;
            this.ultraGridSelected.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraGridSelected.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultraGridSelected.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGridSelected.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            this.ultraGridSelected.Location = new Point(12, 12);
            this.ultraGridSelected.Name = "ultraGridSelected";
            this.ultraGridSelected.Size = new Size(486, 285);
            this.ultraGridSelected.TabIndex = 10;
            this.ultraGridSelected.AfterCellUpdate += new CellEventHandler(this.ultraGridSelected_AfterCellUpdate);
            this.ultraGridSelected.BeforeCellActivate += new CancelableCellEventHandler(this.ultraGridSelected_BeforeCellActivate);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(423, 303);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(342, 303);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // StylesCollectionEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(510, 334);
            this.Controls.Add(this.ultraGridSelected);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StylesCollectionEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.StylesCollectionEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridSelected)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Property-grid editor that opens StylesCollectionEditor for a StylesCollection property.
    /// </summary>
    internal class StylesCollectionTypeEditor : System.Drawing.Design.UITypeEditor
	{
		public StylesCollectionTypeEditor()
			: base()
		{
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// A null property value is replaced by a new collection of GenericGxUserType before
			// the dialog opens.
			if (value == null)
			{
				value = StylesCollection.NewCollection(typeof(Common.UserTypes.GenericGxUserType));
			}

            // The data type of the object that owns the property selects the value-column editors
            // in the dialog.
            GeneXusType type = GenericHelper.GetDataTypeFromContextInstance(context.Instance);

			// The dialog receives the result of Clone rather than value itself. Unless OK is
			// chosen, the incoming value is what gets returned.
			using (StylesCollectionEditor f = new StylesCollectionEditor((value as StylesCollection).Clone(), type))
			{
				if (DialogResult.OK == f.ShowDialog())
				{
					value = f.ObjectCollection;
				}
			}

			return value;
		}

		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			// Modal style makes the property grid show a button that opens EditValue.
			return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}

		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			// No preview of the value is painted in the property grid.
			return false;
		}
	}
}
