/*
 * Finds the parent for an ExoItem's properties. When ExoItemBasedOn refers to a domain with a key,
 * the Domain is fetched through ParentResolverHelper.GetCachedValueObject under the ExoItemParent
 * name. In every other case it returns null, so nothing is inherited.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Parent
{
	public class ExoItemParentResolver : IParentResolver
	{
		#region IParentResolver Members

		private static readonly Dictionary<KBObjectKey, Domain> domains = new Dictionary<KBObjectKey, Domain>();

		public object GetParent(IPropertyBag properties, string propNameFor)
		{
			if (properties is PropertyManager pm)
			{
				KBModel model = ResolverHelper.GetModel(properties);
			}
			else if (propNameFor == "ExoItemType")
			{
				return null;
			}
			else
			{
				KBModel model = properties.GetPropertyValue<ExoItemElderenType>("ExoItemType").Model;
			}

			var basedOnReference = properties.GetPropertyValue<BasedOnReference>("ExoItemBasedOn");

			// A missing reference, a base that is not a domain, or a missing key all mean there is
			// no parent.
			if (basedOnReference == null || basedOnReference.BasedOn != BasedOnType.Domain || basedOnReference.Key == null)
			{
				return null;
			}
			else
			{
				return ParentResolverHelper.GetCachedValueObject<Domain>(properties, basedOnReference.Key, "ExoItemParent");
			}
		}

		#endregion
	}
}
