/*
 * Keeps a process-wide registry of type-specific build configurations, keyed by object type Guid,
 * and decides which objects can be built. A type is buildable when KBObjectHelper deems it
 * specifiable or when a configuration was registered for it. Lookups for unregistered types fall
 * back to a configuration that builds only the given object.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Commands
{
    public static class BuildConfiguration
    {
	    #region Static Stuff

        public static bool IsBuildable(KBObject kbObject)
        {
            if (kbObject == null)
                throw new ArgumentNullException("kbObject");

            // Interface objects are never buildable, whatever their type.
            return IsBuildable(kbObject.Type) && !kbObject.IsInterface;
        }

        public static bool IsBuildable(Guid type)
        {
            if (KBObjectHelper.IsSpecifiable(type))
                return true;

            return m_CustomBuildConfigurations.ContainsKey(type);
        }

        public static void AddBuildConfiguration(Guid type, ITypeBuildConfiguration buildConfiguration)
        {
            // Throws before storing when the configuration is null; otherwise replaces any earlier
            // registration for the type.
            m_CustomBuildConfigurations[type] = buildConfiguration ?? throw new ArgumentNullException("buildConfiguration");

            if (buildConfiguration is IMultiObjectTypeBuildConfiguration)
            {
                // Multi-object configurations also register their type with ObjClass, except for
                // WorkWithDevices and SDPanel.
                if (type != ObjClass.WorkWithDevices && type != ObjClass.SDPanel)
                    ObjClass.AddMultiObjectClass(type);
            }
        }

        public static ITypeBuildConfiguration GetBuildConfiguration(Guid type)
        {
            ITypeBuildConfiguration conf;

            if (m_CustomBuildConfigurations.TryGetValue(type, out conf))
                return conf;

            return DefaultTypeBuildConfiguration.Default;
        }

        static ConcurrentDictionary<Guid, ITypeBuildConfiguration> m_CustomBuildConfigurations = new ConcurrentDictionary<Guid, ITypeBuildConfiguration>();
        #endregion
    }

    internal class DefaultTypeBuildConfiguration : ITypeBuildConfiguration
    {
        public static readonly DefaultTypeBuildConfiguration Default = new DefaultTypeBuildConfiguration();

        public List<EntityKey> ObjectsToBuild(EntityKey from, DevelopmentWorkingSet modelSet, BuildOptions options)
        {
            return new List<EntityKey> { from };
        }
    }
}
