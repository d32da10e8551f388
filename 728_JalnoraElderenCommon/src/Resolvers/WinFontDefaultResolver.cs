/*
 * Reads a default font from a model property named by the subclass: PROP_ATT_FONT, PROP_TEXT_FONT
 * or PROP_BTN_FONT for the three derived classes. A main KB model is first swapped for its
 * environment's target model. A missing model or a null value gives no default.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class WinFontDefaultResolver : IDefaultResolver
    {
        /// <summary>
        /// Model property read for the default; each subclass fixes it.
        /// </summary>
        private readonly string m_ParentPropName;

        public WinFontDefaultResolver(string parentPropName)
        {
            this.m_ParentPropName = parentPropName;
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel model = ResolverHelper.GetModel(properties);

            if(model == null)
            {
                value = null;
                return false;
            }

            // For a main KB model the value comes from the target model, not from the main model
            // itself.
            if(model.Type == ModelType.MainKBModel)
            {
                model = model.Environment.TargetModel;
                if(model == null)
                {
                    value = null;
                    return false;
                }
            }

            value = model.GetPropertyValue(m_ParentPropName);
            // Returns true only when the model held a value.
            return value != null;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    public class WinAttFontDefaultResolver : WinFontDefaultResolver
    {
        public WinAttFontDefaultResolver() : base("PROP_ATT_FONT")
        {
        }
    }
    public class WinTextFontDefaultResolver : WinFontDefaultResolver
    {
        public WinTextFontDefaultResolver() : base("PROP_TEXT_FONT")
        {
        }
    }
    public class WinBtnFontDefaultResolver : WinFontDefaultResolver
    {
        public WinBtnFontDefaultResolver() : base("PROP_BTN_FONT")
        {
        }
    }
}
