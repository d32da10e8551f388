/*
 * Builds nine string-valued property definitions and adds them to the collection passed to Accept,
 * all under the category \Environment Workflow Properties. Accept first sets the collection's
 * context resolver from a shared static factory. It then repeats one pattern for each definition:
 * name and value type, display name, description, StringConverter as converter, category,
 * resolvers bound through the same factory, an attribute array, and finally Add. The factory and
 * the parent resolver are static fields, so every loader instance and every call to Accept uses
 * the same two objects.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no instance state, so any instance of this loader adds the same definitions in the
    /// same order.
    /// </summary>
    public sealed class EnvironmentWFPropertiesDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once for the type. The collection's context resolver and every definition's
        /// resolvers come from this single object, so Accept never creates a factory of its own.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new EnvironmentWFPropertiesPropertyResolverFactory();
        /// <summary>
        /// Nothing assigns this field, so every SetResolvers call below passes null as the parent
        /// resolver.
        /// </summary>
        private static IParentResolver m_parentResolver = null;
        /// <summary>
        /// Adds definitions in a fixed order, from PWFRuntimeURL to PWFBackendStyleOverride.
        /// Nothing here checks whether a name is already in the collection, so a second call on the
        /// same collection adds each name again.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Set before any definition is added, so the collection gets its context resolver from
            // the same factory that every definition's resolvers use.
            properties.ContextResolver = m_factory.GetContextResolver();

			// The value type is passed as the full type name string, not as a Type. Every
			// definition in this method uses System.String, including yes/no style settings such
			// as deploy on build.
			PropDefinition propRuntimeURL = new PropDefinition("PWFRuntimeURL", typeof(System.String).FullName);
            propRuntimeURL.DisplayName = "Runtime url";
            propRuntimeURL.Description = "Runtime url";
            // The converter uses AssemblyQualifiedName, while the value type uses FullName. The
            // assembly-qualified form lets a lookup by name find StringConverter outside the
            // calling assembly.
            propRuntimeURL.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            // The verbatim string keeps the leading backslash as written. All nine definitions use
            // this same category text.
            propRuntimeURL.Category = @"\Environment Workflow Properties";

            // Nothing is added to this list, so Attributes ends up as an empty array. The same
            // holds for every definition below.
            List<Attribute> attsRuntimeURL = new List<Attribute>();
            // The first argument is the same key for all nine definitions. The second repeats the
            // definition's own name, and the trailing false is passed the same way each time.
            propRuntimeURL.Resolvers.SetResolvers("EnvironmentWFProperties", "PWFRuntimeURL", m_parentResolver, m_factory, false);

            propRuntimeURL.Attributes = attsRuntimeURL.ToArray();
            // Add comes last, after converter, category, resolvers and attributes are set, so the
            // definition is complete when it enters the collection.
            properties.Add(propRuntimeURL);

			PropDefinition propExecutionMode = new PropDefinition("PWFExecutionMode", typeof(System.String).FullName);
            propExecutionMode.DisplayName = "Execution mode";
            propExecutionMode.Description = "Execution mode";
            propExecutionMode.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propExecutionMode.Category = @"\Environment Workflow Properties";

            List<Attribute> attsExecutionMode = new List<Attribute>();
            propExecutionMode.Resolvers.SetResolvers("EnvironmentWFProperties", "PWFExecutionMode", m_parentResolver, m_factory, false);

            propExecutionMode.Attributes = attsExecutionMode.ToArray();
            properties.Add(propExecutionMode);

			PropDefinition propBPDeployOnBuild = new PropDefinition("PWFBPDeployOnBuild", typeof(System.String).FullName);
            propBPDeployOnBuild.DisplayName = "Deploy business processes on build";
            propBPDeployOnBuild.Description = "Deploy business processes on build";
            propBPDeployOnBuild.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propBPDeployOnBuild.Category = @"\Environment Workflow Properties";

            List<Attribute> attsBPDeployOnBuild = new List<Attribute>();
            propBPDeployOnBuild.Resolvers.SetResolvers("EnvironmentWFProperties", "PWFBPDeployOnBuild", m_parentResolver, m_factory, false);

            propBPDeployOnBuild.Attributes = attsBPDeployOnBuild.ToArray();
            properties.Add(propBPDeployOnBuild);

			PropDefinition propEnableGamRolesSynchronization = new PropDefinition("PWFEnableGamRolesSynchronization", typeof(System.String).FullName);
            propEnableGamRolesSynchronization.DisplayName = "Enable GAM roles synchronization";
            propEnableGamRolesSynchronization.Description = "Enable GAM roles synchronization";
            propEnableGamRolesSynchronization.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propEnableGamRolesSynchronization.Category = @"\Environment Workflow Properties";

            List<Attribute> attsEnableGamRolesSynchronization = new List<Attribute>();
            propEnableGamRolesSynchronization.Resolvers.SetResolvers("EnvironmentWFProperties", "PWFEnableGamRolesSynchronization", m_parentResolver, m_factory, false);

            propEnableGamRolesSynchronization.Attributes = attsEnableGamRolesSynchronization.ToArray();
            properties.Add(propEnableGamRolesSynchronization);

			PropDefinition propBPDeployCreatesNewVersion = new PropDefinition("PWFBPDeployCreatesNewVersion", typeof(System.String).FullName);
            propBPDeployCreatesNewVersion.DisplayName = "Create new versions of business processes on deploy";
            propBPDeployCreatesNewVersion.Description = "Create new versions of business processes on deploy";
            propBPDeployCreatesNewVersion.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propBPDeployCreatesNewVersion.Category = @"\Environment Workflow Properties";

            List<Attribute> attsBPDeployCreatesNewVersion = new List<Attribute>();
            propBPDeployCreatesNewVersion.Resolvers.SetResolvers("EnvironmentWFProperties", "PWFBPDeployCreatesNewVersion", m_parentResolver, m_factory, false);

            propBPDeployCreatesNewVersion.Attributes = attsBPDeployCreatesNewVersion.ToArray();
            properties.Add(propBPDeployCreatesNewVersion);

			PropDefinition propGenerator = new PropDefinition("PWFGenerator", typeof(System.String).FullName);
            propGenerator.DisplayName = "Generator";
            propGenerator.Description = "Generator";
            propGenerator.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propGenerator.Category = @"\Environment Workflow Properties";

            List<Attribute> attsGenerator = new List<Attribute>();
            propGenerator.Resolvers.SetResolvers("EnvironmentWFProperties", "PWFGenerator", m_parentResolver, m_factory, false);

            propGenerator.Attributes = attsGenerator.ToArray();
            properties.Add(propGenerator);

			PropDefinition propDataStore = new PropDefinition("PWFDataStore", typeof(System.String).FullName);
            propDataStore.DisplayName = "DataStore";
            propDataStore.Description = "DataStore";
            propDataStore.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propDataStore.Category = @"\Environment Workflow Properties";

            List<Attribute> attsDataStore = new List<Attribute>();
            propDataStore.Resolvers.SetResolvers("EnvironmentWFProperties", "PWFDataStore", m_parentResolver, m_factory, false);

            propDataStore.Attributes = attsDataStore.ToArray();
            properties.Add(propDataStore);

			PropDefinition propProcessesNamespace = new PropDefinition("PWFProcessesNamespace", typeof(System.String).FullName);
            propProcessesNamespace.DisplayName = "Processes namespace";
            propProcessesNamespace.Description = "Processes namespace";
            propProcessesNamespace.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propProcessesNamespace.Category = @"\Environment Workflow Properties";

            List<Attribute> attsProcessesNamespace = new List<Attribute>();
            propProcessesNamespace.Resolvers.SetResolvers("EnvironmentWFProperties", "PWFProcessesNamespace", m_parentResolver, m_factory, false);

            propProcessesNamespace.Attributes = attsProcessesNamespace.ToArray();
            properties.Add(propProcessesNamespace);

            // This is the only definition whose description differs from its display name.
            // Otherwise it follows the same steps as the eight before it.
            PropDefinition propBackendStyle = new PropDefinition("PWFBackendStyleOverride", typeof(System.String).FullName);
            propBackendStyle.DisplayName = "GXflow Backend Style Override";
            propBackendStyle.Description = "Defines the Knowledge Base style object used to customize GXflow backend style";
            propBackendStyle.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            propBackendStyle.Category = @"\Environment Workflow Properties";

            List<Attribute> attsBackendStyle = new List<Attribute>();
            // As with each definition above, the second key is the same string as the definition
            // name, PWFBackendStyleOverride.
            propBackendStyle.Resolvers.SetResolvers("EnvironmentWFProperties", "PWFBackendStyleOverride", m_parentResolver, m_factory, false);

            propBackendStyle.Attributes = attsBackendStyle.ToArray();
            properties.Add(propBackendStyle);

        }
    }
}
