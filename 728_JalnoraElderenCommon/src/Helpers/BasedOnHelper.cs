/*
 * Resolves what a properties object is based on by reading its "idBasedOn" reference, and follows
 * chains of attribute references until a non-attribute base is reached. GetBasedOn reads the raw
 * reference, GetBasedOnDomain walks the chain through the model, and GetBasedOnDomainId reduces
 * the result to a key id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Helpers
{
	public static class BasedOnHelper
	{
		public static int GetBasedOnDomainId(this PropertiesObject propertiesObject)
		{
			BasedOnReference bor = GetBasedOnDomain(propertiesObject);
			// Zero means no base was found, covering both a null reference and a reference without
			// a key.
			if ((bor != null) && (bor.Key != null))
			{
				return bor.Key.Id;
			}
			return 0;
		}

		public static BasedOnReference GetBasedOnDomain(PropertiesObject propertiesObject)
		{
			return GetBasedOnDomain(PropertyContextHelper.GetModel(propertiesObject), propertiesObject);
		}

		public static BasedOnReference GetBasedOnDomain(KBModel model, PropertiesObject propertiesObject)
		{
			BasedOnReference basedOn = GetBasedOn(model, propertiesObject);
			// An attribute base is not the final answer: the attribute is loaded and its own base
			// is resolved recursively, so A based on B based on domain D yields D. Without a
			// model, or when the key does not load as an Attribute, the chain is cut and null is
			// returned.
			if (basedOn != null && basedOn.BasedOn == BasedOnType.Attribute)
			{
				if (model == null)
				{
					basedOn = null;
				}
				else
				{
					Attribute attr = KBObject.Get(model, basedOn.Key) as Attribute;
					if (attr == null)
					{
						basedOn = null;
					}
					else
					{
						basedOn = GetBasedOnDomain(model, attr);
					}
				}
			}

			return basedOn;
		}

		public static BasedOnReference GetBasedOn(this PropertiesObject propertiesObject)
		{
			return GetBasedOn(Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(propertiesObject), propertiesObject);
		}

		public static BasedOnReference GetBasedOn(KBModel model, PropertiesObject propertiesObject)
		{
			if (propertiesObject == null)
			{
				return null;
			}
			return propertiesObject.GetPropertyValue<BasedOnReference>("idBasedOn");
		}
    }
}
