/*
 * Registers the settings of the "DS_SQLSERVER" datastore with a property collection. Accept first
 * gives the collection a context resolver from a shared static factory. It then builds one
 * PropDefinition per setting and adds each to the collection in the order written. Every
 * definition follows the same steps: name and type string, display text, converter name, category
 * path, an optional default, optional flags, resolver wiring, the attribute array, then Add. The
 * static factory and the static parent resolver are shared by every definition and by every call,
 * and each resolver call repeats the setting's own name.
 */
namespace Jalnora.Elderen.Resolvers
{
    using System;
    using System.Collections.Generic;
    using Jalnora.Common.Properties;

    /// <summary>
    /// Sealed, with no instance fields, so every instance behaves the same and draws only on the
    /// two static fields below. Accept is its only method, and all the work happens there.
    /// </summary>
    public sealed class DS_SQLSERVERDefinitionLoader : IDefinitionLoader
    {
	    /// <summary>
	    /// One factory object, created when the class's static fields are initialized and shared by
	    /// all instances and all calls. It supplies the collection's context resolver and is also
	    /// passed to every SetResolvers call, so replacing it here changes resolution for every
	    /// setting at once. Any replacement must implement IResolverFactory_v2.
	    /// </summary>
	    private static Jalnora.Common.Properties.IResolverFactory_v2 m_factory = new Jalnora.Elderen.Resolvers.DS_SQLSERVERPropertyResolverFactory();
	    /// <summary>
	    /// Initialized to null and never assigned elsewhere in this class, so each SetResolvers
	    /// call in Accept passes null as its parent-resolver argument.
	    /// </summary>
	    private static Jalnora.Common.Properties.IParentResolver m_parentResolver = null;
	
