/*
 * Shows the property when the effective model's first SmartDevices generator has the IOS property
 * set. No model, or no SmartDevices generator, hides it.
 */
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Properties = Jalnora.Elderen.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class iPadBackgroundImageVisible : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			if (model != null)
			{
				// An EldeRen model is replaced by its target model without a check, so that target
				// must exist.
				if (model.Type == Jalnora.Udm.Framework.ModelType.EldeRen)
				{
					model = model.Environment.TargetModel;
				}
				// FirstOrDefault on an empty sequence gives false. Only the first SmartDevices
				// generator is consulted.
				return model.GetAs<BeldeLia>().Generators.Where(env => env.GeneratorType == GeneratorType.SmartDevices).Select(env => env.Properties.GetPropertyValue<bool>(Properties.MODEL.IOS)).FirstOrDefault();
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}
	}


}
