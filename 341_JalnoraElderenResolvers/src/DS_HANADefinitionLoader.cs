/*
 * Builds the DS_HANA property definitions. Accept fills a PropDefinitionCollection with one
 * PropDefinition per setting. Each definition gets a key, a CLR type name, a label, a converter, a
 * category path, and may also get a default, string flags and attributes. One static resolver
 * factory supplies both the collection's context resolver and each definition's resolver set,
 * which is keyed by "DS_HANA" plus the property name. Accept installs the context resolver first,
 * then repeats the same steps for every setting: build, configure, register resolvers, add. It
 * reuses the locals p and attribs but creates new objects for each setting, so nothing carries
 * over between definitions.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
 

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state, so every instance adds the same definitions, and all instances
	/// share the two static fields below.
	/// </summary>
	public sealed class DS_HANADefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized and shared by every Accept call. It provides
		/// the collection's context resolver and is passed to each SetResolvers call, so replacing
		/// it changes resolution for every property in this class at once.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DS_HANAPropertyResolverFactory();
		/// <summary>
		/// Passed as the parent resolver to every SetResolvers call. The class is not partial and
		/// nothing in it assigns this field, so each call receives null.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Does the whole definition pass in one call and returns nothing; the filled collection is
		/// the result. Calling it twice on the same collection repeats each Add with the same
		/// names, and PropDefinitionCollection decides how repeated names are handled.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Assigned before any definition is added, so the collection already holds the
			// factory's context resolver when the first Add runs.
			properties.ContextResolver = m_factory.GetContextResolver();

			// Each block below follows one sequence: a new PropDefinition, labels, converter,
			// category, an optional DefaultValue, a new attribute list, optional flags,
			// SetResolvers, Attributes, Add. When adding a setting, create both p and attribs
			// again; otherwise the previous definition or attribute list is carried into it.
			PropDefinition p;
			List<Attribute> attribs;
			// HelpKeyword
			p = new PropDefinition("HelpKeyword", "System.Int32");
			// DisplayName and Description hold the same text for most settings; the constructor's
			// first argument is the key the resolvers also use.
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";			
			// The converter is named by an assembly-qualified string rather than a type reference,
			// so the compiler does not check it and every part must match the real type exactly.
			// Int32 settings use Int32Converter, Boolean settings BooleanConverter, and String
			// settings StringConverter or StandardValuesConverter.
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Verbatim string, so each backslash is kept literally. Deeper groups are written as
			// longer paths that start with \Datastores.
			p.Category = @"\Datastores";
			attribs = new List<Attribute>();
			// The first argument is the fixed prefix "DS_HANA" and the second repeats the key
			// passed to the PropDefinition constructor. Each block keeps the two keys identical,
			// and any new setting must do the same. The parent resolver is null, the factory is
			// shared, and the trailing false is the same in every call.
			p.Resolvers.SetResolvers("DS_HANA", "HelpKeyword", m_parentResolver, m_factory, false);
						// List.ToArray copies into a new array, so the definition keeps its own
						// array even though attribs is reassigned in the next block.
						p.Attributes = attribs.ToArray();
			// HelpKeyword sets no DefaultValue, unlike REORG_GEN below.
			properties.Add(p);

			// REORG_GEN
			p = new PropDefinition("REORG_GEN", "System.Int32");
			p.DisplayName = "Reorganization generator";
			p.Description = "Reorganization generator";			
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores";
			// The int literal 8 is boxed as System.Int32, which matches the declared type name;
			// the Int32 settings in this method all follow this rule.
			p.DefaultValue = 8;
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "REORG_GEN", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// MAIN_DS
			p = new PropDefinition("MAIN_DS", "System.Boolean");
			p.DisplayName = "Main datastore";
			p.Description = "Main datastore";			
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores";
			// Boolean defaults are bool literals, not strings, because the declared type is
			// System.Boolean.
			p.DefaultValue = true;
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "MAIN_DS", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// DS_LAST_CHANGE
			p = new PropDefinition("DS_LAST_CHANGE", "System.String");
			p.DisplayName = "Timestamp last change";
			p.Description = "Timestamp last change";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "DS_LAST_CHANGE", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// ACCESS_TECHNO
			p = new PropDefinition("ACCESS_TECHNO", "System.String");
			p.DisplayName = "Access technology to set";
			p.Description = "Access technology to set";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Access technology settings";
			// String default for a StandardValuesConverter property; it is passed unchanged as
			// text.
			p.DefaultValue = "ADONET";
			attribs = new List<Attribute>();
			// AddFlag stores a name/value pair of plain string literals. Nothing checks them at
			// compile time, so a spelling change alters what any reader of the flag sees. The same
			// "OnlyDefault"/"IfReadonly" pair appears on DBMS_PORT.
			p.AddFlag("OnlyDefault", "IfReadonly");
			p.Resolvers.SetResolvers("DS_HANA", "ACCESS_TECHNO", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// CS_RPCPGML
			p = new PropDefinition("CS_RPCPGML", "System.String");
			p.DisplayName = "List of external stored procedures";
			p.Description = "List of external stored procedures";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "CS_RPCPGML", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// CONNECT_METHOD
			p = new PropDefinition("CONNECT_METHOD", "System.String");
			p.DisplayName = "Connection method";
			p.Description = "Connection method";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			// Default for a choice-style string property, stored as the literal text.
			p.DefaultValue = "OPSYS";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "CONNECT_METHOD", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// JDBC_DRIVER
			p = new PropDefinition("JDBC_DRIVER", "System.String");
			p.DisplayName = "JDBC driver";
			p.Description = "JDBC driver";			
			// Unlike the other StandardValuesConverter settings in this method, JDBC_DRIVER sets
			// no DefaultValue.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "JDBC_DRIVER", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// JDBC_CUSTOM_DRIVER
			p = new PropDefinition("JDBC_CUSTOM_DRIVER", "System.String");
			p.DisplayName = "Custom JDBC driver";
			p.Description = "Custom JDBC driver";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "JDBC_CUSTOM_DRIVER", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// JDBC_CUSTOM_URL
			p = new PropDefinition("JDBC_CUSTOM_URL", "System.Boolean");
			p.DisplayName = "Use custom JDBC URL";
			p.Description = "Use custom JDBC URL";			
			// Boolean setting with no DefaultValue; compare USE_JDBC_DATASOURCE, which sets false
			// explicitly.
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "JDBC_CUSTOM_URL", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// DB_URL
			p = new PropDefinition("DB_URL", "System.String");
			p.DisplayName = "Custom JDBC URL";
			p.Description = "Custom JDBC URL";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			// Export is set to "false" on five settings: DB_URL, CS_DBNAME, CS_SERVER, USER_ID and
			// USER_PASSWORD.
			p.AddFlag("Export", "false");
			// ResetEnvironmentPropInNewVersion takes "whenBulk" here and on CS_SERVER, but "true"
			// on CS_DBNAME, USER_ID and USER_PASSWORD. The values are distinct strings, so keep
			// each one as written.
			p.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
			p.Resolvers.SetResolvers("DS_HANA", "DB_URL", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// CS_USETOCONNECT
			p = new PropDefinition("CS_USETOCONNECT", "System.String");
			p.DisplayName = "Connect using";
			p.Description = "Connect using";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			p.DefaultValue = "Driver";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "CS_USETOCONNECT", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// CS_DSNAME
			p = new PropDefinition("CS_DSNAME", "System.String");
			p.DisplayName = "Data source name";
			p.Description = "Data source name";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "CS_DSNAME", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// CS_DRVNAME
			p = new PropDefinition("CS_DRVNAME", "System.String");
			p.DisplayName = "Driver name";
			p.Description = "Driver name";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "CS_DRVNAME", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// CS_FLEDSNAME
			p = new PropDefinition("CS_FLEDSNAME", "System.String");
			p.DisplayName = "File data source name";
			p.Description = "File data source name";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "CS_FLEDSNAME", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// CS_DBNAME
			p = new PropDefinition("CS_DBNAME", "System.String");
			p.DisplayName = "Database name";
			p.Description = "Database name";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.AddFlag("Export", "false");
			// BuildAction values differ per setting: "UpdateWebConfig" here, "Build All" on
			// DS_READ_REPLICA and "CreateDBAndRebuildAll" on CS_SCHEMA. They are passed verbatim.
			p.AddFlag("BuildAction", "UpdateWebConfig");
			p.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			p.Resolvers.SetResolvers("DS_HANA", "CS_DBNAME", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// CS_SERVER
			p = new PropDefinition("CS_SERVER", "System.String");
			p.DisplayName = "Server name";
			p.Description = "Server name";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.AddFlag("Export", "false");
			p.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
			p.Resolvers.SetResolvers("DS_HANA", "CS_SERVER", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// DBMS_PORT
			p = new PropDefinition("DBMS_PORT", "System.String");
			p.DisplayName = "Server TCP/IP port";
			p.Description = "Server TCP/IP port";			
			// DBMS_PORT is declared System.String with StringConverter, so the port is held as
			// text and this code checks no numeric range.
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.AddFlag("OnlyDefault", "IfReadonly");
			// This flag repeats the DisplayName text set above, and HANA_VERSION does the same, so
			// a rename needs both places changed together.
			p.AddFlag("DisplayName", "Server TCP/IP port");
			p.Resolvers.SetResolvers("DS_HANA", "DBMS_PORT", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// CS_CONNECT
			p = new PropDefinition("CS_CONNECT", "System.String");
			p.DisplayName = "Connect to server";
			p.Description = "Connect to server";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			p.DefaultValue = "First";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "CS_CONNECT", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// USER_ID
			p = new PropDefinition("USER_ID", "System.String");
			p.DisplayName = "User id";
			p.Description = "User id";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			// Only USER_ID and USER_PASSWORD carry ShowInRequiredWizard.
			p.AddFlag("ShowInRequiredWizard", "");
			p.AddFlag("Export", "false");
			p.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			p.Resolvers.SetResolvers("DS_HANA", "USER_ID", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// USER_PASSWORD
			p = new PropDefinition("USER_PASSWORD", "System.String");
			p.DisplayName = "User password";
			p.Description = "User password";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			attribs.Add(new IsPasswordAttribute());
			p.AddFlag("ShowInRequiredWizard", "");
			p.AddFlag("Export", "false");
			p.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			p.Resolvers.SetResolvers("DS_HANA", "USER_PASSWORD", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// DS_DBMS_ADDINFO
			p = new PropDefinition("DS_DBMS_ADDINFO", "System.String");
			p.DisplayName = "Additional connection string attributes";
			p.Description = "Additional connection string attributes";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "DS_DBMS_ADDINFO", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// USE_JDBC_DATASOURCE
			p = new PropDefinition("USE_JDBC_DATASOURCE", "System.Boolean");
			p.DisplayName = "Use datasource for web based applications";
			p.Description = "Use datasource for web based applications";			
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			p.DefaultValue = false;
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "USE_JDBC_DATASOURCE", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// JDBC_DATASOURCE
			p = new PropDefinition("JDBC_DATASOURCE", "System.String");
			p.DisplayName = "JDBC datasource";
			p.Description = "JDBC datasource";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "JDBC_DATASOURCE", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// DS_READ_REPLICA
			p = new PropDefinition("DS_READ_REPLICA", "System.String");
			p.DisplayName = "Read Replica";
			// Unlike most settings, the Description here is a full explanatory sentence rather
			// than a copy of DisplayName.
			p.Description = "A read replica is a secondary copy of a database that is kept in sync with the primary database and can be used to offload read operations from the primary database. This allows for scalability and improved performance, as read operations can be executed on the read replica instead of the primary database, reducing the load on the primary database and improving response times for read operations.";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Access technology settings\Connection information";
			// A yes/no choice stored as a string, since the property is System.String.
			// POOL_STARTUP also defaults to "No" and DCL_REF_INT_DB to "Yes".
			p.DefaultValue = "No";
			attribs = new List<Attribute>();
			// This is the only BuildAction value containing a space.
			p.AddFlag("BuildAction", "Build All");
			p.Resolvers.SetResolvers("DS_HANA", "DS_READ_REPLICA", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// PoolRWEnabled
			p = new PropDefinition("PoolRWEnabled", "System.Boolean");
			p.DisplayName = "Enable connection pooling";
			p.Description = "Enable connection pooling";			
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// Defaults in this pooling group: PoolRWEnabled true, UnlimitedRWPool true,
			// POOLSIZE_RW 10, POOL_STARTUP "No", RecycleRW true, RecycleRWType "1" and
			// RecycleRWMin 30.
			p.DefaultValue = true;
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "PoolRWEnabled", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// UnlimitedRWPool
			p = new PropDefinition("UnlimitedRWPool", "System.Boolean");
			p.DisplayName = "Unlimited size";
			p.Description = "Unlimited size";			
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Server connection pooling";
			p.DefaultValue = true;
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "UnlimitedRWPool", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// POOLSIZE_RW
			p = new PropDefinition("POOLSIZE_RW", "System.Int32");
			p.DisplayName = "Size";
			p.Description = "Size";			
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// Int32 default 10; this code enforces no bounds, so zero or negative values are not
			// rejected here.
			p.DefaultValue = 10;
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "POOLSIZE_RW", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// POOL_STARTUP
			p = new PropDefinition("POOL_STARTUP", "System.String");
			p.DisplayName = "Create all pool connections at startup";
			p.Description = "Create all pool connections at startup";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Access technology settings\Server connection pooling";
			p.DefaultValue = "No";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "POOL_STARTUP", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// RecycleRW
			p = new PropDefinition("RecycleRW", "System.Boolean");
			p.DisplayName = "Recycle pool connections";
			p.Description = "Recycle pool connections";			
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Server connection pooling";
			p.DefaultValue = true;
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "RecycleRW", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// RecycleRWType
			p = new PropDefinition("RecycleRWType", "System.String");
			p.DisplayName = "Recycle type";
			p.Description = "Recycle type";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// The default is the string "1", not the int 1, because RecycleRWType is declared
			// System.String.
			p.DefaultValue = "1";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "RecycleRWType", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// RecycleRWMin
			p = new PropDefinition("RecycleRWMin", "System.Int32");
			p.DisplayName = "Recycle time (minutes)";
			p.Description = "Recycle time (minutes)";			
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// The label gives minutes as the unit; the default 30 is an int, and no range is
			// checked here.
			p.DefaultValue = 30;
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "RecycleRWMin", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// CS_SCHEMA
			p = new PropDefinition("CS_SCHEMA", "System.String");
			p.DisplayName = "Database schema";
			p.Description = "Database schema";			
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Starts a separate category path that branches directly under \Datastores.
			p.Category = @"\Datastores\Creation/Reorganization information";
			attribs = new List<Attribute>();
			p.AddFlag("BuildAction", "CreateDBAndRebuildAll");
			p.Resolvers.SetResolvers("DS_HANA", "CS_SCHEMA", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// PRIMARY_KEY_TYPE
			p = new PropDefinition("PRIMARY_KEY_TYPE", "System.String");
			p.DisplayName = "Primary key definition";
			p.Description = "Primary key definition";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Creation/Reorganization information";
			p.DefaultValue = "PK";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "PRIMARY_KEY_TYPE", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// DCL_REF_INT_DB
			p = new PropDefinition("DCL_REF_INT_DB", "System.String");
			p.DisplayName = "Declare referential integrity";
			p.Description = "Declare referential integrity";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Creation/Reorganization information";
			p.DefaultValue = "Yes";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "DCL_REF_INT_DB", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// HANA_VERSION
			p = new PropDefinition("HANA_VERSION", "System.String");
			p.DisplayName = "SAP Hana version";
			p.Description = "SAP HAna version";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Database information";
			// A string default passed unchanged, like the other StandardValuesConverter defaults.
			p.DefaultValue = "1_11";
			attribs = new List<Attribute>();
			p.AddFlag("DisplayName", "SAP Hana version");
			p.Resolvers.SetResolvers("DS_HANA", "HANA_VERSION", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// ISOLATION_LEVEL
			p = new PropDefinition("ISOLATION_LEVEL", "System.String");
			p.DisplayName = "Isolation level";
			p.Description = "Isolation level";			
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\Datastores\Database information";
			p.DefaultValue = "CR";
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "ISOLATION_LEVEL", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

			// LOCK_RETRY
			p = new PropDefinition("LOCK_RETRY", "System.Int32");
			p.DisplayName = "Lock retry count";
			p.Description = "Lock retry count";			
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\Datastores\Database information";
			// LOCK_RETRY is the last definition added; Accept ends after this Add and returns
			// nothing.
			p.DefaultValue = 10;
			attribs = new List<Attribute>();
			p.Resolvers.SetResolvers("DS_HANA", "LOCK_RETRY", m_parentResolver, m_factory, false);
						p.Attributes = attribs.ToArray();
			properties.Add(p);

		}
	}
}