		/// <summary>
		/// Fills the given collection. A null argument throws NullReferenceException on the first
		/// statement, before anything is added. Each call builds brand-new PropDefinition objects,
		/// so calling it twice on one collection hands the same names to Add a second time, and how
		/// duplicates are treated is decided by the collection.
		/// </summary>
		public void Accept(Jalnora.Common.Properties.PropDefinitionCollection properties)
		{
            // Assigned before any definition is added. It comes from the same factory object that
            // each definition below is wired to, so the collection and its definitions share one
            // source.
            properties.ContextResolver = m_factory.GetContextResolver();

            // The constructor takes the setting name and its type as a type-name string. In every
            // block the same name is passed again as the second SetResolvers argument, so renaming
            // a setting means changing both strings. HelpKeyword is an Int32 with no DefaultValue
            // set.
            PropDefinition propDefinition = new PropDefinition("HelpKeyword", "System.Int32");
            // DisplayName and Description hold the same text here and for nearly every setting.
            // Only DS_READ_REPLICA and CLUSTERED_PRIMARY_KEY give a Description that differs from
            // the display name.
            propDefinition.DisplayName = @"HelpKeyword";
            propDefinition.Description = @"HelpKeyword";
            // The converter is named by an assembly-qualified string rather than a Type, so a
            // misspelled name still compiles. Each block pairs its converter with its declared
            // type: Int32Converter with System.Int32, BooleanConverter with System.Boolean, and
            // StringConverter or StandardValuesConverter with System.String.
            propDefinition.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // Verbatim strings keep each backslash literal. In a regular literal, sequences such
            // as \D would be read as escapes and would not compile. The paths share prefixes:
            // \Datastores, then \Datastores\Access technology settings, then deeper levels below
            // that.
            propDefinition.Category = @"\Datastores";
            // A fresh list for each setting. Most stay empty, so ToArray yields a zero-length
            // array rather than null, and every definition gets a non-null Attributes value.
            List<Attribute> attributeslist = new List<Attribute>();
            // Wires the setting under the "DS_SQLSERVER" group by its own name, with the shared
            // parent resolver (null) and the shared factory. The final argument is false in every
            // call in this method.
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "HelpKeyword", m_parentResolver, m_factory, false);
            // List.ToArray copies the list's current contents. Any attribute must therefore be
            // added to the list before this line, as the USER_PASSWORD block does; adding one
            // afterwards would not reach the definition.
            propDefinition.Attributes = attributeslist.ToArray();
            // The local variable is then pointed at a new object. The instance just added is not
            // touched again, so reassigning the variable does not alter this entry.
            properties.Add(propDefinition);
            // REORG_GEN follows HelpKeyword and has the same Int32 type and converter, but it also
            // sets a default.
            propDefinition = new PropDefinition("REORG_GEN", "System.Int32");
            propDefinition.DisplayName = @"Reorganization generator";
            propDefinition.Description = @"Reorganization generator";
            propDefinition.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores";
            // The cast makes the boxed default an Int32, the type named in the constructor. A
            // literal such as 8L would box as Int64 instead, and the default's type would no
            // longer match.
            propDefinition.DefaultValue = (Int32)8;
            // A new list rather than reusing the previous one. The earlier definition already
            // holds its own copied array, so either way it stays unchanged, but a new list keeps
            // each block independent of the one above.
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "REORG_GEN", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // MAIN_DS is one of six System.Boolean settings in this method; the others are
            // JDBC_CUSTOM_URL, USE_JDBC_DATASOURCE, PoolRWEnabled, UnlimitedRWPool and RecycleRW.
            propDefinition = new PropDefinition("MAIN_DS", "System.Boolean");
            propDefinition.DisplayName = @"Main datastore";
            propDefinition.Description = @"Main datastore";
            propDefinition.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores";
            // A boxed Boolean true, matching the declared type, unlike the "Yes"/"No" text
            // defaults used by several choice-style settings below.
            propDefinition.DefaultValue = (Boolean)true;
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "MAIN_DS", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Held as System.String with no default, even though its display text names a
            // timestamp. StringConverter does not parse or check any date format, so any text is
            // accepted as the value.
            propDefinition = new PropDefinition("DS_LAST_CHANGE", "System.String");
            propDefinition.DisplayName = @"Timestamp last change";
            propDefinition.Description = @"Timestamp last change";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "DS_LAST_CHANGE", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // ACCESS_TECHNO is the first setting that pairs System.String with
            // StandardValuesConverter. It is also the first to use the second-level category and
            // to add a flag.
            propDefinition = new PropDefinition("ACCESS_TECHNO", "System.String");
            propDefinition.DisplayName = @"Access technology to set";
            propDefinition.Description = @"Access technology to set";
            // StandardValuesConverter comes from Jalnora.Common.Properties rather than
            // System.ComponentModel, so a different assembly name and key are needed than for the
            // built-in converters. The same string is repeated for every choice-style setting
            // below.
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings";
            // The default is plain text. The cast to String only restates the literal's type, so
            // the boxed value matches the declared System.String.
            propDefinition.DefaultValue = (String)@"ADONET";
            attributeslist = new List<Attribute>();
            // Flags are name/value string pairs added to the definition. The "OnlyDefault" flag
            // with value "IfReadonly" appears only here and on DBMS_PORT.
            propDefinition.AddFlag("OnlyDefault", "IfReadonly");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "ACCESS_TECHNO", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Free text with no default, no flags and no attributes: the plainest shape a block
            // takes in this method.
            propDefinition = new PropDefinition("CS_RPCPGML", "System.String");
            propDefinition.DisplayName = @"List of external stored procedures";
            propDefinition.Description = @"List of external stored procedures";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CS_RPCPGML", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // DTALIB and PGMLIB are built identically apart from their names and display text.
            // Both carry the same three flags.
            propDefinition = new PropDefinition("DTALIB", "System.String");
            propDefinition.DisplayName = @"Data library name";
            propDefinition.Description = @"Data library name";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings";
            attributeslist = new List<Attribute>();
            // Flag values are strings even where they read as booleans: "false" here is text, not
            // a Boolean. "ExcludeInRequiredWizardIfInvisible" on the next line is added with an
            // empty string as its value.
            propDefinition.AddFlag("Export", "false");
            propDefinition.AddFlag("ExcludeInRequiredWizardIfInvisible", "");
            // "ResetEnvironmentPropInNewVersion" is set to "true" here. DB_URL and CS_SERVER give
            // the same flag the value "whenBulk".
            propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "DTALIB", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Same converter, category and three flags as DTALIB, so a change to one block's flags
            // leaves the other's as they were unless both are edited.
            propDefinition = new PropDefinition("PGMLIB", "System.String");
            propDefinition.DisplayName = @"Programs library name";
            propDefinition.Description = @"Programs library name";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings";
            attributeslist = new List<Attribute>();
            propDefinition.AddFlag("Export", "false");
            propDefinition.AddFlag("ExcludeInRequiredWizardIfInvisible", "");
            propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "PGMLIB", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style String setting with a text default, like ACCESS_TECHNO but without
            // any flag.
            propDefinition = new PropDefinition("CREATE_SAVF", "System.String");
            propDefinition.DisplayName = @"Create save file";
            propDefinition.Description = @"Create save file";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings";
            // The default is the text "Yes", not a Boolean. SORT_ATTRIBUTES, TRUSTED_CONNECTION
            // and DCL_REF_INT_DB use the same "Yes" string, and DS_READ_REPLICA, POOL_STARTUP and
            // COMMENT_ON use "No".
            propDefinition.DefaultValue = (String)@"Yes";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CREATE_SAVF", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // JRN400 is the only StringConverter setting in this method that has a DefaultValue.
            // Every other free-text setting leaves it unset.
            propDefinition = new PropDefinition("JRN400", "System.String");
            propDefinition.DisplayName = @"Name of journal";
            propDefinition.Description = @"Name of journal";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings";
            // Plain text passed through as the default. Nothing here checks or transforms it.
            propDefinition.DefaultValue = (String)@"QSQJRN";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "JRN400", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Another choice-style setting defaulting to "Yes". It sits in the same category as
            // ACCESS_TECHNO.
            propDefinition = new PropDefinition("SORT_ATTRIBUTES", "System.String");
            propDefinition.DisplayName = @"Order attributes in file";
            propDefinition.Description = @"Order attributes in file";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings";
            propDefinition.DefaultValue = (String)@"Yes";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "SORT_ATTRIBUTES", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // The third category level starts here. The same path string is repeated verbatim on
            // every connection setting that follows, so a typo in one copy would give that setting
            // a different category string.
            propDefinition = new PropDefinition("CONNECT_METHOD", "System.String");
            propDefinition.DisplayName = @"Connection method";
            propDefinition.Description = @"Connection method";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            // A text default for a choice-style setting. The value "OPSYS" is stored as given.
            propDefinition.DefaultValue = (String)@"OPSYS";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CONNECT_METHOD", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // One of three choice-style settings with no DefaultValue; the other two are CS_CNTDLG
            // and CLUSTERED_PRIMARY_KEY.
            propDefinition = new PropDefinition("JDBC_DRIVER", "System.String");
            propDefinition.DisplayName = @"JDBC driver";
            propDefinition.Description = @"JDBC driver";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "JDBC_DRIVER", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Free-text driver name, next to the choice-style JDBC_DRIVER above. Neither block
            // refers to the other.
            propDefinition = new PropDefinition("JDBC_CUSTOM_DRIVER", "System.String");
            propDefinition.DisplayName = @"Custom JDBC driver";
            propDefinition.Description = @"Custom JDBC driver";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "JDBC_CUSTOM_DRIVER", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // The only Boolean setting here with no DefaultValue. USE_JDBC_DATASOURCE, by
            // contrast, sets false explicitly.
            propDefinition = new PropDefinition("JDBC_CUSTOM_URL", "System.Boolean");
            propDefinition.DisplayName = @"Use custom JDBC URL";
            propDefinition.Description = @"Use custom JDBC URL";
            propDefinition.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "JDBC_CUSTOM_URL", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // The display text says "Custom JDBC URL" while the setting name is DB_URL. The name
            // string, not the display text, is what goes to SetResolvers.
            propDefinition = new PropDefinition("DB_URL", "System.String");
            propDefinition.DisplayName = @"Custom JDBC URL";
            propDefinition.Description = @"Custom JDBC URL";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.AddFlag("Export", "false");
            // "whenBulk" is another text value for this flag. DTALIB, PGMLIB, CS_DBNAME,
            // TRUSTED_CONNECTION, USER_ID and USER_PASSWORD use "true" instead.
            propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "DB_URL", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style setting with the text default "Driver", in the connection category.
            propDefinition = new PropDefinition("CS_USETOCONNECT", "System.String");
            propDefinition.DisplayName = @"Connect using";
            propDefinition.Description = @"Connect using";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            propDefinition.DefaultValue = (String)@"Driver";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CS_USETOCONNECT", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // CS_DSNAME, CS_DRVNAME and CS_FLEDSNAME have the same shape: free text, no default,
            // no flags, connection category.
            propDefinition = new PropDefinition("CS_DSNAME", "System.String");
            propDefinition.DisplayName = @"Data source name";
            propDefinition.Description = @"Data source name";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CS_DSNAME", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // The second of the three look-alike free-text blocks. Only the names and display text
            // differ from CS_DSNAME.
            propDefinition = new PropDefinition("CS_DRVNAME", "System.String");
            propDefinition.DisplayName = @"Driver name";
            propDefinition.Description = @"Driver name";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CS_DRVNAME", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // The last of the three look-alike blocks, identical in shape to the two above.
            propDefinition = new PropDefinition("CS_FLEDSNAME", "System.String");
            propDefinition.DisplayName = @"File data source name";
            propDefinition.Description = @"File data source name";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CS_FLEDSNAME", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // CS_DBNAME combines the "Export"/"false" and
            // "ResetEnvironmentPropInNewVersion"/"true" flags with a BuildAction flag.
            propDefinition = new PropDefinition("CS_DBNAME", "System.String");
            propDefinition.DisplayName = @"Database name";
            propDefinition.Description = @"Database name";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.AddFlag("Export", "false");
            // "BuildAction" takes three different values in this method: "UpdateWebConfig" here,
            // "Build All" on DS_READ_REPLICA and "CreateDBAndRebuildAll" on CS_SCHEMA.
            propDefinition.AddFlag("BuildAction", "UpdateWebConfig");
            propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CS_DBNAME", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Same two flags as DB_URL: "Export" set to "false" and the reset flag set to
            // "whenBulk".
            propDefinition = new PropDefinition("CS_SERVER", "System.String");
            propDefinition.DisplayName = @"Server name";
            propDefinition.Description = @"Server name";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.AddFlag("Export", "false");
            propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CS_SERVER", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Declared System.String with StringConverter, so the port is held as text rather than
            // an Int32, and its converter does not check that it is numeric.
            propDefinition = new PropDefinition("DBMS_PORT", "System.String");
            propDefinition.DisplayName = @"Server TCP/IP port";
            propDefinition.Description = @"Server TCP/IP port";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.AddFlag("OnlyDefault", "IfReadonly");
            // This flag carries the same text as the DisplayName property set above. Changing one
            // leaves the other with the old text, so the two are only in step while both are
            // edited together.
            propDefinition.AddFlag("DisplayName", "Server TCP/IP port");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "DBMS_PORT", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style setting defaulting to the text "First".
            propDefinition = new PropDefinition("CS_CONNECT", "System.String");
            propDefinition.DisplayName = @"Connect to server";
            propDefinition.Description = @"Connect to server";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            propDefinition.DefaultValue = (String)@"First";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CS_CONNECT", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style setting with no default. Like DBMS_PORT, it also carries a
            // "DisplayName" flag that repeats its DisplayName property text.
            propDefinition = new PropDefinition("CS_CNTDLG", "System.String");
            propDefinition.DisplayName = @"Show connection dialog in WinForms";
            propDefinition.Description = @"Show connection dialog in WinForms";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.AddFlag("DisplayName", "Show connection dialog in WinForms");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CS_CNTDLG", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // TRUSTED_CONNECTION, USER_ID and USER_PASSWORD share the same three flags in the same
            // order, starting with "ShowInRequiredWizard", whose value is an empty string.
            propDefinition = new PropDefinition("TRUSTED_CONNECTION", "System.String");
            propDefinition.DisplayName = @"Use trusted connection";
            propDefinition.Description = @"Use trusted connection";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            // A text "Yes" default for a choice-style setting; USER_ID and USER_PASSWORD below set
            // no default.
            propDefinition.DefaultValue = (String)@"Yes";
            attributeslist = new List<Attribute>();
            propDefinition.AddFlag("ShowInRequiredWizard", "");
            propDefinition.AddFlag("Export", "false");
            propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "TRUSTED_CONNECTION", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A free-text setting with the same flags as TRUSTED_CONNECTION.
            propDefinition = new PropDefinition("USER_ID", "System.String");
            propDefinition.DisplayName = @"User id";
            propDefinition.Description = @"User id";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.AddFlag("ShowInRequiredWizard", "");
            propDefinition.AddFlag("Export", "false");
            propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "USER_ID", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Declared as plain System.String with StringConverter. Its only difference from
            // USER_ID is the attribute added below.
            propDefinition = new PropDefinition("USER_PASSWORD", "System.String");
            propDefinition.DisplayName = @"User password";
            propDefinition.Description = @"User password";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            // The only non-empty attribute list in this method. The attribute is added before
            // ToArray copies the list, so the definition's Attributes array holds exactly this one
            // element.
            attributeslist.Add(new Jalnora.Common.Properties.IsPasswordAttribute());
            propDefinition.AddFlag("ShowInRequiredWizard", "");
            propDefinition.AddFlag("Export", "false");
            propDefinition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "USER_PASSWORD", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Free text with no default or flags. Its display text names additional
            // connection-string attributes.
            propDefinition = new PropDefinition("DS_DBMS_ADDINFO", "System.String");
            propDefinition.DisplayName = @"Additional connection string attributes";
            propDefinition.Description = @"Additional connection string attributes";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "DS_DBMS_ADDINFO", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A Boolean setting whose default is set explicitly, unlike JDBC_CUSTOM_URL.
            propDefinition = new PropDefinition("USE_JDBC_DATASOURCE", "System.Boolean");
            propDefinition.DisplayName = @"Use datasource for web based applications";
            propDefinition.Description = @"Use datasource for web based applications";
            propDefinition.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            // Setting false explicitly gives the definition a default value, whereas leaving it
            // unset, as JDBC_CUSTOM_URL does, gives none.
            propDefinition.DefaultValue = (Boolean)false;
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "USE_JDBC_DATASOURCE", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Free-text setting placed directly after USE_JDBC_DATASOURCE. Nothing in this method
            // links the two.
            propDefinition = new PropDefinition("JDBC_DATASOURCE", "System.String");
            propDefinition.DisplayName = @"JDBC datasource";
            propDefinition.Description = @"JDBC datasource";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "JDBC_DATASOURCE", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style setting with a "No" default and a "Build All" BuildAction flag.
            propDefinition = new PropDefinition("DS_READ_REPLICA", "System.String");
            propDefinition.DisplayName = @"Read Replica";
            // Unlike most settings, Description here is longer than DisplayName. It is a single
            // verbatim literal, so a line break typed inside the quotes would become part of the
            // text.
            propDefinition.Description = @"A read replica is a secondary copy of a database that is kept in sync with the primary database and can be used to offload read operations from the primary database. This allows for scalability and improved performance, as read operations can be executed on the read replica instead of the primary database, reducing the load on the primary database and improving response times for read operations.";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings\Connection information";
            propDefinition.DefaultValue = (String)@"No";
            attributeslist = new List<Attribute>();
            propDefinition.AddFlag("BuildAction", "Build All");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "DS_READ_REPLICA", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // The category changes to "Server connection pooling". The next several settings,
            // through RecycleRWMin, all use this exact path.
            propDefinition = new PropDefinition("PoolRWEnabled", "System.Boolean");
            propDefinition.DisplayName = @"Enable connection pooling";
            propDefinition.Description = @"Enable connection pooling";
            propDefinition.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Server connection pooling";
            // A boxed Boolean true. PoolRWEnabled, UnlimitedRWPool and RecycleRW all default to
            // true.
            propDefinition.DefaultValue = (Boolean)true;
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "PoolRWEnabled", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A Boolean setting in the pooling category, defaulting to true like PoolRWEnabled
            // above.
            propDefinition = new PropDefinition("UnlimitedRWPool", "System.Boolean");
            propDefinition.DisplayName = @"Unlimited size";
            propDefinition.Description = @"Unlimited size";
            propDefinition.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Server connection pooling";
            propDefinition.DefaultValue = (Boolean)true;
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "UnlimitedRWPool", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Int32 with a default of 10. Nothing in this method ties it to UnlimitedRWPool or
            // limits its range; Int32Converter accepts any Int32 value.
            propDefinition = new PropDefinition("POOLSIZE_RW", "System.Int32");
            propDefinition.DisplayName = @"Size";
            propDefinition.Description = @"Size";
            propDefinition.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Server connection pooling";
            propDefinition.DefaultValue = (Int32)10;
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "POOLSIZE_RW", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style setting with a text "No" default, in the pooling category.
            propDefinition = new PropDefinition("POOL_STARTUP", "System.String");
            propDefinition.DisplayName = @"Create all pool connections at startup";
            propDefinition.Description = @"Create all pool connections at startup";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings\Server connection pooling";
            propDefinition.DefaultValue = (String)@"No";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "POOL_STARTUP", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A Boolean setting defaulting to true, the last of the three pooling switches.
            propDefinition = new PropDefinition("RecycleRW", "System.Boolean");
            propDefinition.DisplayName = @"Recycle pool connections";
            propDefinition.Description = @"Recycle pool connections";
            propDefinition.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Server connection pooling";
            propDefinition.DefaultValue = (Boolean)true;
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "RecycleRW", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // Declared System.String with StandardValuesConverter, even though its default below
            // looks numeric.
            propDefinition = new PropDefinition("RecycleRWType", "System.String");
            propDefinition.DisplayName = @"Recycle type";
            propDefinition.Description = @"Recycle type";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Access technology settings\Server connection pooling";
            // The default is the one-character string "1", not an Int32, matching the declared
            // System.String type.
            propDefinition.DefaultValue = (String)@"1";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "RecycleRWType", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // An Int32 default of 30. The unit is given only in the display text; nothing here
            // converts or checks it.
            propDefinition = new PropDefinition("RecycleRWMin", "System.Int32");
            propDefinition.DisplayName = @"Recycle time (minutes)";
            propDefinition.Description = @"Recycle time (minutes)";
            propDefinition.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Access technology settings\Server connection pooling";
            propDefinition.DefaultValue = (Int32)30;
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "RecycleRWMin", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // The category changes to "Creation/Reorganization information". The forward slash is
            // ordinary text inside that part of the path; only backslashes separate its parts.
            propDefinition = new PropDefinition("CS_SCHEMA", "System.String");
            propDefinition.DisplayName = @"Database schema";
            propDefinition.Description = @"Database schema";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Creation/Reorganization information";
            attributeslist = new List<Attribute>();
            // "CreateDBAndRebuildAll" is the third distinct BuildAction value in this method.
            propDefinition.AddFlag("BuildAction", "CreateDBAndRebuildAll");
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CS_SCHEMA", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style setting with the text default "PK".
            propDefinition = new PropDefinition("PRIMARY_KEY_TYPE", "System.String");
            propDefinition.DisplayName = @"Primary key definition";
            propDefinition.Description = @"Primary key definition";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Creation/Reorganization information";
            propDefinition.DefaultValue = (String)@"PK";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "PRIMARY_KEY_TYPE", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style setting with no default, and a Description that differs from its
            // DisplayName.
            propDefinition = new PropDefinition("CLUSTERED_PRIMARY_KEY", "System.String");
            propDefinition.DisplayName = @"Primary key index clustering";
            propDefinition.Description = @"Select the type of clustering you need for the primary key index";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Creation/Reorganization information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "CLUSTERED_PRIMARY_KEY", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style setting with a text "Yes" default.
            propDefinition = new PropDefinition("DCL_REF_INT_DB", "System.String");
            propDefinition.DisplayName = @"Declare referential integrity";
            propDefinition.Description = @"Declare referential integrity";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Creation/Reorganization information";
            propDefinition.DefaultValue = (String)@"Yes";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "DCL_REF_INT_DB", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // DFT_TBL_TBLSPACE, DFT_IDX_TBLSPACE and DFT_TMP_TBLSPACE are built identically: free
            // text, no default, no flags, same category.
            propDefinition = new PropDefinition("DFT_TBL_TBLSPACE", "System.String");
            propDefinition.DisplayName = @"Default tables storage area";
            propDefinition.Description = @"Default tables storage area";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Creation/Reorganization information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "DFT_TBL_TBLSPACE", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // The second of the three storage-area blocks, identical in shape to the one above.
            propDefinition = new PropDefinition("DFT_IDX_TBLSPACE", "System.String");
            propDefinition.DisplayName = @"Default indices storage area";
            propDefinition.Description = @"Default indices storage area";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Creation/Reorganization information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "DFT_IDX_TBLSPACE", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // The last of the three storage-area blocks.
            propDefinition = new PropDefinition("DFT_TMP_TBLSPACE", "System.String");
            propDefinition.DisplayName = @"Default temporary storage area";
            propDefinition.Description = @"Default temporary storage area";
            propDefinition.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Creation/Reorganization information";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "DFT_TMP_TBLSPACE", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style setting with a text "No" default.
            propDefinition = new PropDefinition("COMMENT_ON", "System.String");
            propDefinition.DisplayName = @"Generate COMMENT ON statements";
            propDefinition.Description = @"Generate COMMENT ON statements";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Creation/Reorganization information";
            propDefinition.DefaultValue = (String)@"No";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "COMMENT_ON", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // The category changes to "Database information", which the remaining settings share.
            propDefinition = new PropDefinition("SQLSERVER_VERSION", "System.String");
            propDefinition.DisplayName = @"SQL server version";
            propDefinition.Description = @"SQL server version";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Database information";
            // The default is the string "10", not an Int32, matching the System.String type given
            // to the constructor.
            propDefinition.DefaultValue = (String)@"10";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "SQLSERVER_VERSION", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // A choice-style setting with the text default "CR".
            propDefinition = new PropDefinition("ISOLATION_LEVEL", "System.String");
            propDefinition.DisplayName = @"Isolation level";
            propDefinition.Description = @"Isolation level";
            propDefinition.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            propDefinition.Category = @"\Datastores\Database information";
            propDefinition.DefaultValue = (String)@"CR";
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "ISOLATION_LEVEL", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // An Int32 setting whose unit appears only in its display text.
            propDefinition = new PropDefinition("WAIT_RECORD", "System.Int32");
            propDefinition.DisplayName = @"Lock time-out (seconds)";
            propDefinition.Description = @"Lock time-out (seconds)";
            propDefinition.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Database information";
            // (Int32)0 is set explicitly, so the definition has a boxed zero as its default.
            // HelpKeyword, by contrast, leaves DefaultValue unset.
            propDefinition.DefaultValue = (Int32)0;
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "WAIT_RECORD", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            properties.Add(propDefinition);
            // An Int32 with a default of 10. Like WAIT_RECORD, it relies on Int32Converter alone
            // and has no range check here.
            propDefinition = new PropDefinition("LOCK_RETRY", "System.Int32");
            propDefinition.DisplayName = @"Lock retry count";
            propDefinition.Description = @"Lock retry count";
            propDefinition.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propDefinition.Category = @"\Datastores\Database information";
            propDefinition.DefaultValue = (Int32)10;
            attributeslist = new List<Attribute>();
            propDefinition.Resolvers.SetResolvers("DS_SQLSERVER", "LOCK_RETRY", m_parentResolver, m_factory, false);
            propDefinition.Attributes = attributeslist.ToArray();
            // The final Add. After it the collection holds these definitions in source order, in
            // addition to whatever it held before the call.
            properties.Add(propDefinition);
		}
    }
}
