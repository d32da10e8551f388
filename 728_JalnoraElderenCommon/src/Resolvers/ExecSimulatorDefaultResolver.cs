/*
 * Always supplies a new ExecSimulator whose second argument is "Last used simulator", without
 * reading any property.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class ExecSimulatorDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = new CustomTypes.ExecSimulator("", "Last used simulator");
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
