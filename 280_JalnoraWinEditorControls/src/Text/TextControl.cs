/*
 * Supports text-mode forms, where geometry is stored in character cells. TextPropertiesAdapter
 * exposes Left, Top, Width and Height as TextCharVisualProperty instances, which scale between
 * character counts and pixels using FormClass.TextGridSize. Its static Change lets other adapters
 * swap pixel geometry properties for these. TextRootForm is the root editing surface: black
 * background, lime foreground, and always resizable.
 */
namespace Jalnora.WinEditor.Controls.Text
{
	using System;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using Jalnora.WinEditor.Controls.Windows;
	using Jalnora.Elderen.Common.Parts.Form.DOM;
	using Jalnora.Architecture.Common.Objects;
	using System.Collections.Generic;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Parts.Form;

	public class TextPropertiesAdapter : PropertiesAdapter
	{
		public TextPropertiesAdapter(Control control, PropertiesObject props)
			: base(control, props)
		{
		}

		public static VisualProperty Change(VisualProperty prop)
		{
			// Geometry properties are replaced by name: Left and Width use the grid cell width,
			// Top and Height use the cell height. Any other property is returned as the same
			// instance.
			switch (prop.InternalName)
			{
				case "Left":
				case "Width":
					return new TextCharVisualProperty(prop.InternalName, FormClass.TextGridSize.Width);
				case "Top":
				case "Height":
					return new TextCharVisualProperty(prop.InternalName, FormClass.TextGridSize.Height);
				default:
					return prop;
			}
		}

		public override IEnumerable<VisualProperty> GetControlProperties()
		{
			// The base properties are not included, so text controls expose only these four
			// geometry entries.
			yield return new TextCharVisualProperty("Left", FormClass.TextGridSize.Width);
			yield return new TextCharVisualProperty("Top", FormClass.TextGridSize.Height);
			yield return new TextCharVisualProperty("Width", FormClass.TextGridSize.Width);
			yield return new TextCharVisualProperty("Height", FormClass.TextGridSize.Height);
		}
	}

	internal class TextCharVisualProperty : VisualProperty
	{
		/// <summary>
		/// Pixel size of one grid cell along this property's axis; it is the multiplier when
		/// showing a value and the divisor when storing one.
		/// </summary>
		private int m_PixelPerChar;

		public TextCharVisualProperty(string internalName, int pixelPerChar)
			: base(internalName, internalName)
		{
			m_PixelPerChar = pixelPerChar;
		}

		public override Object ToVisibleValue(Object value, KBModel model)
		{
			// The stored value must be a boxed int counting characters; for example, 10 characters
			// with an 8-pixel cell width is shown as 80 pixels.
			return ((int)value) * m_PixelPerChar;
		}

		public override Object FromVisibleValue(Object value)
		{
			// Integer division truncates, so pixel values snap down to the grid; for example, 85
			// pixels with 8-pixel cells stores 10 characters.
			return (int)value / m_PixelPerChar;
		}
	}

	public class TextRootForm : System.Windows.Forms.UserControl, IRootEditor
	{
		private System.ComponentModel.IContainer components;

		#region interface implementations

		public TextRootForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Return the insertion point inside the control
		/// Used for drag&amp;drop
		/// </summary>
		public Control GetInsertionPoint()
		{
			// Dropped controls are inserted directly into the form itself.
			return this;
		}

		/// <summary>
		/// Returns true if the user can resize the form using drag&amp;drop
		/// </summary>
		public bool CanResizeForm
		{
			get { return true; }
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// TextRootForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ForeColor = System.Drawing.Color.Lime;
			this.Name = "TextRootForm";
			this.Size = new System.Drawing.Size(640, 480);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
