/*
 * Shows the property only when the effective model's generator is CS_NET_Framework. With no model
 * or no generator it is hidden.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class AllowNullVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			if (model != null)
			{
				// A EldeRen model with a target model is judged by that target's generator.
				if (model.Type == Jalnora.Udm.Framework.ModelType.EldeRen &&
					model.Environment.TargetModel != null)
				{
					model = model.Environment.TargetModel;
				}
				GxGenerator generator = model.GetAs<BeldeLia>().Generator;
				// A null generator hides the property instead of being dereferenced. Any other
				// generator value also gives false.
				return generator != null && generator.Generator == (int)GeneratorType.CS_NET_Framework;
			}

			return false;
		}
		public string[] GetDependencies()
		{
			return new string[] { };
		}
	}


}
