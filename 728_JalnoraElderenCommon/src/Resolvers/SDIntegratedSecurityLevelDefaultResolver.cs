/*
 * Overrides the security level default for Dashboard objects: when the model's level is
 * SecurityHigh, a dashboard defaults to SecurityLow. Every other case uses the form-version rule.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SDIntegratedSecurityLevelDefaultResolver : IntegratedSecurityLevelDefaultResolverFormVersion
	{
		public override bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			Jalnora.Architecture.Common.Objects.KBObject o = ResolverHelper.GetObject(properties);

			if (o != null)
			{
				if (o.Type == Jalnora.Elderen.Common.ObjClass.Dashboard)
				{
					// Any model level other than SecurityHigh, and any non-dashboard object, keeps
					// the inherited rule.
					if (o.Model.GetPropertyValue<string>("IntegratedSecurityLevel") == "SecurityHigh")
					{
						value = "SecurityLow";
						return true;
					}
				}
			}

			return base.GetDefaultValue(properties, out value);
		}
	}
}
