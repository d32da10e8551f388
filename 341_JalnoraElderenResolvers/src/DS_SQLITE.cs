/*
 * Registers the DS_SQLITE datastore's property resolvers and builds its property definitions. The
 * factory constructor fills resolver collections it does not declare itself, keyed by property
 * name. Most properties get one basic resolver, and ACCESS_TECHNO, JDBC_CUSTOM_URL, DB_URL and
 * CS_DBNAME also get default, read-only or after-set entries. The constructor also attaches a
 * context resolver that depends on CS_USETOCONNECT. The definition loader keeps one static
 * factory. In Accept it first installs that factory's context resolver on the collection, then
 * creates nineteen PropDefinition objects in a fixed order. SetResolvers ties each one back to the
 * factory, using the same property name as its key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.Elderen.Resolvers
{
    #region Factory
    /// <summary>
    /// Implements the resolvers factory for Datastore properties DS_SQLITE
    /// </summary>
    public sealed class DS_SQLITEPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Each Add pairs a property name with a resolver, and one name may appear in several
        /// collections. ACCESS_TECHNO ends up with a custom default, a custom read-only check and a
        /// basic resolver, and CS_DBNAME with four entries in all.
        /// </summary>
        public DS_SQLITEPropertyResolverFactory()
        {
            m_BasicResolvers.Add("HelpKeyword", new DS_SQLITEHelpKeywordResolver());
            m_BasicResolvers.Add("REORG_GEN", new DS_SQLITEREORG_GENResolver());
            m_BasicResolvers.Add("MAIN_DS", new DS_SQLITEMAIN_DSResolver());
            m_BasicResolvers.Add("DS_LAST_CHANGE", new DS_SQLITEDS_LAST_CHANGEResolver());
            // These custom default and read-only entries for ACCESS_TECHNO are registered
            // alongside, not instead of, the basic resolver added two lines below.
            m_CustomDefaultResolver.Add("ACCESS_TECHNO", new DataStoreAccessTechnologyDefaultResolver());
            m_CustomReadOnlyResolver.Add("ACCESS_TECHNO", new CheckIfTrialReadonlyResolver());
            m_BasicResolvers.Add("ACCESS_TECHNO", new DS_SQLITEACCESS_TECHNOResolver());
            m_BasicResolvers.Add("CONNECT_METHOD", new DS_SQLITECONNECT_METHODResolver());
            m_BasicResolvers.Add("JDBC_DRIVER", new DS_SQLITEJDBC_DRIVERResolver());
            m_BasicResolvers.Add("JDBC_CUSTOM_DRIVER", new DS_SQLITEJDBC_CUSTOM_DRIVERResolver());
            m_BasicResolvers.Add("JDBC_CUSTOM_URL", new DS_SQLITEJDBC_CUSTOM_URLResolver());
            // JDBC_CUSTOM_URL and DB_URL each get a custom default resolver in addition to their
            // basic one; the loader sets no DefaultValue on either definition.
            m_CustomDefaultResolver.Add("JDBC_CUSTOM_URL", new DataStoreUseCustomJdbcUrlDefaultResolver());
            m_BasicResolvers.Add("DB_URL", new DS_SQLITEDB_URLResolver());
            m_CustomDefaultResolver.Add("DB_URL", new DataStoreCustomJdbcUrlDefaultResolver());
            m_BasicResolvers.Add("CS_DBNAME", new DS_SQLITECS_DBNAMEResolver());
            m_CustomDefaultResolver.Add("CS_DBNAME", new DataStoreDBNameDefaultResolver());
            // CS_DBNAME is the only property here given an after-set handler, and it also gets a
            // read-only check.
            m_AfterSetHandlersResolver.Add("CS_DBNAME", new DeployToCloudSettingAfterSetHandler());
            m_CustomReadOnlyResolver.Add("CS_DBNAME", new CheckIfTrialStandardReadonlyResolver());
            m_BasicResolvers.Add("PoolRWEnabled", new DS_SQLITEPoolRWEnabledResolver());
            m_BasicResolvers.Add("UnlimitedRWPool", new DS_SQLITEUnlimitedRWPoolResolver());
            m_BasicResolvers.Add("POOLSIZE_RW", new DS_SQLITEPOOLSIZE_RWResolver());
            m_BasicResolvers.Add("POOL_STARTUP", new DS_SQLITEPOOL_STARTUPResolver());
            m_BasicResolvers.Add("RecycleRW", new DS_SQLITERecycleRWResolver());
            m_BasicResolvers.Add("RecycleRWType", new DS_SQLITERecycleRWTypeResolver());
            m_BasicResolvers.Add("RecycleRWMin", new DS_SQLITERecycleRWMinResolver());
            m_BasicResolvers.Add("LOCK_RETRY", new DS_SQLITELOCK_RETRYResolver());
            // The context resolver is stored directly rather than keyed by name, and the loader
            // hands it to the property collection before adding any definition.
            m_ContextResolver = new DS_SQLITEContextResolver();
        }
        /// <summary>
        /// Implements a context resolver for Datastore properties DS_SQLITE
        /// </summary>
        private class DS_SQLITEContextResolver : ContextResolverBase
        {
            /// <summary>
            /// The single dependency is CS_USETOCONNECT.
            /// </summary>
            private string[] m_Dependencies = new string[]
				{
					"CS_USETOCONNECT"
				};

            /// <summary>
            /// Returns the same array instance on every call, so callers must treat it as
            /// read-only.
            /// </summary>
            public override string[] GetDependencies()
            {
                return this.m_Dependencies;
            }
        }
    }
    #endregion

    #region Definition loader
    /// <summary>
    /// Implements the property definition loader for DS_SQLITE
    /// </summary>
    public sealed class DS_SQLITEDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Static and created once when the class is first used, so every loader instance and every
        /// Accept call share this factory and the resolver instances it registered.
        /// </summary>
        static private IResolverFactory_v2 m_factory = new DS_SQLITEPropertyResolverFactory();
        /// <summary>
        /// Stays null and is passed as the parent resolver to every SetResolvers call below.
        /// </summary>
        static private IParentResolver m_parentResolver = null;

        /// <summary>
        /// Each block follows the same steps. It creates the definition with a name and a type
        /// name, then sets texts, converter and category, and optionally a default and flags. It
        /// then binds the resolvers and finally assigns attributes and adds the definition.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Set before any definition is added, so the collection already holds its context
            // resolver when the first property arrives.
            properties.ContextResolver = m_factory.GetContextResolver();

			// HelpKeyword
			PropDefinition prop0 = new PropDefinition("HelpKeyword", "System.Int32");
			prop0.DisplayName = "HelpKeyword";
			prop0.Description = "HelpKeyword";
			// The converter is named by an assembly-qualified type string and must fit the value
			// type given to the constructor, here Int32Converter for System.Int32.
			prop0.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Categories are verbatim strings, so the backslashes are literal path separators;
			// properties sharing a path, such as the pooling settings, share a category.
			prop0.Category = @"\Datastores";
			List<Attribute> attrs0 = new List<Attribute>();
			// The arguments are the datastore key, the property name (matching the key used in the
			// factory constructor), the null parent resolver and the shared factory. HelpKeyword
			// gets no DefaultValue.
			prop0.Resolvers.SetResolvers("DS_SQLITE", "HelpKeyword", m_parentResolver, m_factory, false);

			// ToArray copies the list at this point, so a definition's attributes must be added to
			// its list before this assignment; every list here is still empty, giving an empty
			// array.
			prop0.Attributes = attrs0.ToArray();
			properties.Add(prop0);

			// REORG_GEN
			PropDefinition prop1 = new PropDefinition("REORG_GEN", "System.Int32");
			prop1.DisplayName = "Reorganization generator";
			prop1.Description = "Reorganization generator";
			prop1.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Datastores";
			// DefaultValue is boxed to match the declared type: an int for System.Int32 here, a
			// bool for System.Boolean and a string for System.String elsewhere.
			prop1.DefaultValue = 8; 
			List<Attribute> attrs1 = new List<Attribute>();
			prop1.Resolvers.SetResolvers("DS_SQLITE", "REORG_GEN", m_parentResolver, m_factory, false);

			prop1.Attributes = attrs1.ToArray();
			properties.Add(prop1);

			// MAIN_DS
			PropDefinition prop2 = new PropDefinition("MAIN_DS", "System.Boolean");
			prop2.DisplayName = "Main datastore";
			prop2.Description = "Main datastore";
			prop2.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop2.Category = @"\Datastores";
			prop2.DefaultValue = true; 
			List<Attribute> attrs2 = new List<Attribute>();
			prop2.Resolvers.SetResolvers("DS_SQLITE", "MAIN_DS", m_parentResolver, m_factory, false);

			prop2.Attributes = attrs2.ToArray();
			properties.Add(prop2);

			// DS_LAST_CHANGE
			PropDefinition prop3 = new PropDefinition("DS_LAST_CHANGE", "System.String");
			prop3.DisplayName = "Timestamp last change";
			prop3.Description = "Timestamp last change";
			prop3.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop3.Category = @"\Datastores";
			List<Attribute> attrs3 = new List<Attribute>();
			prop3.Resolvers.SetResolvers("DS_SQLITE", "DS_LAST_CHANGE", m_parentResolver, m_factory, false);

			prop3.Attributes = attrs3.ToArray();
			properties.Add(prop3);

			// ACCESS_TECHNO
			PropDefinition prop4 = new PropDefinition("ACCESS_TECHNO", "System.String");
			prop4.DisplayName = "Access technology to set";
			prop4.Description = "Access technology to set";
			prop4.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop4.Category = @"\Datastores\Access technology settings";
			// ADONET is a string to match the System.String type; AddFlag stores a name with a
			// string value, here OnlyDefault with IfReadonly.
			prop4.DefaultValue = "ADONET"; prop4.AddFlag("OnlyDefault", "IfReadonly"); 
			List<Attribute> attrs4 = new List<Attribute>();
			prop4.Resolvers.SetResolvers("DS_SQLITE", "ACCESS_TECHNO", m_parentResolver, m_factory, false);

			prop4.Attributes = attrs4.ToArray();
			properties.Add(prop4);

			// CONNECT_METHOD
			PropDefinition prop5 = new PropDefinition("CONNECT_METHOD", "System.String");
			prop5.DisplayName = "Connection method";
			prop5.Description = "Connection method";
			prop5.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop5.Category = @"\Datastores\Access technology settings\Connection information";
			prop5.DefaultValue = "OPSYS"; 
			List<Attribute> attrs5 = new List<Attribute>();
			prop5.Resolvers.SetResolvers("DS_SQLITE", "CONNECT_METHOD", m_parentResolver, m_factory, false);

			prop5.Attributes = attrs5.ToArray();
			properties.Add(prop5);

			// JDBC_DRIVER
			PropDefinition prop6 = new PropDefinition("JDBC_DRIVER", "System.String");
			prop6.DisplayName = "JDBC driver";
			prop6.Description = "JDBC driver";
			prop6.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop6.Category = @"\Datastores\Access technology settings\Connection information";
			List<Attribute> attrs6 = new List<Attribute>();
			prop6.Resolvers.SetResolvers("DS_SQLITE", "JDBC_DRIVER", m_parentResolver, m_factory, false);

			prop6.Attributes = attrs6.ToArray();
			properties.Add(prop6);

			// JDBC_CUSTOM_DRIVER
			PropDefinition prop7 = new PropDefinition("JDBC_CUSTOM_DRIVER", "System.String");
			prop7.DisplayName = "Custom JDBC driver";
			prop7.Description = "Custom JDBC driver";
			prop7.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop7.Category = @"\Datastores\Access technology settings\Connection information";
			List<Attribute> attrs7 = new List<Attribute>();
			prop7.Resolvers.SetResolvers("DS_SQLITE", "JDBC_CUSTOM_DRIVER", m_parentResolver, m_factory, false);

			prop7.Attributes = attrs7.ToArray();
			properties.Add(prop7);

			// JDBC_CUSTOM_URL
			PropDefinition prop8 = new PropDefinition("JDBC_CUSTOM_URL", "System.Boolean");
			prop8.DisplayName = "Use custom JDBC URL";
			prop8.Description = "Use custom JDBC URL";
			prop8.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop8.Category = @"\Datastores\Access technology settings\Connection information";
			List<Attribute> attrs8 = new List<Attribute>();
			prop8.Resolvers.SetResolvers("DS_SQLITE", "JDBC_CUSTOM_URL", m_parentResolver, m_factory, false);

			prop8.Attributes = attrs8.ToArray();
			properties.Add(prop8);

			// DB_URL
			PropDefinition prop9 = new PropDefinition("DB_URL", "System.String");
			prop9.DisplayName = "Custom JDBC URL";
			prop9.Description = "Custom JDBC URL";
			prop9.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop9.Category = @"\Datastores\Access technology settings\Connection information";
			List<Attribute> attrs9 = new List<Attribute>();
			// Flag values are strings even when they read as booleans, such as Export with
			// "false". DB_URL and CS_DBNAME differ in ResetEnvironmentPropInNewVersion: whenBulk
			// here and true below.
			prop9.AddFlag("Export", "false"); prop9.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk"); 
			prop9.Resolvers.SetResolvers("DS_SQLITE", "DB_URL", m_parentResolver, m_factory, false);

			prop9.Attributes = attrs9.ToArray();
			properties.Add(prop9);

			// CS_DBNAME
			PropDefinition prop10 = new PropDefinition("CS_DBNAME", "System.String");
			prop10.DisplayName = "Database name";
			prop10.Description = "Database name";
			prop10.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop10.Category = @"\Datastores\Access technology settings\Connection information";
			List<Attribute> attrs10 = new List<Attribute>();
			// CS_DBNAME carries three flags, more than any other definition here, including a
			// BuildAction of UpdateWebConfig.
			prop10.AddFlag("Export", "false"); prop10.AddFlag("BuildAction", "UpdateWebConfig"); prop10.AddFlag("ResetEnvironmentPropInNewVersion", "true"); 
			prop10.Resolvers.SetResolvers("DS_SQLITE", "CS_DBNAME", m_parentResolver, m_factory, false);

			prop10.Attributes = attrs10.ToArray();
			properties.Add(prop10);

			// PoolRWEnabled
			PropDefinition prop11 = new PropDefinition("PoolRWEnabled", "System.Boolean");
			prop11.DisplayName = "Enable connection pooling";
			prop11.Description = "Enable connection pooling";
			prop11.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop11.Category = @"\Datastores\Access technology settings\Server connection pooling";
			prop11.DefaultValue = true; 
			List<Attribute> attrs11 = new List<Attribute>();
			prop11.Resolvers.SetResolvers("DS_SQLITE", "PoolRWEnabled", m_parentResolver, m_factory, false);

			prop11.Attributes = attrs11.ToArray();
			properties.Add(prop11);

			// UnlimitedRWPool
			PropDefinition prop12 = new PropDefinition("UnlimitedRWPool", "System.Boolean");
			prop12.DisplayName = "Unlimited size";
			prop12.Description = "Unlimited size";
			prop12.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop12.Category = @"\Datastores\Access technology settings\Server connection pooling";
			prop12.DefaultValue = true; 
			List<Attribute> attrs12 = new List<Attribute>();
			prop12.Resolvers.SetResolvers("DS_SQLITE", "UnlimitedRWPool", m_parentResolver, m_factory, false);

			prop12.Attributes = attrs12.ToArray();
			properties.Add(prop12);

			// POOLSIZE_RW
			PropDefinition prop13 = new PropDefinition("POOLSIZE_RW", "System.Int32");
			prop13.DisplayName = "Size";
			prop13.Description = "Size";
			prop13.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop13.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// POOLSIZE_RW defaults to 10, while UnlimitedRWPool above defaults to true.
			prop13.DefaultValue = 10; 
			List<Attribute> attrs13 = new List<Attribute>();
			prop13.Resolvers.SetResolvers("DS_SQLITE", "POOLSIZE_RW", m_parentResolver, m_factory, false);

			prop13.Attributes = attrs13.ToArray();
			properties.Add(prop13);

			// POOL_STARTUP
			PropDefinition prop14 = new PropDefinition("POOL_STARTUP", "System.String");
			prop14.DisplayName = "Create all pool connections at startup";
			prop14.Description = "Create all pool connections at startup";
			prop14.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop14.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// POOL_STARTUP is a string property with a StandardValuesConverter, so its default is
			// the string No rather than a boolean false.
			prop14.DefaultValue = "No"; 
			List<Attribute> attrs14 = new List<Attribute>();
			prop14.Resolvers.SetResolvers("DS_SQLITE", "POOL_STARTUP", m_parentResolver, m_factory, false);

			prop14.Attributes = attrs14.ToArray();
			properties.Add(prop14);

			// RecycleRW
			PropDefinition prop15 = new PropDefinition("RecycleRW", "System.Boolean");
			prop15.DisplayName = "Recycle pool connections";
			prop15.Description = "Recycle pool connections";
			prop15.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop15.Category = @"\Datastores\Access technology settings\Server connection pooling";
			prop15.DefaultValue = true; 
			List<Attribute> attrs15 = new List<Attribute>();
			prop15.Resolvers.SetResolvers("DS_SQLITE", "RecycleRW", m_parentResolver, m_factory, false);

			prop15.Attributes = attrs15.ToArray();
			properties.Add(prop15);

			// RecycleRWType
			PropDefinition prop16 = new PropDefinition("RecycleRWType", "System.String");
			prop16.DisplayName = "Recycle type";
			prop16.Description = "Recycle type";
			prop16.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop16.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// RecycleRWType is declared as System.String, so its default is the string "1", not
			// the integer 1.
			prop16.DefaultValue = "1"; 
			List<Attribute> attrs16 = new List<Attribute>();
			prop16.Resolvers.SetResolvers("DS_SQLITE", "RecycleRWType", m_parentResolver, m_factory, false);

			prop16.Attributes = attrs16.ToArray();
			properties.Add(prop16);

			// RecycleRWMin
			PropDefinition prop17 = new PropDefinition("RecycleRWMin", "System.Int32");
			prop17.DisplayName = "Recycle time (minutes)";
			prop17.Description = "Recycle time (minutes)";
			prop17.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop17.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// The default of 30 is an int, matching the System.Int32 type of this recycle time in
			// minutes.
			prop17.DefaultValue = 30; 
			List<Attribute> attrs17 = new List<Attribute>();
			prop17.Resolvers.SetResolvers("DS_SQLITE", "RecycleRWMin", m_parentResolver, m_factory, false);

			prop17.Attributes = attrs17.ToArray();
			properties.Add(prop17);

			// LOCK_RETRY
			PropDefinition prop18 = new PropDefinition("LOCK_RETRY", "System.Int32");
			prop18.DisplayName = "Lock retry count";
			prop18.Description = "Lock retry count";
			prop18.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// LOCK_RETRY is the only definition placed under the Database information category.
			prop18.Category = @"\Datastores\Database information";
			prop18.DefaultValue = 10; 
			List<Attribute> attrs18 = new List<Attribute>();
			prop18.Resolvers.SetResolvers("DS_SQLITE", "LOCK_RETRY", m_parentResolver, m_factory, false);

			prop18.Attributes = attrs18.ToArray();
			// This is the last definition added; a new property appended after it lands at the end
			// of the collection's order.
			properties.Add(prop18);

		}
    }
	#endregion

}
