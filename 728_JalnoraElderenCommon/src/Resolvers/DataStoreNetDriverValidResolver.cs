/*
 * Validates a data store .NET driver value against the set of values allowed for the model's
 * generator type.
 */
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class DataStoreNetDriverValidResolver : IValidResolver
    {
        public bool IsValid(IPropertyBag properties, object value)
        {
            // Ensure the value is not null or empty.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                // Logs the failure to the console before rejecting the value.
                System.Console.WriteLine("Validation failed: Value is null or empty.");
                return false;
            }

            var model = ResolverHelper.GetModel(properties);
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            GeneratorType generatorType = beldeLia.Generator.GeneratorType;
            // Values are compared through ToString, so both 6 and "6" pass for NetCore, which
            // allows 2, 6 or 8. CSharpWeb allows 3 or 4. Any other generator type rejects every
            // value.
            if (generatorType == GeneratorType.NetCore)
            {
                var validValues = new[] { "2", "6", "8" }; 
                if (validValues.Contains(value.ToString()))
                {
                    return true;
                }
            }
            if (generatorType == GeneratorType.CSharpWeb) 
            {
                var validValues = new[] { "3", "4" };
                if (validValues.Contains(value.ToString()))
                {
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
