/*
 * Font defaults are inherited from the design model: the base resolver reads a named font property
 * there, and three subclasses fix that name for attribute, text and button fonts. A missing model,
 * a storage model, or a model that is its own design model gets no default.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DefaultFontDefaultResolver : IDefaultResolver
	{
		private string m_ParentPropName;
		public DefaultFontDefaultResolver(string parentPropName)
		{
			m_ParentPropName = parentPropName;
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			if (model != null && model.Type != Udm.Framework.ModelType.Storage)
			{
				KBModel designModel = model.GetDesignModel();
				// Skipped when the design model is this model itself, so a value is only taken
				// from a different model.
				if (designModel != model)
				{
					value = designModel.GetPropertyValue(m_ParentPropName);
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	public class DefaultAttFontDefaultResolver : DefaultFontDefaultResolver
	{
		public DefaultAttFontDefaultResolver() : base("PROP_ATT_FONT") { }
	}

	public class DefaultTextFontDefaultResolver : DefaultFontDefaultResolver
	{
		public DefaultTextFontDefaultResolver() : base("PROP_TEXT_FONT") { }
	}

	public class DefaultBtnFontDefaultResolver : DefaultFontDefaultResolver
	{
		public DefaultBtnFontDefaultResolver() : base("PROP_BTN_FONT") { }
	}
}
