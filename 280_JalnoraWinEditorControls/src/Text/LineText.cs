/*
 * Line adapter for text-mode forms. It takes the base line properties, drops ForeColor, and passes
 * each of the rest through TextPropertiesAdapter.Change so that Left, Top, Width and Height are
 * shown in character cells. It then adds a ForeColorText text color bound to BackColor.
 */
namespace Jalnora.WinEditor.Controls.Text
{
	using System.Windows.Forms;
	using System.Collections.Generic;
	using Jalnora.WinEditor.Controls.Windows;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Common.Properties;
	using Jalnora.Common.Helpers.Strings;

	internal class LineTextPropertiesAdapter : LinePropertiesAdapter
	{
		public LineTextPropertiesAdapter(Control control, PropertiesObject props)
			: base(control, props)
		{
		}

		public override IEnumerable<VisualProperty> GetControlProperties()
		{
			foreach (VisualProperty prop in base.GetControlProperties())
			{
				// ForeColor is left out here because the ForeColorText entry at the end takes its
				// place.
				if (!prop.InternalName.Equals("ForeColor"))
					yield return TextPropertiesAdapter.Change(prop);
			}

			// The visible line color is stored in BackColor, unlike the rectangle adapter, which
			// binds ForeColorText to ForeColor.
			yield return new TextColorVisualProperty("ForeColorText", "BackColor");
		}
	}

	/// <summary>
	/// Differs from LineControl only in the adapter it creates.
	/// </summary>
	public class LineTextControl : LineControl
	{
		protected override PropertiesAdapter CreateAdapter()
		{
			return new LineTextPropertiesAdapter(this, m_Properties);
		}
	}
}
