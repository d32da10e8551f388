/*
 * Uses the GUID of the design model's KB version, in string form, as the default repository id.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework;
using Jalnora.Architecture.Common.Objects;
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityRepositoryIdDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel m = ResolverHelper.GetModel(properties);
            if ( m != null)
            {
                KBModel mDesign = m.GetDesignModel();
                // A missing model, design model or KB version gives no default rather than an
                // exception.
                if( mDesign != null && mDesign.KBVersion != null)
				{
					value = mDesign.KBVersion.Guid.ToString();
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
