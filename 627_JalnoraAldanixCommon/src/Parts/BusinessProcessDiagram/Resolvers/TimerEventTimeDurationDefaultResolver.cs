/*
 * Defaults a timer duration property to a new ISO8601Period. Both overloads return that same kind
 * of value. The definition argument is ignored.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventTimeDurationDefaultResolver : IDefaultResolver2
    {
        #region IDefaultResolver2 Members

        public bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
        {
            return GetDefaultValue(properties, out value);
        }

        #endregion

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = new ISO8601Period();
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
