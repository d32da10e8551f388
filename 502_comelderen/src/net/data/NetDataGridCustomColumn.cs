/*
 * Three grid column styles build on DataGridCustomColumnBase by overriding two hooks:
 * CreateHostedControl returns the editing control, and GetBoundPropertyName names the property of
 * that control that holds the value. The text column hosts a borderless multiline TextBox bound
 * through "Text". The combo column reuses that binding but hosts a ComboBox. The date column hosts
 * a short-format DateTimePicker bound through "Value".
 */
using System.Windows.Forms;
using com.elderen;
using com.elderen.util;
using com.elderen.xml;
using com.elderen.uifactory;

namespace com.elderen.net.data
{
	public class DataGridCustomTextBoxColumn : DataGridCustomColumnBase
	{
		public DataGridCustomTextBoxColumn(int colStyleIdx) : base(colStyleIdx)
		{
			
		}

		public virtual TextBox TextBox 
		{
			get 
			{ 
				// Returns null when the hosted control is not a TextBox, as with the ComboBox
				// created by the subclass below.
				return HostedControl as TextBox; 
			}
		}

		protected override string GetBoundPropertyName() 
		{
			return "Text";
		}

		protected override Control CreateHostedControl() 
		{
			TextBox tb = new TextBox();
            tb.BorderStyle = BorderStyle.None;
            tb.Multiline = true;            
            
            // Copies the column's Alignment when the control is created.
            tb.TextAlign = Alignment;
			return tb;
		}

	}

	public class DataGridCustomComboBoxColumn : DataGridCustomTextBoxColumn
	{
		public DataGridCustomComboBoxColumn(int colStyleIdx) : base(colStyleIdx)
		{
			
		}

		protected override Control CreateHostedControl() 
		{
			ComboBox dtp = new ComboBox();
			// DropDown style lets the user type free text as well as pick an item, which fits the
			// inherited "Text" binding.
			dtp.DropDownStyle = ComboBoxStyle.DropDown;	
			return dtp;
		}
	
	}

	public class DataGridCustomDateTimePickerColumn : DataGridCustomColumnBase
	{
		public DataGridCustomDateTimePickerColumn(int colStyleIdx) : base(colStyleIdx)
		{
			
		}

		public virtual DateTimePicker DateTimePicker 
		{
			get 
			{ 
				return HostedControl as DateTimePicker; 
			}
		}

		protected override string GetBoundPropertyName() 
		{
			return "Value";
		}

		protected override Control CreateHostedControl() 
		{
			DateTimePicker dtp = new DateTimePicker();
			dtp.Format = DateTimePickerFormat.Short;	
			return dtp;
		}
	

	}
}
