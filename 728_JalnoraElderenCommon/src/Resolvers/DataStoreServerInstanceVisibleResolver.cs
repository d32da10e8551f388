/*
 * Hides the property when the model's generator type is NetCore; otherwise shows it only when the
 * data store's access technology is ADONET or JDBC.
 */
using System;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{

    public class DataStoreServerInstanceVisibleResolver : IVisibleResolver
    {
		public bool IsVisible(IPropertyBag properties)
		{
			// The result of GetModel is used without a null check, so the bag must resolve to a
			// model whose BeldeLia has a generator.
			BeldeLia model = ResolverHelper.GetModel(properties).GetAs<BeldeLia>();
			if (model.Generator.GeneratorType == GeneratorType.NetCore)
			{
				return false;
			}

			string accessTechnology = properties.GetPropertyValue<string>(Properties.DATASTORE.ACCESS_TECHNO);
			// Any other access technology, including null, hides the property.
			return (accessTechnology == Properties.DATASTORE.ACCESS_TECHNO_Enum.ADONET
			      || accessTechnology == Properties.DATASTORE.ACCESS_TECHNO_Enum.JDBC);
		}
        public String[] GetDependencies()
        {
			return new string[] { "JAVASCRIPT_DEBUG_MODE" };
        }
    }
}
