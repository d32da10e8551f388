/*
 * Shows a property unless IsMaster compares equal to true, and reports IsMaster as its one
 * dependency. For example, with IsMaster true the comparison gives 0 and the panel property is
 * hidden. With IsMaster false it is shown.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Descriptors;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Language;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Collections;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
    internal sealed class PATTERNMasterPanelResolver : ResolverBase, IVisibleResolver
    {
        /// <summary>
        /// There is no access modifier, so by the C# default this array is private. It lists the
        /// one property that IsVisible reads.
        /// </summary>
        static string[] m_dependencies = { "IsMaster" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IsMaster", true) == 0) return false;

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
