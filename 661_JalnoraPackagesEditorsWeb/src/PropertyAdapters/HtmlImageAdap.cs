/*
 * Three small tag adapters that add image syncing to HtmlTagAdap. Images map imagereference to
 * src. Background-capable tags map backgroundGX to the background attribute, and the Ex variant
 * writes a background-image style instead. Each reapplies its image after a matching property
 * change and in CheckProperties, after the base check.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Attributes;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	public class HtmlImageAdap : HtmlTagAdap
	{
		public HtmlImageAdap(IElementWrapper wrapper) : base(wrapper)
		{
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);
			if (args.Name == "imagereference")
				UpdateImage();
		}

		private void UpdateImage()
		{
			UpdateImage("imagereference", "src");
		}

		public override void CheckProperties()
		{
			base.CheckProperties();
			UpdateImage();
		}	
	}

	public class HtmlTagWithBackgroundAdap : HtmlTagAdap
	{
		public HtmlTagWithBackgroundAdap(IElementWrapper wrapper) : base (wrapper)
		{
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);
			if (args.Name == "backgroundGX")
				UpdateImage();
		}

		protected virtual void UpdateImage()
		{
			UpdateImage("backgroundGX", "background");
		}

		public override void CheckProperties()
		{
			base.CheckProperties();
			UpdateImage();
		}	
	}

	public class HtmlTagWithBackgroundAdapEx : HtmlTagWithBackgroundAdap
	{
		public HtmlTagWithBackgroundAdapEx(IElementWrapper wrapper) : base (wrapper)
		{
		}

		/// <summary>
		/// Overriding this one method sends both the change handler and CheckProperties of the base
		/// class to the style-based update.
		/// </summary>
		protected override void UpdateImage()
		{
			UpdateImageStyle("backgroundGX", "background-image");
		}
	}
}
