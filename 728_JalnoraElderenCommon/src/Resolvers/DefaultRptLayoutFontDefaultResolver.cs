/*
 * Report layout fonts default to the matching font property of the design model. When there is no
 * model, or the model is its own design model, they fall back to the report layout's graphic-mode
 * font. Subclasses fix the property name for attributes and text.
 */
using Jalnora.Common.Properties;
using System.Drawing;

namespace Jalnora.Elderen.Common.Resolvers
{
	public abstract class DefaultRptLayoutFontDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Name of the font property read from the design model.
		/// </summary>
		protected abstract string FontPropertyName { get; }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			Architecture.Common.Objects.KBModel model = ResolverHelper.GetModel(properties);
			Architecture.Common.Objects.KBModel designModel;
			if (model != null && model != (designModel = model.GetDesignModel()))
				value = designModel.GetPropertyValue<Font>(FontPropertyName);
			else
				value = Parts.Layout.ReportLayout.GraphicModeFont;
				

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	public class DefaultRptAttFontDefaultResolver : DefaultRptLayoutFontDefaultResolver
	{
		protected override string FontPropertyName { get { return "PROP_RPT_ATT_FONT"; } }
	}

	public class DefaultRptTextFontDefaultResolver : DefaultRptLayoutFontDefaultResolver
	{
		protected override string FontPropertyName { get { return "PROP_RPT_TEXT_FONT"; } }
	}

}
