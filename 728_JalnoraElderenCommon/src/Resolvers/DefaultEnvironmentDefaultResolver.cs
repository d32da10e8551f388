/*
 * Picks the generator category of the bag's model that is flagged default and returns a reference
 * to it. It gives no default when there is no model or no category is flagged.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DefaultEnvironmentDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			KBModel model = ResolverHelper.GetModel(properties);
			if (model == null)
				return false;

			GeneratorCategory[] categories = GeneratorCategory.GetCategories(model).ToArray();
			for (int i = 0; i < categories.Length; i++)
			{
				GeneratorCategory category = categories[i];
				// The first category flagged default wins, and any later ones are ignored.
				if (category.IsDefault)
				{
					value = new GxGeneratorReference(category.Id);
					return true;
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
