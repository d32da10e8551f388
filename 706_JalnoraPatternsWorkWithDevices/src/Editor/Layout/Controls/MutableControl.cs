/*
 * Hosts a fixed set of prebuilt child controls and shows the one matching ControlType, so a layout
 * cell can change its look without creating new controls. Every candidate is created once, hidden
 * and docked to the top. Setting ControlType hides the previous child, restores its saved back
 * color and shows the new one. User-control types are drawn into the shared image PictureBox. The
 * preferred size is the visible child's size plus this control's margins.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	public class MutableControl : UserControl
	{
		/// <summary>
		/// Maps each ControlType to its prebuilt child. ControlType.UserControl has no entry, and
		/// GetControlFromType throws for any type that is missing here.
		/// </summary>
		private Dictionary<ControlType, Control> m_Controls;
		private ControlType m_ControlType;
		private Control m_CurrentControl;
		/// <summary>
		/// Back color the current child had when it became current. It is put back when the child
		/// is replaced, or when SetControlBackColor asks for the original.
		/// </summary>
		private Color m_CurrentControlOriginalBackColor;

		public MutableControl(PatternInstanceElement element)
		{
			// Runs first so that m_Controls is filled before any ControlType assignment reaches
			// RefreshControl, which indexes into it.
			InitializeControls();
			Element = element;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		}

		public PatternInstanceElement Element { get; set; }

		private void InitializeControls()
		{
			m_Controls = new Dictionary<ControlType, Control>();
			m_Controls.Add(ControlType.Check, new CheckBox());
			m_Controls.Add(ControlType.Combo, new ComboWrapper());
			m_Controls.Add(ControlType.DateTimePicker, new DateTimeControl());
			// The placeholder picture is read from LabelTextBox's resources, not from this class's
			// own.
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Layout.Controls.LabelTextBox));
			PictureBox pb = new PictureBox() { Image = (Image)resources.GetObject("Control_PictureBox"), SizeMode = PictureBoxSizeMode.AutoSize };
			m_Controls.Add(ControlType.Image, pb);
			m_Controls.Add(ControlType.TextArea, new TextBox() { Multiline = true });
			m_Controls.Add(ControlType.TextBox, new TextBox());
			m_Controls.Add(ControlType.Prompt, new PromptControl());
			m_Controls.Add(ControlType.Label, new Label() { BorderStyle = BorderStyle.FixedSingle });
			// Every child starts hidden and stacked at the top; only RefreshControl makes one
			// visible.
			foreach (Control ctrl in m_Controls.Values)
			{
				ctrl.Visible = false;
				ctrl.Dock = DockStyle.Top;
				Controls.Add(ctrl);
			}
		}

		public Control Control
		{
			get { return m_CurrentControl; }
		}

		public ControlType ControlType
		{
			get { return m_ControlType; }
			set
			{
				m_ControlType = value;
				RefreshControl();
			}
		}

		public ControlDefinition ControlDefinition { get; internal set; }

		/// <summary>
		/// When setOriginal is true the saved color is restored, except for check boxes, which get
		/// color instead. Nothing happens while no child is current.
		/// </summary>
		public void SetControlBackColor(Color color, bool setOriginal)
		{
			if (this.m_CurrentControl != null)
			{
				if (setOriginal && m_ControlType != ControlType.Check)
				{
					this.m_CurrentControl.BackColor = m_CurrentControlOriginalBackColor;
				}
				else
				{
					this.m_CurrentControl.BackColor = color;
				}
				this.m_CurrentControl.Invalidate();
			}
		}

		private void RefreshControl()
		{
			Control newControl;
			// The element's layout decides between a web and a non-web box. Only the rendered
			// picture and its location are copied into the shared PictureBox, so a render whose
			// control is not a PictureBox leaves the image null.
			if (m_ControlType == ControlType.UserControl)
			{
				UserControlBox userControl;
				if (WebLayoutHandler.IsWebLayout(this.Element))
					userControl = new WebUserControlBox();
				else
					userControl = new SDUserControlBox();
				userControl.LoadItem(this.Element);
				if (m_CurrentControl != null)
					m_CurrentControl.Visible = false;
				Control ctrl = m_Controls[ControlType.Image];
				ctrl.Visible = true;
				PictureBox pb = ctrl as PictureBox;
				pb.Image = (userControl.Render.Control as PictureBox)?.Image;
				pb.ImageLocation = (userControl.Render.Control as PictureBox)?.ImageLocation;
				newControl = pb;
				pb.Refresh();
			}
			else
			{
				newControl = GetControlFromType(m_ControlType);
			}
			// The color is saved only when the child actually changes. Assigning the same type
			// again therefore keeps the original color rather than capturing a tinted one.
			if (newControl != m_CurrentControl)
			{
				if (m_CurrentControl != null)
				{
					if (m_CurrentControl.Visible)
					{
						m_CurrentControl.Visible = false;
					}
					m_CurrentControl.BackColor = m_CurrentControlOriginalBackColor;
				}
				m_CurrentControl = newControl;
				m_CurrentControlOriginalBackColor = m_CurrentControl.BackColor;
			}
			if (!m_CurrentControl.Visible)
			{
				m_CurrentControl.Visible = true;
			}
		}

		private Control GetControlFromType(ControlType type)
		{
			return m_Controls[type];
		}

		/// <summary>
		/// Example: if the child prefers 100x20 and every margin is 3, the result is 106x26. With
		/// no current child the proposed size is returned unchanged.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			if (m_CurrentControl == null) return proposedSize;
			Size s = m_CurrentControl.GetPreferredSize(proposedSize);
			s.Width += this.Margin.Left + this.Margin.Right;
			s.Height += this.Margin.Top + this.Margin.Bottom;
			return s;
		}
	}
}
