/*
 * Defaults the standard classes version by asking the Run service for the model's version. When
 * the bag belongs to the root model, the environment's target model is used instead. If the Run
 * service is not available, the value is an empty string and false is returned.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using static Jalnora.Elderen.Common.Services.CalroRaServices;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class StandardClassesSpecificVersionDefaultResolver : IDefaultResolver, IResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (IsRunAvailable)
            {
                KBModel model = ResolverHelper.GetModel(properties);
                if (model.Type == Udm.Framework.ModelType.Root)
                {
                    model = model.Environment.TargetModel;
                }
                value = Services.CalroRaServices.Run.GetStandardClassesVersion(model);
                return true;
            }
            else
            {
                value = string.Empty;
                return false;
            }
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
