/*
 * Defaults a timer date property to the current UTC time as an ISO 8601 date-time wrapped in
 * UTCDateTime.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Elderen.Iso8601.Converters;
using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventTimeDateDefaultResolver : IDefaultResolver2
    {
        #region IDefaultResolver2 Members

        /// <summary>
        /// The definition is ignored; both overloads produce the same value.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
        {
            return GetDefaultValue(properties, out value);
        }

        #endregion

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = new UTCDateTime()
            {
                Date = DateConverter.ToISO8601DateTime(DateTime.UtcNow)
            };

            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
