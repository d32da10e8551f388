/*
 * Builds the default timer cycle value. The value is a fresh cycle whose interval starts at the
 * current local time and has a fixed duration. The same construction serves both the
 * definition-aware and the plain overload.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Elderen.Iso8601.Definitions;
using Elderen.Iso8601.Converters;
using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventTimeCycleDefaultResolver : IDefaultResolver2
    {
        #region IDefaultResolver2 Members

        public bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
        {
            value = new CustomTypes.ISO8601Cycle()
            {
                InnerCycle = new global::Elderen.Iso8601.Definitions.ISO8601Cycle()
                {
                    // The start uses DateTime.Now, which is local time, whereas
                    // TimerEventTimeDateDefaultResolver uses UtcNow. The duration is built as
                    // OrdinalDuration(0, 0, 0, 1, 0, 0).
                    Interval = new ISO8601IntervalStartDuration(
                    DateConverter.ToISO8601DateTime(DateTime.Now),
                    new OrdinalDuration(0, 0, 0, 1, 0, 0))
                }
            };

            return true;
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // The plain overload passes a null definition; the definition is not read, so this is
            // harmless.
            return GetDefaultValue(properties, definition: null, out value);
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
