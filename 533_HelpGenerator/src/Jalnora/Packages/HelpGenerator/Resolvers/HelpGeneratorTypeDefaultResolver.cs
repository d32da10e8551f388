/*
 * Chooses the default help format: "HelpGeneratorTypeCHM" when the target model uses a non-web
 * generator, otherwise "HelpGeneratorTypeHtml".
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Packages.HelpGenerator.Resolvers
{
	public class HelpGeneratorTypeDefaultResolver : IDefaultResolver
	{
		#region Static

        const string CHM_DEFAULT = "HelpGeneratorTypeCHM";
        const string HTML_DEFAULT = "HelpGeneratorTypeHtml";

		#endregion

		#region Override DefaultResolver

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            string htmlType = HTML_DEFAULT;

			KBModel model = (KBModel)properties.GetPropertyValue("Model");
			if (model != null)
			{
				// The decision uses the environment's target model, not the model read from the
				// property bag; a null target model keeps the HTML default.
				model = model.Environment.TargetModel;
				if ((model != null) && !GeneratorHelper.IsWebGenerator(model))
				{
                    htmlType = CHM_DEFAULT;
				}

				value = htmlType;
				return true;
			}

            // Without a "Model" property the value is still set to HTML, but false reports that no
            // default was resolved.
            value = htmlType;
            return false;
		}
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
