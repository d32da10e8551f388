/*
 * Registers the settings of the DS_MYSQL datastore with a property collection. Accept first gives
 * the collection the context resolver from a shared static factory. It then builds one
 * PropDefinition per setting: value type, label, converter, category path, an optional default and
 * flags. Each definition has its resolvers bound under the "DS_MYSQL" group and its own name, and
 * is then appended. The factory and the parent resolver are static, so every instance and every
 * call shares them. Definitions are appended in a fixed order, grouped by category path, and
 * nothing is read back, changed or removed once added.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state: everything Accept uses lives in the two static fields, so any
	/// instance behaves like any other.
	/// </summary>
	public sealed class DS_MYSQLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type is first used, and shared by all instances. It supplies the
		/// collection's context resolver and is passed to every SetResolvers call, so all
		/// definitions resolve through this one factory object.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DS_MYSQLPropertyResolverFactory();

		/// <summary>
		/// Nothing in this class assigns this field, so it stays null and every SetResolvers call
		/// below receives a null parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Each call appends the whole set of definitions to the given collection. Calling it twice
		/// on one collection adds every name again, and what Add does with a repeated name depends
		/// on the collection. A null argument throws at the first statement, before anything is
		/// added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection already carries the factory's
			// context resolver while the DS_MYSQL definitions are built and appended to it.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Every block follows one pattern. The constructor takes the setting's name and the
			// full CLR type name of its value, and the same name string is passed again to
			// SetResolvers. When adding or renaming a setting, keep the two strings identical, or
			// the definition and its resolvers will refer to different names.
			PropDefinition propDefinition = new PropDefinition("HelpKeyword", "System.Int32");
			propDefinition.DisplayName = "HelpKeyword";
			propDefinition.Description = "HelpKeyword";
			// Converters are named by assembly-qualified type-name strings, not Type objects. Each
			// converter matches the declared value type: Int32Converter for System.Int32,
			// BooleanConverter for System.Boolean, and StringConverter or the fixed-list converter
			// for System.String.
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The category is a backslash-separated path; the literal "\\Datastores" holds a
			// single backslash, so this setting sits directly under the Datastores node. This
			// definition sets no default value.
			propDefinition.Category = "\\Datastores";
			// A fresh attribute list is made for each definition and copied to an array only after
			// the resolvers are bound. In this method only the password block ever adds anything
			// to it.
			List<Attribute> list = new List<Attribute>();
			// Binds this definition's resolvers under the "DS_MYSQL" group and this setting's
			// name. Every call in this method passes the shared null parent resolver, the shared
			// factory and false as the last argument.
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "HelpKeyword", m_parentResolver, m_factory, false);
			// The list is empty here, so Attributes becomes a zero-length array rather than null.
			propDefinition.Attributes = list.ToArray();
			// The collection now holds this object. Reassigning propDefinition below creates a new
			// definition and leaves this one as it was added.
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("REORG_GEN", "System.Int32");
			propDefinition.DisplayName = "Reorganization generator";
			propDefinition.Description = "Reorganization generator";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores";
			// The default is a boxed int, matching the declared System.Int32 and the
			// Int32Converter. A default of another type, such as the string "8", would not match
			// the declared value type.
			propDefinition.DefaultValue = 8;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "REORG_GEN", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Boolean settings pair System.Boolean with BooleanConverter and use bool literals as
			// defaults; MAIN_DS defaults to true.
			propDefinition = new PropDefinition("MAIN_DS", "System.Boolean");
			propDefinition.DisplayName = "Main datastore";
			propDefinition.Description = "Main datastore";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "MAIN_DS", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Declared as a plain string with no default. No date type, parsing or format is
			// attached to it here, whatever its label says.
			propDefinition = new PropDefinition("DS_LAST_CHANGE", "System.String");
			propDefinition.DisplayName = "Timestamp last change";
			propDefinition.Description = "Timestamp last change";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "DS_LAST_CHANGE", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// First setting in the Access technology settings sub-category, and the first here to
			// use the fixed-list converter.
			propDefinition = new PropDefinition("ACCESS_TECHNO", "System.String");
			propDefinition.DisplayName = "Access technology to set";
			propDefinition.Description = "Access technology to set";
			// Settings that offer a fixed list use the project's StandardValuesConverter from
			// Jalnora.Common.Properties instead of a System.ComponentModel converter. The allowed
			// values are not listed in this class, so each string default below must be a value
			// that list accepts.
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// Two backslash separators in the literal put this category one level below
			// Datastores.
			propDefinition.Category = "\\Datastores\\Access technology settings";
			propDefinition.DefaultValue = "ADONET";
			list = new List<Attribute>();
			// Flags are key and value string pairs added through AddFlag. This OnlyDefault pair
			// appears on ACCESS_TECHNO and DBMS_PORT only.
			propDefinition.AddFlag("OnlyDefault", "IfReadonly");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "ACCESS_TECHNO", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Free-text string with no default, kept in the same category as ACCESS_TECHNO.
			propDefinition = new PropDefinition("CS_RPCPGML", "System.String");
			propDefinition.DisplayName = "List of external stored procedures";
			propDefinition.Description = "List of external stored procedures";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "CS_RPCPGML", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Opens the Connection information sub-category, which holds every setting from here
			// through DS_READ_REPLICA.
			propDefinition = new PropDefinition("CONNECT_METHOD", "System.String");
			propDefinition.DisplayName = "Connection method";
			propDefinition.Description = "Connection method";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			// The default is a plain string; the fixed-list converter above is what limits the
			// choices, not the declared type.
			propDefinition.DefaultValue = "OPSYS";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "CONNECT_METHOD", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// A fixed-list setting with no default value, unlike CONNECT_METHOD just above.
			propDefinition = new PropDefinition("JDBC_DRIVER", "System.String");
			propDefinition.DisplayName = "JDBC driver";
			propDefinition.Description = "JDBC driver";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "JDBC_DRIVER", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ADONET_DRIVER", "System.String");
			propDefinition.DisplayName = "ADO.NET provider";
			propDefinition.Description = "ADO.NET provider";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			// The DisplayName flag repeats the DisplayName property text. The same pattern appears
			// on DBMS_PORT, CS_CNTDLG and MYSQL_VERSION, so a label change has to be made in both
			// places to keep them equal.
			propDefinition.AddFlag("DisplayName", "ADO.NET provider");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "ADONET_DRIVER", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Plain string with no default, edited as free text through StringConverter.
			propDefinition = new PropDefinition("JDBC_CUSTOM_DRIVER", "System.String");
			propDefinition.DisplayName = "Custom JDBC driver";
			propDefinition.Description = "Custom JDBC driver";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "JDBC_CUSTOM_DRIVER", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// A boolean with no default, unlike MAIN_DS, USE_JDBC_DATASOURCE and the pooling
			// switches, which all set one.
			propDefinition = new PropDefinition("JDBC_CUSTOM_URL", "System.Boolean");
			propDefinition.DisplayName = "Use custom JDBC URL";
			propDefinition.Description = "Use custom JDBC URL";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "JDBC_CUSTOM_URL", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Declared as a string with no default, placed directly after the boolean
			// JDBC_CUSTOM_URL switch.
			propDefinition = new PropDefinition("DB_URL", "System.String");
			propDefinition.DisplayName = "Custom JDBC URL";
			propDefinition.Description = "Custom JDBC URL";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			// Export is set to "false" on five settings: DB_URL, CS_DBNAME, CS_SERVER, USER_ID and
			// USER_PASSWORD.
			propDefinition.AddFlag("Export", "false");
			// This key takes two different values in this method: "whenBulk" here and on
			// CS_SERVER, and "true" on CS_DBNAME, USER_ID and USER_PASSWORD.
			propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "DB_URL", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// A fixed-list string whose default is the text "Driver".
			propDefinition = new PropDefinition("CS_USETOCONNECT", "System.String");
			propDefinition.DisplayName = "Connect using";
			propDefinition.Description = "Connect using";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			propDefinition.DefaultValue = "Driver";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "CS_USETOCONNECT", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// First of three free-text name settings, CS_DSNAME, CS_DRVNAME and CS_FLEDSNAME, none
			// of which sets a default.
			propDefinition = new PropDefinition("CS_DSNAME", "System.String");
			propDefinition.DisplayName = "Data source name";
			propDefinition.Description = "Data source name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "CS_DSNAME", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("CS_DRVNAME", "System.String");
			propDefinition.DisplayName = "Driver name";
			propDefinition.Description = "Driver name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "CS_DRVNAME", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("CS_FLEDSNAME", "System.String");
			propDefinition.DisplayName = "File data source name";
			propDefinition.Description = "File data source name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "CS_FLEDSNAME", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Carries three flags, as do USER_ID and USER_PASSWORD; no setting in this method has
			// more.
			propDefinition = new PropDefinition("CS_DBNAME", "System.String");
			propDefinition.DisplayName = "Database name";
			propDefinition.Description = "Database name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.AddFlag("Export", "false");
			// BuildAction appears twice in this method: with "UpdateWebConfig" here and with
			// "Build All" on DS_READ_REPLICA.
			propDefinition.AddFlag("BuildAction", "UpdateWebConfig");
			propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "CS_DBNAME", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Shares its Export and ResetEnvironmentPropInNewVersion values with DB_URL, not with
			// CS_DBNAME just above.
			propDefinition = new PropDefinition("CS_SERVER", "System.String");
			propDefinition.DisplayName = "Server name";
			propDefinition.Description = "Server name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.AddFlag("Export", "false");
			propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "CS_SERVER", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The port is declared as System.String with StringConverter, so no numeric converter
			// is attached to it. Changing it to System.Int32 would also mean switching to
			// Int32Converter and using int values for any default.
			propDefinition = new PropDefinition("DBMS_PORT", "System.String");
			propDefinition.DisplayName = "Server TCP/IP port";
			propDefinition.Description = "Server TCP/IP port";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.AddFlag("OnlyDefault", "IfReadonly");
			propDefinition.AddFlag("DisplayName", "Server TCP/IP port");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "DBMS_PORT", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// A fixed-list string whose default is the text "First".
			propDefinition = new PropDefinition("CS_CONNECT", "System.String");
			propDefinition.DisplayName = "Connect to server";
			propDefinition.Description = "Connect to server";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			propDefinition.DefaultValue = "First";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "CS_CONNECT", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// A fixed-list string with no default, labeled the same way through both the property
			// and the DisplayName flag.
			propDefinition = new PropDefinition("CS_CNTDLG", "System.String");
			propDefinition.DisplayName = "Show connection dialog in WinForms";
			propDefinition.Description = "Show connection dialog in WinForms";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.AddFlag("DisplayName", "Show connection dialog in WinForms");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "CS_CNTDLG", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// ShowInRequiredWizard is added on USER_ID and USER_PASSWORD only.
			propDefinition = new PropDefinition("USER_ID", "System.String");
			propDefinition.DisplayName = "User id";
			propDefinition.Description = "User id";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.AddFlag("ShowInRequiredWizard", "");
			propDefinition.AddFlag("Export", "false");
			propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "USER_ID", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Declared as a plain string with StringConverter, exactly like USER_ID. The attribute
			// added below is what marks it as a password, not its type or converter.
			propDefinition = new PropDefinition("USER_PASSWORD", "System.String");
			propDefinition.DisplayName = "User password";
			propDefinition.Description = "User password";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			// The only attribute added anywhere in this method. It has to go into the list before
			// the ToArray call below, because ToArray copies the list and later additions would
			// not reach Attributes.
			list.Add(new IsPasswordAttribute());
			propDefinition.AddFlag("ShowInRequiredWizard", "");
			propDefinition.AddFlag("Export", "false");
			propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "USER_PASSWORD", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Free-text string with no default, kept in the Connection information category.
			propDefinition = new PropDefinition("DS_DBMS_ADDINFO", "System.String");
			propDefinition.DisplayName = "Additional connection string attributes";
			propDefinition.Description = "Additional connection string attributes";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "DS_DBMS_ADDINFO", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The only boolean in this method that defaults to false; every other boolean default
			// here is true.
			propDefinition = new PropDefinition("USE_JDBC_DATASOURCE", "System.Boolean");
			propDefinition.DisplayName = "Use datasource for web based applications";
			propDefinition.Description = "Use datasource for web based applications";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "USE_JDBC_DATASOURCE", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Free-text string with no default, declared right after USE_JDBC_DATASOURCE.
			propDefinition = new PropDefinition("JDBC_DATASOURCE", "System.String");
			propDefinition.DisplayName = "JDBC datasource";
			propDefinition.Description = "JDBC datasource";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "JDBC_DATASOURCE", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("DS_READ_REPLICA", "System.String");
			propDefinition.DisplayName = "Read Replica";
			// Unlike every other setting here, the description is a full explanatory paragraph
			// rather than a copy of the display name.
			propDefinition.Description = "A read replica is a secondary copy of a database that is kept in sync with the primary database and can be used to offload read operations from the primary database. This allows for scalability and improved performance, as read operations can be executed on the read replica instead of the primary database, reducing the load on the primary database and improving response times for read operations.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			// The "No" and "Yes" defaults in this method are strings on fixed lists, not booleans.
			// DS_READ_REPLICA, POOL_STARTUP and COMMENT_ON default to "No", and DCL_REF_INT_DB to
			// "Yes".
			propDefinition.DefaultValue = "No";
			list = new List<Attribute>();
			// The second BuildAction flag in this method, on the last setting of the Connection
			// information category.
			propDefinition.AddFlag("BuildAction", "Build All");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "DS_READ_REPLICA", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Starts the Server connection pooling category. PoolRWEnabled, UnlimitedRWPool and
			// RecycleRW are booleans that each default to true.
			propDefinition = new PropDefinition("PoolRWEnabled", "System.Boolean");
			propDefinition.DisplayName = "Enable connection pooling";
			propDefinition.Description = "Enable connection pooling";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "PoolRWEnabled", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("UnlimitedRWPool", "System.Boolean");
			propDefinition.DisplayName = "Unlimited size";
			propDefinition.Description = "Unlimited size";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "UnlimitedRWPool", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// An Int32 default of 10, boxed as an int like the LOCK_RETRY default.
			propDefinition = new PropDefinition("POOLSIZE_RW", "System.Int32");
			propDefinition.DisplayName = "Size";
			propDefinition.Description = "Size";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			propDefinition.DefaultValue = 10;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "POOLSIZE_RW", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// A fixed-list string, not a boolean, even though its neighbors in this category are
			// booleans.
			propDefinition = new PropDefinition("POOL_STARTUP", "System.String");
			propDefinition.DisplayName = "Create all pool connections at startup";
			propDefinition.Description = "Create all pool connections at startup";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			propDefinition.DefaultValue = "No";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "POOL_STARTUP", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("RecycleRW", "System.Boolean");
			propDefinition.DisplayName = "Recycle pool connections";
			propDefinition.Description = "Recycle pool connections";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "RecycleRW", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Declared as a string, so its default is the text "1", not the number. It must stay a
			// string while the declared type is System.String, unlike the int defaults of
			// POOLSIZE_RW and RecycleRWMin.
			propDefinition = new PropDefinition("RecycleRWType", "System.String");
			propDefinition.DisplayName = "Recycle type";
			propDefinition.Description = "Recycle type";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			propDefinition.DefaultValue = "1";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "RecycleRWType", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// An Int32 default of 30, matching the declared type and Int32Converter.
			propDefinition = new PropDefinition("RecycleRWMin", "System.Int32");
			propDefinition.DisplayName = "Recycle time (minutes)";
			propDefinition.Description = "Recycle time (minutes)";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			propDefinition.DefaultValue = 30;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "RecycleRWMin", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Starts the Creation/Reorganization information category. The literal has a slash
			// inside the category name, while the path levels are joined by a backslash.
			propDefinition = new PropDefinition("PRIMARY_KEY_TYPE", "System.String");
			propDefinition.DisplayName = "Primary key definition";
			propDefinition.Description = "Primary key definition";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Creation/Reorganization information";
			propDefinition.DefaultValue = "PK";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "PRIMARY_KEY_TYPE", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("DCL_REF_INT_DB", "System.String");
			propDefinition.DisplayName = "Declare referential integrity";
			propDefinition.Description = "Declare referential integrity";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Creation/Reorganization information";
			propDefinition.DefaultValue = "Yes";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "DCL_REF_INT_DB", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// A fixed-list string defaulting to "No", the last setting in the
			// Creation/Reorganization information category.
			propDefinition = new PropDefinition("COMMENT_ON", "System.String");
			propDefinition.DisplayName = "Generate COMMENT ON statements";
			propDefinition.Description = "Generate COMMENT ON statements";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Creation/Reorganization information";
			propDefinition.DefaultValue = "No";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "COMMENT_ON", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Starts the Database information category. The version default "5" is a string on a
			// fixed list, not a number.
			propDefinition = new PropDefinition("MYSQL_VERSION", "System.String");
			propDefinition.DisplayName = "MySQL version";
			propDefinition.Description = "MySQL version";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Database information";
			propDefinition.DefaultValue = "5";
			list = new List<Attribute>();
			propDefinition.AddFlag("DisplayName", "MySQL version");
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "MYSQL_VERSION", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The default "CR" is stored exactly as written.
			propDefinition = new PropDefinition("ISOLATION_LEVEL", "System.String");
			propDefinition.DisplayName = "Isolation level";
			propDefinition.Description = "Isolation level";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Datastores\\Database information";
			propDefinition.DefaultValue = "CR";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "ISOLATION_LEVEL", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The last definition added. Like REORG_GEN, POOLSIZE_RW and RecycleRWMin, it pairs
			// System.Int32 with an int default.
			propDefinition = new PropDefinition("LOCK_RETRY", "System.Int32");
			propDefinition.DisplayName = "Lock retry count";
			propDefinition.Description = "Lock retry count";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Datastores\\Database information";
			propDefinition.DefaultValue = 10;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("DS_MYSQL", "LOCK_RETRY", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			// After this final Add the method returns. The static fields are left unchanged, and
			// no reference to the collection or its definitions is kept.
			properties.Add(propDefinition);
		}
	}
}
