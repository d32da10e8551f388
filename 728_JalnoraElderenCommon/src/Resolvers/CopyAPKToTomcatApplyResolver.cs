/*
 * Applies only when the model's generator has DEPLOY_CLOUD set to "No" and is a JavaWeb generator;
 * a missing model or generator, or any other DEPLOY_CLOUD value, means not applicable.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class CopyAPKToTomcatApplyResolver : IApplyResolver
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
					if (gen.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "No" && gen.GeneratorType == GeneratorType.JavaWeb)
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
