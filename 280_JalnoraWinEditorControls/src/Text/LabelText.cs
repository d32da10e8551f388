using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.WinEditor.Controls.Windows;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.WinEditor.Controls.Text
{
	/// <summary>
	/// Designer for Label text control.
	/// We cannot use LabelControlDesigner because there, the control is drawn with a label
	/// and we cannot intercept the mouse events in order to create a control with one click.
	/// When we use LabelControlDesigner, the selection is "strange" and one control cannot be created with a click.
	/// </summary>
	public class LabelTextControlDesigner : ControlDesigner
	{
		/// <summary>
		/// Clearing every sizing grip leaves the label movable in the designer but never resizable
		/// by dragging.
		/// </summary>
		public override SelectionRules SelectionRules
		{
			get { return base.SelectionRules & ~SelectionRules.AllSizeable; }
		}
	}

	[Designer(typeof(LabelTextControlDesigner))]
	public class LabelTextControl : LabelControl
	{
		public LabelTextControl()
		{
			// Labels start with the shared label font rather than the inherited one.
			this.Font = TextControl.LABEL_FONT;
		}

		protected override PropertiesAdapter CreateAdapter()
		{
			return new LabelTextPropertiesAdapter(this, m_Properties);
		}
	}

	internal class LabelTextPropertiesAdapter : TextPropertiesAdapter
	{
		public LabelTextPropertiesAdapter(Control control, PropertiesObject props)
			: base(control, props)
		{
		}

		public override IEnumerable<VisualProperty> GetControlProperties()
		{
			// The base yields Left, Top, Width and Height converted to character cells.
			foreach (VisualProperty prop in base.GetControlProperties())
				yield return prop;

			yield return new TranslatableVisualProperty("Text", "Text");
			// Interpretation of new color
			yield return new TextColorVisualProperty("BackColorText", "BackColor");
			// Both text colours go through TextColorVisualProperty, so a missing value shows as
			// lime.
			yield return new TextColorVisualProperty("ForeColorText", "ForeColor");
		}
	}
}
