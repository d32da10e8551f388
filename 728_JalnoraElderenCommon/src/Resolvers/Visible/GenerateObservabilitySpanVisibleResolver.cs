/*
 * Shows the property for JavaWeb and NetCore generators whose OBSERVABILITY_PROVIDER is anything
 * but DEFAULT. Other generator types hide it.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class GenerateObservabilitySpanVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			// The model is not null-checked, so the bag must resolve to a model.
			KBModel model = ResolverHelper.GetModel(properties);
			// A EldeRen model is replaced by its target model unconditionally, so that target
			// must exist.
			if (model.Type == Jalnora.Udm.Framework.ModelType.EldeRen)
			{
				model = model.Environment.TargetModel;
			}
			GxGenerator generator = model.GetAs<BeldeLia>().Generator;
			if (generator.GeneratorType == GeneratorType.JavaWeb)
			{
				// For example, a JavaWeb generator with provider DEFAULT gives false, while any
				// other value, including null, gives true.
				return generator.Properties.GetPropertyValue<String>("OBSERVABILITY_PROVIDER") != "DEFAULT";
			}
			if (generator.GeneratorType == GeneratorType.NetCore)
			{
				return generator.Properties.GetPropertyValue<String>("OBSERVABILITY_PROVIDER") != "DEFAULT";
			}
			return false;
		}

		public String[] GetDependencies()
		{
			return null;
		}
	}
}
