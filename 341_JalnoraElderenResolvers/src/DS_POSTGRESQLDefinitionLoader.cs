/*
 * Registers the PostgreSQL datastore's configurable settings into a caller-supplied
 * PropDefinitionCollection. Accept first sets the collection's context resolver from a factory
 * shared by the whole class. It then builds one PropDefinition per setting, in the same sequence
 * each time: type name, labels, converter, category path, an optional default, optional flags,
 * resolvers, attributes, and then the Add call. Every definition binds its resolvers to the same
 * "DS_POSTGRESQL" key, the same shared factory and the same shared parent resolver. So the static
 * fields and the per-block order are the only state and sequencing the code depends on.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;
using System.ComponentModel;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Has no instance fields, so every instance of this sealed loader produces the same
	/// definitions; the only state it reads is the two static fields below.
	/// </summary>
	public sealed class DS_POSTGRESQLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once by the static initializer before the class is first used, then shared by
		/// every instance and every Accept call. It supplies both the collection's context resolver
		/// and the resolver source passed to each definition.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DS_POSTGRESQLPropertyResolverFactory();
		/// <summary>
		/// Stays null as far as this class is concerned, and that same null value is passed as the
		/// parent resolver to every SetResolvers call in Accept.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader Members

		/// <summary>
		/// Adds each setting to the collection passed in. A null collection throws
		/// NullReferenceException at the first statement, before anything is added. The method
		/// neither reads nor clears existing entries, so it does not check whether the same names
		/// are already present.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is set before any definition is added, from the same factory
			// instance that each definition's resolvers receive below.
			properties.ContextResolver = m_factory.GetContextResolver();
			

			// Reused for every setting. Each block assigns a fresh PropDefinition before
			// configuring it, so two entries never share an object.
			PropDefinition def;
			// Reassigned to a new empty list in each block. Attributes for a setting must be added
			// before that block's ToArray call, because that call is what copies them onto the
			// definition.
			List<Attribute> attributes;

			// Datastore information definitions
			def = new PropDefinition("HelpKeyword", "System.Int32");
			// In most blocks DisplayName and Description hold the same text; DS_READ_REPLICA and
			// POSTGRESQL_EXTENSIONS give a longer Description.
			def.DisplayName = "HelpKeyword";
			def.Description = "HelpKeyword";
			// Converters are named by assembly-qualified type strings rather than Type objects.
			// Each block pairs a converter that matches its declared type: Int32Converter for
			// System.Int32, BooleanConverter for System.Boolean, and StringConverter or
			// StandardValuesConverter for System.String.
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The doubled backslashes are C# escapes, so the runtime value is \Datastores. Later
			// blocks extend this path one segment at a time, for example \Datastores\Access
			// technology settings\Connection information.
			def.Category = "\\Datastores";
			
			// This list stays empty, so the definition gets a zero-length attribute array.
			attributes = new List<Attribute>();
			
			// The first argument is the datastore key shared by all blocks, and the second repeats
			// the name given to the PropDefinition constructor. Every block here keeps those two
			// names identical, which a new block should also do.
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "HelpKeyword", m_parentResolver, m_factory);
			// List<T>.ToArray returns a new array, so anything added to the list after this line
			// would not reach the definition.
			def.Attributes = attributes.ToArray();
			// The definition is added only after it is fully configured. Entries are added in the
			// order the blocks appear.
			properties.Add(def);

			// This is the first definition with a default value.
			def = new PropDefinition("REORG_GEN", "System.Int32");
			def.DisplayName = "Reorganization generator";
			def.Description = "Reorganization generator";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores";
			
			// The literal 8 is an int, which matches the declared System.Int32 type. A default of
			// another CLR type would not match the Int32Converter named above.
			def.DefaultValue = 8;
			
			attributes = new List<Attribute>();
				
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "REORG_GEN", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// A boolean setting whose default, set below, is the bool literal true rather than a
			// string.
			def = new PropDefinition("MAIN_DS", "System.Boolean");
			def.DisplayName = "Main datastore";
			def.Description = "Main datastore";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores";
			def.DefaultValue = true;
			
			attributes = new List<Attribute>();
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "MAIN_DS", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();

			properties.Add(def);

			// A string setting with no DefaultValue assigned and no flags.
			def = new PropDefinition("DS_LAST_CHANGE", "System.String");
			def.DisplayName = "Timestamp last change";
			def.Description = "Timestamp last change";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores";
			
			attributes = new List<Attribute>();
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "DS_LAST_CHANGE", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();

			properties.Add(def);

	
			// The first setting placed under the Access technology settings subcategory.
			def = new PropDefinition("ACCESS_TECHNO", "System.String");
			def.DisplayName = "Access technology to set";
			def.Description = "Access technology to set";
			// Settings that offer a fixed list use StandardValuesConverter from
			// Jalnora.Common.Properties. Their defaults, such as "ADONET", are strings that must
			// match one of the values that converter offers.
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// This path is one level deeper than \Datastores. It is shared by CS_RPCPGML, which
			// follows.
			def.Category = "\\Datastores\\Access technology settings";

			def.DefaultValue = "ADONET";
			
			attributes = new List<Attribute>();
			// Flags are string name/value pairs recorded on the definition. This block sets only
			// the OnlyDefault flag, to "IfReadonly"; DBMS_PORT is the only other block that uses
			// it.
			def.AddFlag("OnlyDefault", "IfReadonly");
				
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "ACCESS_TECHNO", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Uses a plain StringConverter, so its value is free text with no list of choices and
			// no default.
			def = new PropDefinition("CS_RPCPGML", "System.String");
			def.DisplayName = "List of external stored procedures";
			def.Description = "List of external stored procedures";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings";
			
			attributes = new List<Attribute>();
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CS_RPCPGML", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Uses the standard-values converter with the string default "OPSYS". It starts the
			// Connection information subcategory, which most of the remaining connection settings
			// share.
			def = new PropDefinition("CONNECT_METHOD", "System.String");
			def.DisplayName = "Connection method";
			def.Description = "Connection method";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// A third-level category path that holds all the settings from here down through
			// JDBC_DATASOURCE and DS_READ_REPLICA.
			def.Category = "\\Datastores\\Access technology settings\\Connection information";

			def.DefaultValue = "OPSYS";
			
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CONNECT_METHOD", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Uses the standard-values converter like the blocks around it, but unlike them it
			// assigns no DefaultValue.
			def = new PropDefinition("JDBC_DRIVER", "System.String");
			def.DisplayName = "JDBC driver";
			def.Description = "JDBC driver";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "JDBC_DRIVER", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// A free-text companion to JDBC_DRIVER, placed under the same category; it has no
			// default.
			def = new PropDefinition("JDBC_CUSTOM_DRIVER", "System.String");
			def.DisplayName = "Custom JDBC driver";
			def.Description = "Custom JDBC driver";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "JDBC_CUSTOM_DRIVER", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);
			
			// A boolean setting with no DefaultValue assigned. Compare USE_JDBC_DATASOURCE, which
			// sets false explicitly.
			def = new PropDefinition("JDBC_CUSTOM_URL", "System.Boolean");
			def.DisplayName = "Use custom JDBC URL";
			def.Description = "Use custom JDBC URL";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "JDBC_CUSTOM_URL", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Holds the URL text itself. The boolean JDBC_CUSTOM_URL above is a separate
			// definition.
			def = new PropDefinition("DB_URL", "System.String");
			def.DisplayName = "Custom JDBC URL";
			def.Description = "Custom JDBC URL";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			// Export is set to the string "false", not a bool; AddFlag takes string values
			// throughout this file.
			def.AddFlag("Export", "false");
			// DB_URL and CS_SERVER are the two blocks that use "whenBulk" for this flag.
			// CS_DBNAME, USER_ID and USER_PASSWORD use "true" instead.
			def.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "DB_URL", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);
		
			// A standard-values setting with the string default "Driver".
			def = new PropDefinition("CS_USETOCONNECT", "System.String");
			def.DisplayName = "Connect using";
			def.Description = "Connect using";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			def.DefaultValue = "Driver";
			
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CS_USETOCONNECT", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// This block and the two after it are plain string settings with no default and no
			// flags.
			def = new PropDefinition("CS_DSNAME", "System.String");
			def.DisplayName = "Data source name";
			def.Description = "Data source name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CS_DSNAME", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Same shape as CS_DSNAME: StringConverter, the Connection information category, and
			// no default.
			def = new PropDefinition("CS_DRVNAME", "System.String");
			def.DisplayName = "Driver name";
			def.Description = "Driver name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			attributes = new List<Attribute>();
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CS_DRVNAME", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Same shape as CS_DSNAME and CS_DRVNAME.
			def = new PropDefinition("CS_FLEDSNAME", "System.String");
			def.DisplayName = "File data source name";
			def.Description = "File data source name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
		
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CS_FLEDSNAME", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Carries three flags. The BuildAction value "UpdateWebConfig" differs from the values
			// used by DS_READ_REPLICA and CS_SCHEMA.
			def = new PropDefinition("CS_DBNAME", "System.String");
			def.DisplayName = "Database name";
			def.Description = "Database name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			def.AddFlag("Export", "false");
			// BuildAction is used in three blocks: here, in DS_READ_REPLICA with "Build All", and
			// in CS_SCHEMA with "CreateDBAndRebuildAll".
			def.AddFlag("BuildAction", "UpdateWebConfig");
			def.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CS_DBNAME", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Carries the same Export and ResetEnvironmentPropInNewVersion flag pair as DB_URL.
			def = new PropDefinition("CS_SERVER", "System.String");
			def.DisplayName = "Server name";
			def.Description = "Server name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			def.AddFlag("Export", "false");
			def.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CS_SERVER", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The port is declared as System.String with a StringConverter rather than as an
			// Int32, so any value placed here is text.
			def = new PropDefinition("DBMS_PORT", "System.String");
			def.DisplayName = "Server TCP/IP port";
			def.Description = "Server TCP/IP port";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			// This matches the OnlyDefault flag on ACCESS_TECHNO.
			def.AddFlag("OnlyDefault", "IfReadonly");
			// The flag value repeats this definition's DisplayName text word for word. CS_CNTDLG
			// does the same.
			def.AddFlag("DisplayName", "Server TCP/IP port");
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "DBMS_PORT", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);
			
			// A standard-values setting whose default is the string "First".
			def = new PropDefinition("CS_CONNECT", "System.String");			
			def.DisplayName = "Connect to server";
			def.Description = "Connect to server";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			def.DefaultValue = "First";
			attributes = new List<Attribute>();
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CS_CONNECT", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

        	// Uses the standard-values converter but assigns no DefaultValue. Its extra
        	// DisplayName flag mirrors the property.
        	def = new PropDefinition("CS_CNTDLG", "System.String");
			def.DisplayName = "Show connection dialog in WinForms";
			def.Description = "Show connection dialog in WinForms";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			// The flag text equals DisplayName, as in DBMS_PORT.
			def.AddFlag("DisplayName", "Show connection dialog in WinForms");
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CS_CNTDLG", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Carries the same three flags, in the same order, as USER_PASSWORD.
			def = new PropDefinition("USER_ID", "System.String");
			def.DisplayName = "User id";
			def.Description = "User id";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			// An empty string is passed as this flag's value, in this block and in USER_PASSWORD.
			def.AddFlag("ShowInRequiredWizard", "");
			def.AddFlag("Export", "false");
			def.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "USER_ID", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Identical to USER_ID in type, converter, category and flags. The only difference is
			// the attribute added below.
			def = new PropDefinition("USER_PASSWORD", "System.String");
			def.DisplayName = "User password";
			def.Description = "User password";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			// This is the only block that puts an attribute in its list. It must stay before the
			// ToArray call at the end of the block, or the definition receives an empty array.
			attributes.Add(new Jalnora.Common.Properties.IsPasswordAttribute());
			def.AddFlag("ShowInRequiredWizard", "");
			def.AddFlag("Export", "false");
			def.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "USER_PASSWORD", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// A plain string setting with no default and no flags.
			def = new PropDefinition("DS_DBMS_ADDINFO", "System.String");
			def.DisplayName = "Additional connection string attributes";
			def.Description = "Additional connection string attributes";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "DS_DBMS_ADDINFO", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);			

            // A boolean setting with an explicit false default.
            def = new PropDefinition("USE_JDBC_DATASOURCE", "System.Boolean");
			def.DisplayName = "Use datasource for web based applications";
			def.Description = "Use datasource for web based applications";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			// The bool literal false matches the declared System.Boolean type.
			def.DefaultValue = false;

            attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "USE_JDBC_DATASOURCE", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// A free-text companion to USE_JDBC_DATASOURCE; it has no default.
			def = new PropDefinition("JDBC_DATASOURCE", "System.String");
			def.DisplayName = "JDBC datasource";
			def.Description = "JDBC datasource";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "JDBC_DATASOURCE", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// This setting is declared as a string with standard values, not as a boolean; its
			// default is the string "No".
			def = new PropDefinition("DS_READ_REPLICA", "System.String");
			def.DisplayName = "Read Replica";
			// A verbatim @ string, so no escapes are processed in it. It is the only Description
			// here that differs from its DisplayName by more than a short phrase.
			def.Description = @"A read replica is a secondary copy of a database that is kept in sync with the primary database and can be used to offload read operations from the primary database. This allows for scalability and improved performance, as read operations can be executed on the read replica instead of the primary database, reducing the load on the primary database and improving response times for read operations.";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Access technology settings\\Connection information";
			def.DefaultValue = "No";
			attributes = new List<Attribute>();
			// The BuildAction value here is "Build All", with a space.
			def.AddFlag("BuildAction", "Build All");
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "DS_READ_REPLICA", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The first of the settings placed under the Server connection pooling subcategory.
			def = new PropDefinition("PoolRWEnabled", "System.Boolean");
			def.DisplayName = "Enable connection pooling";
			def.Description = "Enable connection pooling";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			def.DefaultValue = true;
			
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "PoolRWEnabled", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Defaults to true, like PoolRWEnabled.
			def = new PropDefinition("UnlimitedRWPool", "System.Boolean");
			def.DisplayName = "Unlimited size";
			def.Description = "Unlimited size";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Server connection pooling";	
			def.DefaultValue = true;

			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "UnlimitedRWPool", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The default is the int literal 10, matching System.Int32. LOCK_RETRY also uses 10.
			def = new PropDefinition("POOLSIZE_RW", "System.Int32");
			def.DisplayName = "Size";
			def.Description = "Size";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Server connection pooling";			
			def.DefaultValue = 10;
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "POOLSIZE_RW", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Although it reads as yes/no, the setting is declared System.String with standard
			// values, so the default is the string "No" and not the bool false.
			def = new PropDefinition("POOL_STARTUP", "System.String");
			def.DisplayName = "Create all pool connections at startup";
			def.Description = "Create all pool connections at startup";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			def.DefaultValue = "No";
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "POOL_STARTUP", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// A boolean setting with a true default, in the pooling category.
			def = new PropDefinition("RecycleRW", "System.Boolean");
			def.DisplayName = "Recycle pool connections";
			def.Description = "Recycle pool connections";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			def.DefaultValue = true;
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "RecycleRW", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Declared as System.String, so the default must be the string "1". An int 1 would not
			// match the declared type.
			def = new PropDefinition("RecycleRWType", "System.String");
			def.DisplayName = "Recycle type";
			def.Description = "Recycle type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			def.DefaultValue = "1";
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "RecycleRWType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The default is the int 30. According to the display name, the value is counted in
			// minutes.
			def = new PropDefinition("RecycleRWMin", "System.Int32");
			def.DisplayName = "Recycle time (minutes)";
			def.Description = "Recycle time (minutes)";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			def.DefaultValue = 30;
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "RecycleRWMin", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			 // Creation/reorganization information

			def = new PropDefinition("CS_SCHEMA", "System.String");	
			// The CS_SCHEMA definition starts the Creation/Reorganization information category,
			// which PRIMARY_KEY_TYPE, DCL_REF_INT_DB and COMMENT_ON share.
			def.DisplayName = "Database schema";
			def.Description = "Database schema";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Creation/Reorganization information";
			
			attributes = new List<Attribute>();
			// The BuildAction flag here is "CreateDBAndRebuildAll".
			def.AddFlag("BuildAction", "CreateDBAndRebuildAll");
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "CS_SCHEMA", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();

			properties.Add(def);

			// A standard-values string setting with the string default "PK".
			def = new PropDefinition("PRIMARY_KEY_TYPE", "System.String");
			def.DisplayName = "Primary key definition";
			def.Description = "Primary key definition";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Creation/Reorganization information";
			def.DefaultValue = "PK";
			
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "PRIMARY_KEY_TYPE", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The default is the string "Yes", so it needs no bool conversion.
			def = new PropDefinition("DCL_REF_INT_DB", "System.String");
			def.DisplayName = "Declare referential integrity";
			def.Description = "Declare referential integrity";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Creation/Reorganization information";
			def.DefaultValue = "Yes";
			
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "DCL_REF_INT_DB", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The default is the string "No", the same form used by DS_READ_REPLICA and
			// POOL_STARTUP.
			def = new PropDefinition("COMMENT_ON", "System.String");
			def.DisplayName = "Generate COMMENT ON statements";
			def.Description = "Generate COMMENT ON statements";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Creation/Reorganization information";
			def.DefaultValue = "No";
			
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "COMMENT_ON", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();

			properties.Add(def);
			
			// Starts the Database information category, which the remaining settings use.
			def = new PropDefinition("POSTGRESQL_VERSION", "System.String");
			def.DisplayName = "PostgreSQL version";
			def.Description = "PostgreSQL version";
				
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Datastores\\Database information";
			// The default is a string and must match one of the choices offered by the
			// standard-values converter.
			def.DefaultValue = "8_3";
			
			attributes = new List<Attribute>();
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "POSTGRESQL_VERSION", m_parentResolver, m_factory);
			
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The only setting in this file whose default is set explicitly to an empty string.
			def = new PropDefinition("POSTGRESQL_EXTENSIONS", "System.String");
			def.DisplayName = "PostgreSQL Extensions";
			// Description adds "to Install", so unlike most blocks it differs from DisplayName.
			def.Description = "PostgreSQL Extensions to Install";

			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Database information";
			def.DefaultValue = "";
			
			attributes = new List<Attribute>();
			
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "POSTGRESQL_EXTENSIONS", m_parentResolver, m_factory);
			
			def.Attributes = attributes.ToArray();
			properties.Add(def);
			
			// The default is the int 0, matching System.Int32. According to the display name, the
			// value is counted in seconds.
			def = new PropDefinition("WAIT_RECORD", "System.Int32");
			def.DisplayName = "Lock time-out (seconds)";
			def.Description = "Lock time-out (seconds)";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Database information";
			def.DefaultValue = 0;
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "WAIT_RECORD", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The default is the int 10, the same value as POOLSIZE_RW.
			def = new PropDefinition("LOCK_RETRY", "System.Int32");
			def.DisplayName = "Lock retry count";
			def.Description = "Lock retry count";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Datastores\\Database information";
			def.DefaultValue = 10;
			attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DS_POSTGRESQL", "LOCK_RETRY", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			
			// This is the last Add call, so LOCK_RETRY is the final entry Accept appends. A new
			// setting added below it would be appended after this one.
			properties.Add(def);
		}

		#endregion
	}

}
