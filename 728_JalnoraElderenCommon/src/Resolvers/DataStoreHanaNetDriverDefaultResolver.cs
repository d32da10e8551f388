/*
 * Supplies the HANA_NET_DRIVER data store default, choosing it from the generator type of the
 * model behind the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class DataStoreHanaNetDriverDefaultResolver : DataStorePropNameDefaultResolver
    {
        public DataStoreHanaNetDriverDefaultResolver() : base("HANA_NET_DRIVER")
        {
        }

        public override bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var model = ResolverHelper.GetModel(properties);
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            GeneratorType generatorType = beldeLia.Generator.GeneratorType;
            // NetCore generators get "2" and every other generator gets "3". In both cases the
            // method reports that a default was found.
            if (generatorType == GeneratorType.NetCore)
            {
                value = "2";
                return true;
            }
            value = "3";
            return true;
        }
    }
}
