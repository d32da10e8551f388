/*
 * Makes a property applicable when the bag's model has a generator whose DEPLOY_CLOUD property is
 * exactly "Yes"; no model or no generator means not applicable. It declares no dependencies.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class CopyAPKToCloudApplyResolver : IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			KBModel model = ResolverHelper.GetModel(propertyBag);
			if (model != null)
			{
				BeldeLia beldeLia = model.GetAs<BeldeLia>();
				GxGenerator gen = beldeLia.Generator;
				if (gen != null)
				{
					if (gen.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
					{
						return true;
					}
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
