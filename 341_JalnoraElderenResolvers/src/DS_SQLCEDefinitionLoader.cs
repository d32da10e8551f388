/*
 * Builds the property definitions for the DS_SQLCE datastore and adds them, in a fixed order, to
 * the collection passed to Accept. Each definition is filled the same way: name and CLR type,
 * display text, a converter type name, a category path, an optional default, a fresh attribute
 * list with any extra attributes, optional flags, and a SetResolvers call that ties the property
 * name to the shared DS_SQLCEPropertyResolverFactory. That same factory also supplies the
 * collection's context resolver. Several defaults written here repeat the values the matching
 * resolvers return, so both must change together.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no instance state; both fields are static, so every instance registers the same
    /// definitions against the same factory.
    /// </summary>
    public sealed class DS_SQLCEDefinitionLoader: IDefinitionLoader
    {

                /// <summary>
                /// Built once when the type is initialized and shared by all loaders; its
                /// constructor registers a resolver under each of the eighteen property names used
                /// below.
                /// </summary>
                private static IResolverFactory_v2 m_factory = new DS_SQLCEPropertyResolverFactory();
        /// <summary>
        /// Private and never reassigned, so every SetResolvers call below receives null as the
        /// parent resolver.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

        /// <summary>
        /// Adds eighteen definitions, one for each property name the factory registers a basic
        /// resolver for, in the order they appear below.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Taken from the same static factory that every SetResolvers call receives, so the
            // context resolver and the per-property resolvers come from one source.
            properties.ContextResolver = m_factory.GetContextResolver();
			// Reused for each definition in turn; once a definition is added, the code does not
			// touch it again.
			PropDefinition __property;

        
			// No DefaultValue is set for HelpKeyword, unlike REORG_GEN and the other Int32
			// properties below.
			__property =  new PropDefinition("HelpKeyword", "System.Int32");
			__property.DisplayName = "HelpKeyword";
			__property.Description = "HelpKeyword";
			// Converter types are given as assembly-qualified name strings, so a misspelled name
			// is not caught at compile time.
			__property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Verbatim string, so each backslash stays literal as a path separator; the deeper
			// categories below all nest under \Datastores.
			__property.Category = @"\Datastores";
			// A new list is created for each property, which keeps attributes added for one
			// definition out of the next one.
			List<Attribute> __attributes = new List<Attribute>();

			// The second argument matches the name under which DS_SQLCEPropertyResolverFactory
			// registered this property's resolver; renaming a property means changing both places.
			__property.Resolvers.SetResolvers("DS_SQLCE", "HelpKeyword", m_parentResolver, m_factory, false);
			// ToArray copies the list, so any attributes have to be added before this line to
			// reach the definition.
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("REORG_GEN", "System.Int32");
			__property.DisplayName = "Reorganization generator";
			__property.Description = "Reorganization generator";
			__property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores";
			// Boxed int 8, matching the declared System.Int32 type.
			__property.DefaultValue = 8;
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "REORG_GEN", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("MAIN_DS", "System.Boolean");
			__property.DisplayName = "Main datastore";
			__property.Description = "Main datastore";
			__property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores";
			// Because MAIN_DS defaults to true, the COMMENT_ON, DCL_REF_INT_DB and
			// PRIMARY_KEY_TYPE resolvers, which hide their property when MAIN_DS compares equal to
			// false, show it by default.
			__property.DefaultValue = true;
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "MAIN_DS", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("DS_LAST_CHANGE", "System.String");
			__property.DisplayName = "Timestamp last change";
			__property.Description = "Timestamp last change";
			__property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores";
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "DS_LAST_CHANGE", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("CONNECT_METHOD", "System.String");
			__property.DisplayName = "Connection method";
			__property.Description = "Connection method";
			// StandardValuesConverter is used for the string properties chosen from a list; for
			// COMMENT_ON, DCL_REF_INT_DB and PRIMARY_KEY_TYPE that list is the resolver's m_values
			// array.
			__property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			__property.Category = @"\Datastores\Access technology settings\Connection information";
			__property.DefaultValue = "OPSYS";
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "CONNECT_METHOD", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			// CS_DBNAME, USER_PASSWORD and DS_DBMS_ADDINFO get no DefaultValue here; instead the
			// factory registers a custom default resolver for each of them.
			__property =  new PropDefinition("CS_DBNAME", "System.String");
			__property.DisplayName = "Database name";
			__property.Description = "Database name";
			__property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores\Access technology settings\Connection information";
			__attributes = new List<Attribute>();

			// Flags are name/value string pairs. CS_DBNAME and USER_PASSWORD share the Export and
			// ResetEnvironmentPropInNewVersion flags, and the factory also gives both the same
			// after-set handler and read-only resolver.
			__property.AddFlag("Export", "false");
			__property.AddFlag("BuildAction", "UpdateWebConfig");
			__property.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			__property.Resolvers.SetResolvers("DS_SQLCE", "CS_DBNAME", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("USER_PASSWORD", "System.String");
			__property.DisplayName = "User password";
			__property.Description = "User password";
			__property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores\Access technology settings\Connection information";
			__attributes = new List<Attribute>();

			// USER_PASSWORD is the only definition given an extra attribute, and it is added
			// before ToArray below so it ends up in the array.
			__attributes.Add(new IsPasswordAttribute());
			__property.AddFlag("ShowInRequiredWizard", "");
			__property.AddFlag("Export", "false");
			__property.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			__property.Resolvers.SetResolvers("DS_SQLCE", "USER_PASSWORD", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("DS_DBMS_ADDINFO", "System.String");
			__property.DisplayName = "Additional connection string attributes";
			__property.Description = "Additional connection string attributes";
			__property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores\Access technology settings\Connection information";
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "DS_DBMS_ADDINFO", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("PoolRWEnabled", "System.Boolean");
			__property.DisplayName = "Enable connection pooling";
			__property.Description = "Enable connection pooling";
			__property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores\Access technology settings\Server connection pooling";
			__property.DefaultValue = true;
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "PoolRWEnabled", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("UnlimitedRWPool", "System.Boolean");
			__property.DisplayName = "Unlimited size";
			__property.Description = "Unlimited size";
			__property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores\Access technology settings\Server connection pooling";
			__property.DefaultValue = true;
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "UnlimitedRWPool", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("POOLSIZE_RW", "System.Int32");
			__property.DisplayName = "Size";
			__property.Description = "Size";
			__property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores\Access technology settings\Server connection pooling";
			__property.DefaultValue = 10;
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "POOLSIZE_RW", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			// POOL_STARTUP is a string property that defaults to "No", while the pooling switches
			// around it are Booleans.
			__property =  new PropDefinition("POOL_STARTUP", "System.String");
			__property.DisplayName = "Create all pool connections at startup";
			__property.Description = "Create all pool connections at startup";
			__property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			__property.Category = @"\Datastores\Access technology settings\Server connection pooling";
			__property.DefaultValue = "No";
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "POOL_STARTUP", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("RecycleRW", "System.Boolean");
			__property.DisplayName = "Recycle pool connections";
			__property.Description = "Recycle pool connections";
			__property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores\Access technology settings\Server connection pooling";
			__property.DefaultValue = true;
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "RecycleRW", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("RecycleRWType", "System.String");
			__property.DisplayName = "Recycle type";
			__property.Description = "Recycle type";
			__property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			__property.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// The default "1" is a string, matching the System.String type declared for
			// RecycleRWType, not an integer.
			__property.DefaultValue = "1";
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "RecycleRWType", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("RecycleRWMin", "System.Int32");
			__property.DisplayName = "Recycle time (minutes)";
			__property.Description = "Recycle time (minutes)";
			__property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__property.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// This is the same 30 that DS_SQLCERecycleRWMinResolver returns from GetDefaultValue.
			__property.DefaultValue = 30;
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "RecycleRWMin", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("PRIMARY_KEY_TYPE", "System.String");
			__property.DisplayName = "Primary key definition";
			__property.Description = "Primary key definition";
			__property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			__property.Category = @"\Datastores\Creation/Reorganization information";
			// The defaults for PRIMARY_KEY_TYPE ("PK"), DCL_REF_INT_DB ("Yes") and COMMENT_ON
			// ("No") are each the first ValuesItem argument of one entry in that resolver's list,
			// and the same string its GetDefaultValue returns.
			__property.DefaultValue = "PK";
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "PRIMARY_KEY_TYPE", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			__property =  new PropDefinition("DCL_REF_INT_DB", "System.String");
			__property.DisplayName = "Declare referential integrity";
			__property.Description = "Declare referential integrity";
			__property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			__property.Category = @"\Datastores\Creation/Reorganization information";
			__property.DefaultValue = "Yes";
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "DCL_REF_INT_DB", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);

			// Last definition added; any new property follows the same sequence of steps.
			__property =  new PropDefinition("COMMENT_ON", "System.String");
			__property.DisplayName = "Generate COMMENT ON statements";
			__property.Description = "Generate COMMENT ON statements";
			__property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			__property.Category = @"\Datastores\Creation/Reorganization information";
			__property.DefaultValue = "No";
			__attributes = new List<Attribute>();

			__property.Resolvers.SetResolvers("DS_SQLCE", "COMMENT_ON", m_parentResolver, m_factory, false);
			__property.Attributes = __attributes.ToArray();

			properties.Add(__property);
        }

    }
}
