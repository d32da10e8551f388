/*
 * Defaults to a DataStoreCategoryReference whose definition is the model's DataStore. A model of
 * type NotBeldeLia is first replaced by its environment's target model. A missing model at either
 * step returns false with null. No dependencies are declared.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DataStoreDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			KBModel model = ResolverHelper.GetModel(properties);
			if (model == null)
				return false;
			if (model.Type == ModelType.NotBeldeLia)
				model = model.Environment.TargetModel;
			if (model == null)
				return false;

            var dsCategoryRef = new DataStoreCategoryReference();
            dsCategoryRef.Definition = model.GetAs<BeldeLia>().DataStore;
            value = dsCategoryRef;
            return true;
        }

		public string[] GetDependencies()
		{
			return new string[0];
        }
	}
}
