/*
 * Decides visibility for deployment target instances from the model's generator type. NetCore
 * accepts the AZURE_SERVERLESS and LOCAL target types and JavaWeb accepts only LOCAL. Every other
 * case hides the property, including bags not owned by a DeploymentTargetInstance.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
namespace Jalnora.Elderen.Common.Resolvers.Visible
{

    public class DeploymentTypeVisibleResolver : IVisibleResolver
    {
        /// <summary>
        /// These are the target type ids compared with TargetType.Id below.
        /// </summary>
        internal const string LOCAL = "LOCAL";
        internal const string AZURE_SERVERLESS = "AZURE_SERVERLESS";

        public string[] GetDependencies()
        {
            return null;
        }

        public bool IsVisible(IPropertyBag properties)
        {
            // A bag that is not a PropertyManager exposes no owner, so it is hidden at once.
            if (!(properties is PropertyManager))
            {
                return false;
            }

            PropertyManager pm = properties as PropertyManager;
            if (pm != null && pm.Owner is DeploymentTargetInstance)
            {
                DeploymentTargetInstance targetInstance = pm.Owner as DeploymentTargetInstance;
                // The model's BeldeLia and its generator are used without null checks.
                BeldeLia beldelia = targetInstance.Model.GetAs<BeldeLia>();
				if (beldelia.Generator.GeneratorType == GeneratorType.NetCore)
				{
					// For example, a NetCore model with target type AZURE_SERVERLESS gives true,
					// while the same id under JavaWeb gives false.
					return targetInstance.TargetType.Id == AZURE_SERVERLESS || targetInstance.TargetType.Id == LOCAL;
				}
				else if (beldelia.Generator.GeneratorType == GeneratorType.JavaWeb)
				{
					return targetInstance.TargetType.Id == LOCAL; ;
				}
            }

            // Any other generator type reaches this line and hides the property.
            return false;
        }
    }

}
