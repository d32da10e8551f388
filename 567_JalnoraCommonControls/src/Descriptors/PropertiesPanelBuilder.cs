using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Controls.Properties;

namespace Jalnora.Common.Controls.Descriptors
{
	/// <summary>
	/// Lays out on a container one label and one PropertyEditor for each of the named properties
	/// of an object, in the order given, with an optional control of the caller's below them.
	/// Names the object has no property for are skipped.
	/// </summary>
	public class PropertiesPanelBuilder
	{
		public class PanelConfiguration
		{
			/// <summary>
			/// Left of the editors; labels take the room between LeftMargin and it.
			/// </summary>
			public int PreferredControlLeft = 100;
			public int LeftMargin = 10;
			public int TopMargin = 10;
			public int RightMargin = 10;
			public int RowSpacing = 6;
		}

		readonly Control m_Container;
		readonly object m_Data;
		readonly IEnumerable<string> m_Properties;
		readonly Control m_UserControl;
		readonly List<Control> m_Added = new List<Control>();
		readonly PanelConfiguration m_Configuration = new PanelConfiguration();
		Font m_Font;

		public event EventHandler ValueChange;

		public PropertiesPanelBuilder(Control container, object data, IEnumerable<string> properties, Control userControl)
		{
			m_Container = container;
			m_Data = data;
			m_Properties = properties;
			m_UserControl = userControl;
		}

		public PanelConfiguration Configuration
		{
			get { return m_Configuration; }
		}

		/// <summary>
		/// The descriptor the panel was built from, kept for its owner.
		/// </summary>
		public object Descriptor { get; set; }

		public void Construct()
		{
			Construct(m_Container.Font);
		}

		public void Construct(Font font)
		{
			m_Font = font;
			m_Container.SuspendLayout();
			int top = m_Configuration.TopMargin;
			int width = Math.Max(m_Container.ClientSize.Width - m_Configuration.PreferredControlLeft - m_Configuration.RightMargin, 50);
			PropertyDescriptorCollection descriptors = TypeDescriptor.GetProperties(m_Data);
			foreach (string name in m_Properties)
			{
				PropertyDescriptor descriptor = descriptors[name];
				if (descriptor == null)
					continue;

				PropertyEditor editor = new PropertyEditor(m_Data, descriptor);
				editor.Font = font;
				editor.SetBounds(m_Configuration.PreferredControlLeft, top, width, editor.Height);

				Label label = new Label();
				label.Font = font;
				label.Text = descriptor.DisplayName;
				label.AutoEllipsis = true;
				label.TextAlign = ContentAlignment.MiddleLeft;
				label.SetBounds(m_Configuration.LeftMargin, top, m_Configuration.PreferredControlLeft - m_Configuration.LeftMargin - 4, editor.Height);
				editor.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
				editor.ValueChanged += (sender, e) => OnValueChange();

				Add(label);
				Add(editor);
				top = editor.Bottom + m_Configuration.RowSpacing;
			}

			if (m_UserControl != null)
			{
				m_UserControl.SetBounds(m_Configuration.LeftMargin, top, m_Container.ClientSize.Width - m_Configuration.LeftMargin - m_Configuration.RightMargin, m_UserControl.Height);
				m_UserControl.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
				Add(m_UserControl);
			}
			m_Container.ResumeLayout();
		}

		/// <summary>
		/// Builds the panel again, so every editor shows the object's current values.
		/// </summary>
		public void Update()
		{
			foreach (Control control in m_Added)
			{
				m_Container.Controls.Remove(control);
				if (control != m_UserControl)
					control.Dispose();
			}
			m_Added.Clear();
			Construct(m_Font ?? m_Container.Font);
		}

		public void RefreshControls()
		{
			Update();
		}

		void Add(Control control)
		{
			m_Container.Controls.Add(control);
			m_Added.Add(control);
		}

		void OnValueChange()
		{
			if (ValueChange != null)
				ValueChange(this, EventArgs.Empty);
		}
	}
}
