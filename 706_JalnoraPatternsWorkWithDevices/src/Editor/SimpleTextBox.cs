/*
 * A user control that shows a translated caption through an inner auto-sized label, so it can sit
 * in a layout cell as a "textblock" element. Loading an item stores it in Tag and translates its
 * caption. When the control is parented, its background and the label's are set to the parent's
 * colour.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class SimpleTextBox : UserControl, ILayoutControl
	{
		Label label;

		public SimpleTextBox()
		{
			label = new Label();
			label.AutoSize = true;
			Controls.Add(label);
			AutoSize = true;
			ParentChanged += new EventHandler(Control_ParentChanged);
		}

		void Control_ParentChanged(object sender, EventArgs e)
		{
			// Setting the parent's back colour on attach keeps the label blended with its
			// container. This is only done when a parent exists.
			if (Parent != null)
				OnParentBackColorChanged(Parent.BackColor);
		}

		/// <summary>
		/// Reads and writes the inner label's text rather than the control's own Text.
		/// </summary>
		public string Text
		{
			get { return label.Text; }
			set { label.Text = value; }
		}
		
		#region ILayoutControl Members

		public string CellChildName
		{
			get { return "textblock"; }
		}

		public string CustomAttributeFromValue
		{
			get { return null; }
		}

		public void Initialize(PatternInstanceElement elem)
		{ }

		public void LoadItem(PatternInstanceElement item)
		{
			Tag = item;
			string text = item.Attributes.GetPropertyValue<string>("caption");
			// The translation cache result is used when it is non-null; otherwise the untranslated
			// caption is shown.
			Text = TranslationCache.GetTranslationFor(item.Instance.KB, text) ?? text;
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
			// Both the control and its label get the colour, so no border of a different colour
			// shows around the text.
			label.BackColor = BackColor = color;
		}
		#endregion
	}
}
