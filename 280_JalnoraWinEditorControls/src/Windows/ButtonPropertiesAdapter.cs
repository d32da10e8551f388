/*
 * Button adapter. It adds font, an image resolved against the owning object, and a translatable
 * Caption bound to Text. On update, Type 1 clears the text and any other type clears the
 * background image, so a button shows either its image or its caption.
 */
namespace Jalnora.WinEditor.Controls.Windows
{
	using System.Windows.Forms;
	using System.Drawing;
	using System.Collections.Generic;
	using Jalnora.Elderen.Common.Resolvers;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common.Helpers;


	internal class ButtonPropertiesAdapter : PropertiesAdapter
	{
		public ButtonPropertiesAdapter(Control control, PropertiesObject props)
			: base(control, props)
		{ }

		public override IEnumerable<VisualProperty> GetControlProperties()
		{
			foreach (VisualProperty prop in base.GetControlProperties())
			{
				yield return prop;
			}
			yield return new VisualProperty("Font");
			// The owning object is resolved from the properties each time the list is enumerated,
			// and the image is bound to BackgroundImageWrapper.
			yield return new ImageVisualProperty("Image", "BackgroundImageWrapper", ResolverHelper.GetObject(m_Properties));
			yield return new TranslatableVisualProperty("Caption", "Text");
		}

		protected override void CustomUpdateControl(PropertiesObject properties, Control control)
		{
			if (properties.GetPropertyValue<int>("Type") == 1)
				control.Text = string.Empty;
			else
				control.BackgroundImage = null;
		}
	}
}
