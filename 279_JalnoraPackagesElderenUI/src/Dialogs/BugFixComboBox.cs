using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	/// <summary>
	///    A replacement for the <see cref="ComboBox"/> control which has
	///    fixes for the issues described below.
	///    
	///    These problems were identified in Windows Forms 1.0 and 1.1 
	///    and have been understood as unable to be fixed in this release. 
	///            
	///    Additionally, this control changes the MouseCursor to the Text
	///    version on MouseEnter since we use the style as a label.
	/// </summary>
	public class BugFixComboBox : ComboBox
	{
		#region BugFixComboBox Code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BugFixComboBox()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		/// <summary>
		///    Fixed: [572529] [2.0 Whidbey RTM][200603316-315F]
		///    
		///    The [Enter] key IS swallowed when a DropDownList style
		///    ComboBox has non-matching input - (tested in beta 1 and 2)
		///    and 3200.1436 (RTM 4/11/05)
		///    
		///    Note that RichTextBoxes and MultiLine TextBoxes also
		///    swallow this key. 
		///    
		///    Details: 
		///    When a ComboBox is non-dropdown and the following conditions occur,
		///    the [Enter] and [Esc] keys are not routed to the form.default button
		///    and form.cancel button respectively. Instead every other keypress is
		///    swallowed. This happens when the [Enter] key is pressed and the text
		///    being entered in not found in the combobox.
		/// 
		///    Due to this bug example while typing in “Host Filter” on the filter dialog,
		///    form.accept button was not processed,
        ///    see esc2g34 #27217
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			// Only the Simple style is changed. Returning false makes Enter and Esc dialog keys,
			// so the form's accept and cancel buttons receive them.
			if (this.DropDownStyle == ComboBoxStyle.Simple)
			{
				// The mask drops Shift and Control but keeps Alt. Shift+Enter and Ctrl+Enter are
				// therefore treated as Enter, while Alt+Enter does not match and goes to the base
				// class.
				Keys nonModKey = keyData & (Keys.KeyCode | Keys.Alt);
				if (nonModKey == Keys.Enter || nonModKey == Keys.Escape)
					return false;
			}
			return base.IsInputKey (keyData);
		}

		/// <summary>
		///    Fixed: [57226] [2.0 Whidbey RTM][200603170-315]
		///    
		///    The combobox gets resized on changing its style from simple or dropdown
		///    to dropdown list
		///    
		///    Additionally, while adding a combo to a toolbar of the DropDownList style
		///    the background color is not honored - textbox background will
		///    remain white
		/// </summary>
		public new ComboBoxStyle DropDownStyle
		{
			get {return base.DropDownStyle;}
			set 
			{
                // Layout stays suspended so that changing the style and then restoring Bounds
                // happen without a layout pass in between. ResumeLayout(false) then skips an
                // immediate layout.
                SuspendLayout();
                
                // preserve the original bounds, since setting the DropDownStyle 
                // resizes based on controls height
                Rectangle bounds = Bounds;
				
				base.DropDownStyle = value;

                // The style change may alter width and height, so the bounds taken before it are
                // restored here.
                Bounds = bounds;

                ResumeLayout(false);
			}
		}
		
		/// <summary>
		///   (continues above)
		/// </summary>
		protected override void OnDropDownStyleChanged(EventArgs e)
		{
			// preserve original bounds
            Rectangle bounds = Bounds;
			
			// This also covers style changes that bypass the property above. The 'new' property
			// only applies through a BugFixComboBox reference, not a ComboBox one.
			base.OnDropDownStyleChanged (e);

            Bounds = bounds;
		}
		#endregion
		#region Additional Beta 2 Functionality

		/// <summary>
		///    Restore the default cursor when the mouse leaves the control.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e) 
		{
			Cursor = Cursors.Default;
			base.OnMouseLeave (e);
		}
		/// <summary>
		///    Change the cursor to the text cursor when the mouse enters the control.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e) 
		{
			Cursor = Cursors.IBeam;
			base.OnMouseEnter (e);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion
	}
}
