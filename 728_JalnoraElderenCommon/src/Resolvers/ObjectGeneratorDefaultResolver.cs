/*
 * Picks the default generator of the target model. A design model is swapped for its environment's
 * target model, and the first generator whose category is marked as default is wrapped in a
 * GeneratorCategoryReference.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ObjectGeneratorDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties);

			if (model.Type == ModelType.Design)
			{
				model = model.Environment.TargetModel;
			}

			if (model != null)
			{
				foreach (GxGenerator generator in model.GetAs<BeldeLia>().Generators)
				{
					if (generator.Category.IsDefault)
					{
						GeneratorCategoryReference genReference = new GeneratorCategoryReference();
						genReference.Definition = generator;
						value = genReference;
						return true;
					}
				}
			}

			// Reached when there is no target model, or when no generator's category is marked as
			// default.
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
