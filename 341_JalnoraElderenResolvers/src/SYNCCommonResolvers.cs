/*
 * Supplies defaults, visibility rules and a fixed value list for the synchronization settings that
 * SYNCDefinitionLoader declares. SYNCPropertyResolverFactory registers each class here as the
 * basic resolver for the property of the same name. Visibility is worked out from other properties
 * in the bag. Receive settings hide when idDataSyncCriteria is "Never", and send settings follow
 * LocalChangesProcessing. Each class lists, through GetDependencies, exactly the property names
 * its IsVisible reads. The defaults returned here repeat the DefaultValue set on the matching
 * PropDefinition.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using System.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

#pragma warning disable S109 // Disable for coding conventions
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SYNCidMinTimeBetweenCleansResolver : SYNCResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        /// <summary>
        /// Returns true whatever the bag holds, so 3600 seconds is always offered; this matches the
        /// DefaultValue given to idMinTimeBetweenCleans in the loader.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            value = 3600;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden when either test compares equal. With the loader defaults ("OnAppLaunch" and
            // "idByRow") neither matches, so the property shows; switching granularity to
            // "idByTable" alone hides it.
            if((this.TypedCompare(propertyBag, "idDataSyncCriteria", "Never") == 0) || (this.TypedCompare(propertyBag, "idDataSyncGranularity", "idByTable") == 0))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Names both properties read by IsVisible; one static array is shared by every instance
        /// and returned as is.
        /// </summary>
        private static string[] m_dependencies = new string[] { "idDataSyncCriteria", "idDataSyncGranularity" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    internal sealed class SYNCidSyncTimeoutReceiveResolver : SYNCResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        /// <summary>
        /// The default of 0 is the same value the loader sets as DefaultValue for
        /// idSyncTimeoutReceive.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            value = 0;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Only a receive criteria of "Never" hides this timeout; every other criteria value
            // leaves it visible.
            if((this.TypedCompare(propertyBag, "idDataSyncCriteria", "Never") == 0))
            {
                return false;
            }

            return true;
        }

        private static string[] m_dependencies = new string[] { "idDataSyncCriteria" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    internal sealed class SYNCLocalChangesProcessingResolver : SYNCResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            value = "WhenConnected";
            return true;
        }

        /// <summary>
        /// The first strings are the values other resolvers compare against: "WhenConnected" and
        /// "Never" are tested by the MinTimeBetweenSends and idSyncTimeoutSend resolvers.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] {
    new ValuesItem("WhenConnected", "When connected"),
    new ValuesItem("UserDefined", "Manual"),
    new ValuesItem("Never", "Never"),
};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Both conversions delegate to base helpers over the same static array, so adding an entry
        /// there updates the value list and both lookups.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return this.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }

        /// <summary>
        /// False means only one of the three values can be chosen at a time.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        /// <summary>
        /// Null because the value list and the default read nothing from the bag.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal sealed class SYNCMinTimeBetweenSendsResolver : SYNCResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            value = 0;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Note the != test: the property shows only for "WhenConnected", so "UserDefined" and
            // "Never" both hide it.
            if((this.TypedCompare(propertyBag, "LocalChangesProcessing", "WhenConnected") != 0))
            {
                return false;
            }

            return true;
        }

        private static string[] m_dependencies = new string[] { "LocalChangesProcessing" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    internal sealed class SYNCidSyncTimeoutSendResolver : SYNCResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            value = 0;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Unlike the minimum send interval, this hides only for "Never", so "WhenConnected"
            // and "UserDefined" both keep it visible.
            if((this.TypedCompare(propertyBag, "LocalChangesProcessing", "Never") == 0))
            {
                return false;
            }

            return true;
        }

        private static string[] m_dependencies = new string[] { "LocalChangesProcessing" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
#pragma warning restore S109 // Restore for coding conventions
