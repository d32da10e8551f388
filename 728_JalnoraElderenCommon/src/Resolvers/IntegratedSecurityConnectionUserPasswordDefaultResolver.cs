/*
 * Inherits the connection user password default from the design model of the current model.
 */
using System;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityConnectionUserPasswordDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel m = ResolverHelper.GetModel(properties);
            // A missing model or a designer model gives no default.
            if (m != null && m.Type != ModelType.Designer)
            {
                KBModel mDesign = m.GetDesignModel();
                // When the design model is the model itself, reading the property there would read
                // the same property from the same model, so no default is given.
                if (mDesign != m)
                {
                    // The stored value is copied as is, including null, and still counts as a
                    // found default.
                    value = mDesign.GetPropertyValue("IntegratedSecurityConnectionUserPassword");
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
}
