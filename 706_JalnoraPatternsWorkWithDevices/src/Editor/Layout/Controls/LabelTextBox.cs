/*
 * Pairs a label with a MutableControl and arranges them according to a label-position string. The
 * inner control is created only by the first PatternElement assignment. Control, ControlType,
 * SetControlBackColor and LabelPosition all depend on it, so PatternElement must be set first.
 * Changing LabelPosition clears and rebuilds the children. Top, Bottom and Float use a one-column
 * table, Left and Right use a three-column table with a spacing column, and None or any unknown
 * value docks the control alone.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Resources;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Services;
using UserControl = System.Windows.Forms.UserControl;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	public class LabelTextBox : UserControl
	{
		/// <summary>
		/// Stays null until PatternElement is first assigned.
		/// </summary>
		private MutableControl m_Control;
		private string m_LabelPosition;

		public LabelTextBox()
		{
			InitializeComponent();

			this.BackColorChanged += LabelTextBox_BackColorChanged;
		}

		private void LabelTextBox_BackColorChanged(object sender, EventArgs e)
		{
			tableLayoutPanel1.BackColor = this.BackColor;
		}

		/// <summary>
		/// The first child is either the table panel or the docked control alone, depending on
		/// LabelPosition.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			if (this.Controls.Count > 0)
			{
				return this.Controls[0].GetPreferredSize(proposedSize);
			}
			return base.GetPreferredSize(proposedSize);
		}

		public System.Windows.Forms.Control Control
		{
			get
			{
				return m_Control.Control;
			}
		}

		public ControlType ControlType
		{
			get
			{
				return m_Control.ControlType;
			}
			set
			{
				m_Control.ControlType = value;
			}
		}

		/// <summary>
		/// AttributeControl passes its read-only flag here, so a read-only field reaches the inner
		/// control with false as the second argument.
		/// </summary>
		public void SetControlBackColor(Color color, bool notSetOriginal)
		{
			this.BackColor = color;

			m_Control.SetControlBackColor(color, !notSetOriginal);
		}

		public Label Label
		{
			get
			{
				return label1;
			}
		}

		public string LabelPosition
		{
			get { return m_LabelPosition; }
			set
			{
				// A rebuild happens only when the string changes. The raw value is stored, not the
				// resolved one, so setting "Platform Default" again does not rebuild even if the
				// platform has changed.
				if (m_LabelPosition != value)
				{
					this.Controls.Clear();
					tableLayoutPanel1.Controls.Clear();

					string labelPosition = value;

					if (labelPosition == "Platform Default")
					{
						// Android resolves to Top; any other OS, or no parent element, resolves to
						// Left.
						labelPosition = this.IsAndroidLayout() ? "Top" : "Left";
					}

					switch (labelPosition)
					{
						case "Top":
						case "Bottom":
						case "Float":
							this.SetTableColumnStyles(0);
							this.SetTableRowStyles(0, 0);
							// Float is laid out like Top, with the label in row 0 and the control
							// in row 1; Bottom swaps the two rows.
							tableLayoutPanel1.Controls.Add(label1, 0, labelPosition == "Top" || labelPosition == "Float" ? 0 : 1);
							tableLayoutPanel1.Controls.Add(m_Control, 0, labelPosition == "Top" || labelPosition == "Float" ? 1 : 0);
							this.Controls.Add(tableLayoutPanel1);
							break;
						case "Right":
						case "Left":
							// The label and control columns size automatically around a DPI-scaled
							// spacing column. Left puts the label in column 0, and Right puts it
							// in column 2.
							this.SetTableColumnStyles(0, ScreenDPI.ScaleWidth(5), 0);
							this.SetTableRowStyles(0);
							tableLayoutPanel1.Controls.Add(label1, (labelPosition == "Left") ? 0 : 2, 0);
							tableLayoutPanel1.Controls.Add(m_Control, (labelPosition == "Left") ? 2 : 0, 0);
							this.Controls.Add(tableLayoutPanel1);
							break;
						case "None":
						default:
							m_Control.Dock = DockStyle.Fill;
							this.Controls.Add(m_Control);
							break;
					}
					m_LabelPosition = value;
				}
			}
		}

		/// <summary>
		/// A 0 entry means AutoSize, and any other value is an absolute width; for example, (0, 5,
		/// 0) gives auto, 5px, auto.
		/// </summary>
		private void SetTableColumnStyles(params int[] widths)
		{
			tableLayoutPanel1.ColumnStyles.Clear();
			tableLayoutPanel1.ColumnCount = widths.Length;
			for (int i = 0; i < widths.Length; i++)
			{
				tableLayoutPanel1.ColumnStyles.Add(widths[i] == 0 ? new ColumnStyle(SizeType.AutoSize) : new ColumnStyle(SizeType.Absolute, widths[i]));
			}
		}

		private void SetTableRowStyles(params int[] heights)
		{
			tableLayoutPanel1.RowStyles.Clear();
			tableLayoutPanel1.RowCount = heights.Length;
			for (int i = 0; i < heights.Length; i++)
			{
				tableLayoutPanel1.RowStyles.Add(heights[i] == 0 ? new RowStyle(SizeType.AutoSize) : new RowStyle(SizeType.Absolute, heights[i]));
			}
		}

		/// <summary>
		/// Returns true only when a platform element is found and its "OS" value is exactly
		/// "Android".
		/// </summary>
		public static bool IsAndroidLayout(PatternInstanceElement element)
		{
			var platform = LayoutReferenceHelper.GetPlatformElement(element);
			if (platform != null)
			{
				string os = platform.Attributes.GetPropertyValue<string>("OS");
				if ("Android".Equals(os))
				{
					return true;
				}
			}
			return false;
		}

		private bool IsAndroidLayout()
		{
			if (this.Parent != null)
			{
				var element = this.Parent.Tag as PatternInstanceElement;

				if (element != null)
				{
					return IsAndroidLayout(element);
				}
			}
			return false;
		}

		/// <summary>
		/// Reads and writes the middle column, which a Left or Right layout creates. With fewer
		/// than two column styles, the getter returns 0 and the setter does nothing.
		/// </summary>
		public float Spacing
		{
			get
			{
				if (tableLayoutPanel1.ColumnStyles.Count > 1)
				{
					return tableLayoutPanel1.ColumnStyles[1].Width;
				}
				return 0;
			}
			set
			{
				if (tableLayoutPanel1.ColumnStyles.Count > 1)
				{
					tableLayoutPanel1.ColumnStyles[1].Width = value;
				}
			}
		}

		public ControlDefinition ControlDefinition
		{
			get
			{
				return m_Control?.ControlDefinition;
			}
			internal set
			{
				m_Control.ControlDefinition = value;
			}
		}

		public PatternInstanceElement PatternElement
		{
			get
			{
				return m_Control.Element;
			}
			internal set
			{
				// Only the first assignment creates the control; later values are ignored, so the
				// element stays fixed.
				if (m_Control == null)
					m_Control = new MutableControl(value);
			}
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label1;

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
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(0, 2);
			this.label1.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.label1.Name = "label1";
			this.label1.Text = "Attribute Name";
			// 
			// LabelTextBox
			// 
			this.Name = "LabelTextBox";
			this.Size = new System.Drawing.Size(1, 1);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
