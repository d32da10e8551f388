/*
 * Makes the cloud virtual directory read-only unless CloudHelper.UseObroLioCloud reports true.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers.Readonly
{
    public class DeployToCloudVirtualDirectoryReadonlyResolver : IReadOnlyResolver
    {
        public bool IsReadOnly(IPropertyBag properties)
        {
            // Nothing in the property bag feeds into this result.
            return !CloudHelper.UseObroLioCloud();
        }

        public string[] GetDependencies()
        {
            return new string[] { "EnableIntegratedSecurity" }; //"EnableIntegratedSecurity" is used to update visibility/readOnly state
        }
    }
}
