/*
 * Rectangle adapter for text-mode forms. It takes the base rectangle properties, drops ForeColor,
 * and converts the geometry entries to character-cell units through TextPropertiesAdapter.Change.
 * It then adds a ForeColorText text color bound to ForeColor.
 */
namespace Jalnora.WinEditor.Controls.Text
{
	using System.Windows.Forms;
	using System.Collections.Generic;
	using Jalnora.WinEditor.Controls.Windows;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Common.Properties;

	internal class RectTextPropertiesAdapter : RectPropertiesAdapter
	{
		public RectTextPropertiesAdapter(Control control, PropertiesObject props)
			: base(control, props)
		{
		}

		public override IEnumerable<VisualProperty> GetControlProperties()
		{
			foreach (VisualProperty prop in base.GetControlProperties())
			{
				// ForeColor is skipped so that it appears only once, as the TextColor-based entry
				// added below.
				if (!prop.InternalName.Equals("ForeColor"))
					yield return TextPropertiesAdapter.Change(prop);
			}

			// Interprete new format the colors
			yield return new TextColorVisualProperty("ForeColorText", "ForeColor");
		}
	}

	/// <summary>
	/// Differs from RectControl only in the adapter it creates.
	/// </summary>
	public class RectTextControl : RectControl
	{
		protected override PropertiesAdapter CreateAdapter()
		{
			return new RectTextPropertiesAdapter(this, m_Properties);
		}
	}
}
