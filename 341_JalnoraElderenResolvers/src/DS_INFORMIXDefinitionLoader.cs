/*
 * Registers the property definitions for the "DS_INFORMIX" datastore. One Accept call first sets
 * the collection's context resolver, then appends a fixed sequence of definitions that are all
 * built the same way. Each definition gets a name and a type-name string, display text, an
 * assembly-qualified converter type name, a backslash-separated category path and an optional
 * default. It may also get string flags, and it always gets a resolver setup and an attribute
 * array before it is added. The two static fields are shared by every instance and every call: the
 * factory supplies both the context resolver and the per-property resolvers, and the parent
 * resolver field is passed unchanged to each resolver setup.
 */
namespace Jalnora.Elderen.Resolvers
{
    using Jalnora.Common.Properties;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Linq;

    /// <summary>
    /// Holds no instance state, so every instance produces the same definitions. All the work
    /// happens inside Accept, and because the class is sealed no subclass can add to or reorder
    /// what it produces.
    /// </summary>
    public sealed class DS_INFORMIXDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once when the type is initialized and shared by every instance and every Accept
        /// call. The same object supplies the collection's context resolver and is handed to each
        /// SetResolvers call, so replacing it changes resolution for every definition built here at
        /// once.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new DS_INFORMIXPropertyResolverFactory();
        /// <summary>
        /// Initialized to null and never assigned in this class, so every SetResolvers call below
        /// receives null as its parent resolver argument. Each call reads the static field at the
        /// moment it runs, so an assignment would affect only the definitions built after it.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

        /// <summary>
        /// Fills the given collection in place and returns nothing. The context resolver is
        /// replaced first, then definitions are added one at a time in the order written. There is
        /// no check for names already present, so running Accept twice on one collection leaves the
        /// outcome to PropDefinitionCollection.Add. A null collection throws NullReferenceException
        /// at the first assignment, before any definition is built.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
		{
			// Fetched from the shared factory on every call, so each collection passed in gets
			// whatever GetContextResolver returns now, overwriting any context resolver it already
			// had.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Reused for every definition. Each block assigns a new PropDefinition before touching
			// it, so definitions already added keep their settings and later blocks never change
			// them.
			PropDefinition prop;
			// Replaced by a new empty list in each block and then copied into the definition with
			// ToArray. Any attribute must be added between creating the list and that copy,
			// because List<T>.ToArray takes a snapshot and later additions would not reach the
			// definition.
			List<Attribute> listOfAttributes;
			
			// Every block follows the same pattern. The constructor takes the name and type name;
			// then display text, converter, category and an optional default are set; a fresh
			// attribute list is started; flags are added; resolvers are set up; the attribute
			// array is assigned; and the definition is added last. This first definition has no
			// default and no flags.
			prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			// The converter is given as an assembly-qualified type name string rather than a Type,
			// so the compiler does not catch a misspelling here. Every converter string in this
			// method is one of four: Int32Converter, BooleanConverter, StringConverter or the
			// library's StandardValuesConverter.
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Verbatim string, so the backslashes stay literal instead of being read as escapes.
			// Definitions that share a group here use character-for-character identical category
			// literals, all rooted at "\Datastores".
			prop.Category = @"\Datastores";
			listOfAttributes = new List<System.Attribute>();
			// Every call passes the datastore key "DS_INFORMIX", repeats the name given to the
			// constructor, and passes the shared parent resolver, the shared factory and false.
			// Renaming a definition means changing both name literals, since they match in every
			// block here.
			prop.Resolvers.SetResolvers("DS_INFORMIX", "HelpKeyword", m_parentResolver, m_factory, false);
			// List<T>.ToArray on an empty list yields a zero-length array, so this definition
			// carries no attributes, yet the property is still explicitly assigned.
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			prop = new PropDefinition("REORG_GEN", "System.Int32");
			prop.DisplayName = "Reorganization generator";
			prop.Description = "Reorganization generator";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores";
			// The boxed int 8 matches the "System.Int32" type name given to the constructor. Every
			// default in this method is a literal of the declared type: an int, a bool or a
			// string.
			prop.DefaultValue = 8;
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "REORG_GEN", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Boolean definitions pair the "System.Boolean" type name with BooleanConverter. This
			// one defaults to true.
			prop = new PropDefinition("MAIN_DS", "System.Boolean");
			prop.DisplayName = "Main datastore";
			prop.Description = "Main datastore";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores";
			prop.DefaultValue = true;
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "MAIN_DS", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Declared as a plain string with StringConverter and no default, even though its
			// display text describes a timestamp. Moving it to a date type would mean changing the
			// type name and converter together, and any default along with them.
			prop = new PropDefinition("DS_LAST_CHANGE", "System.String");
			prop.DisplayName = "Timestamp last change";
			prop.Description = "Timestamp last change";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "DS_LAST_CHANGE", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// First definition in the "Access technology settings" group. It uses
			// StandardValuesConverter with the string default "ADONET"; the list of choices that
			// converter offers is not defined in this method, only the default text is.
			prop = new PropDefinition("ACCESS_TECHNO", "System.String");
			prop.DisplayName = "Access technology to set";
			prop.Description = "Access technology to set";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings";
			prop.DefaultValue = "ADONET";
			listOfAttributes = new List<System.Attribute>();
			// Flag names and values are plain strings. ACCESS_TECHNO and DBMS_PORT are the only
			// two definitions in this method that carry this OnlyDefault/IfReadonly pair.
			prop.AddFlag("OnlyDefault", @"IfReadonly");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "ACCESS_TECHNO", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// A plain string with no default and no flags, the simplest shape a definition takes
			// in this method.
			prop = new PropDefinition("CS_RPCPGML", "System.String");
			prop.DisplayName = "List of external stored procedures";
			prop.Description = "List of external stored procedures";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CS_RPCPGML", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// First definition with the flags Export "false" and ResetEnvironmentPropInNewVersion
			// "true". DTALIB, PGMLIB, CS_DBNAME, USER_ID and USER_PASSWORD share that pair, while
			// DB_URL and CS_SERVER use "whenBulk" for the reset flag instead. Because flags are
			// strings, a misspelt name or value still compiles.
			prop = new PropDefinition("DTALIB", "System.String");
			prop.DisplayName = "Data library name";
			prop.Description = "Data library name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings";
			listOfAttributes = new List<System.Attribute>();
			prop.AddFlag("Export", "false");
			// Only DTALIB and PGMLIB carry this flag, both with the same empty verbatim value.
			prop.AddFlag("ExcludeInRequiredWizardIfInvisible", @"");
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "DTALIB", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Built the same way as DTALIB apart from its name and display text, including the
			// same three flags in the same order.
			prop = new PropDefinition("PGMLIB", "System.String");
			prop.DisplayName = "Programs library name";
			prop.Description = "Programs library name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings";
			listOfAttributes = new List<System.Attribute>();
			prop.AddFlag("Export", "false");
			prop.AddFlag("ExcludeInRequiredWizardIfInvisible", @"");
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "PGMLIB", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// StandardValuesConverter with the string default "Yes". Several choice-style
			// definitions in this method use string defaults "Yes" or "No" rather than the Boolean
			// type, so their defaults are strings, not true or false.
			prop = new PropDefinition("CREATE_SAVF", "System.String");
			prop.DisplayName = "Create save file";
			prop.Description = "Create save file";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings";
			prop.DefaultValue = "Yes";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CREATE_SAVF", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// A plain string with a fixed default. StringConverter accepts any text, so nothing in
			// this definition restricts later values to the default's form.
			prop = new PropDefinition("JRN400", "System.String");
			prop.DisplayName = "Name of journal";
			prop.Description = "Name of journal";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings";
			prop.DefaultValue = "QSQJRN";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "JRN400", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Same shape as CREATE_SAVF: a string default of "Yes" through
			// StandardValuesConverter, with no flags.
			prop = new PropDefinition("SORT_ATTRIBUTES", "System.String");
			prop.DisplayName = "Order attributes in file";
			prop.Description = "Order attributes in file";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings";
			prop.DefaultValue = "Yes";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "SORT_ATTRIBUTES", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Starts the "Connection information" subgroup, whose path extends "Access technology
			// settings". With 21 definitions, from CONNECT_METHOD through DS_READ_REPLICA, it is
			// the largest group built here.
			prop = new PropDefinition("CONNECT_METHOD", "System.String");
			prop.DisplayName = "Connection method";
			prop.Description = "Connection method";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			prop.DefaultValue = "OPSYS";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CONNECT_METHOD", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Uses StandardValuesConverter but sets no default. JDBC_DRIVER, CS_CNTDLG and
			// CLUSTERED_PRIMARY_KEY are the only StandardValuesConverter definitions in this
			// method without one.
			prop = new PropDefinition("JDBC_DRIVER", "System.String");
			prop.DisplayName = "JDBC driver";
			prop.Description = "JDBC driver";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "JDBC_DRIVER", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// A free-text string added right after JDBC_DRIVER. This method sets no relation
			// between the two; each is an independent definition.
			prop = new PropDefinition("JDBC_CUSTOM_DRIVER", "System.String");
			prop.DisplayName = "Custom JDBC driver";
			prop.Description = "Custom JDBC driver";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "JDBC_CUSTOM_DRIVER", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// The only Boolean definition in this method without a default. The other five set
			// true or false explicitly.
			prop = new PropDefinition("JDBC_CUSTOM_URL", "System.Boolean");
			prop.DisplayName = "Use custom JDBC URL";
			prop.Description = "Use custom JDBC URL";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "JDBC_CUSTOM_URL", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Uses "whenBulk" for the reset flag where most definitions carrying that flag use
			// "true"; CS_SERVER is the only other one with "whenBulk". Export is "false" here as
			// well.
			prop = new PropDefinition("DB_URL", "System.String");
			prop.DisplayName = "Custom JDBC URL";
			prop.Description = "Custom JDBC URL";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.AddFlag("Export", "false");
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "DB_URL", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// String default "Driver" through StandardValuesConverter. It is followed by three
			// plain string definitions for the data source name, driver name and file data source
			// name, and this method sets no link between this choice and those three.
			prop = new PropDefinition("CS_USETOCONNECT", "System.String");
			prop.DisplayName = "Connect using";
			prop.Description = "Connect using";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			prop.DefaultValue = "Driver";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CS_USETOCONNECT", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// This definition and the next two share an identical shape: string type,
			// StringConverter, the connection category, and no default or flags.
			prop = new PropDefinition("CS_DSNAME", "System.String");
			prop.DisplayName = "Data source name";
			prop.Description = "Data source name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CS_DSNAME", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			prop = new PropDefinition("CS_DRVNAME", "System.String");
			prop.DisplayName = "Driver name";
			prop.Description = "Driver name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CS_DRVNAME", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			prop = new PropDefinition("CS_FLEDSNAME", "System.String");
			prop.DisplayName = "File data source name";
			prop.Description = "File data source name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CS_FLEDSNAME", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Carries three flags, including BuildAction "UpdateWebConfig". Each BuildAction value
			// in this method differs: this one, "Build All" on DS_READ_REPLICA and
			// "CreateDBAndRebuildAll" on CS_SCHEMA.
			prop = new PropDefinition("CS_DBNAME", "System.String");
			prop.DisplayName = "Database name";
			prop.Description = "Database name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.AddFlag("Export", "false");
			prop.AddFlag("BuildAction", "UpdateWebConfig");
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CS_DBNAME", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Same Export "false" and "whenBulk" reset flags as DB_URL, and no default.
			prop = new PropDefinition("CS_SERVER", "System.String");
			prop.DisplayName = "Server name";
			prop.Description = "Server name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.AddFlag("Export", "false");
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CS_SERVER", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// The port is declared as a string with StringConverter, so this definition applies no
			// numeric check or range. It also repeats its display text as a DisplayName flag,
			// alongside the OnlyDefault flag it shares with ACCESS_TECHNO.
			prop = new PropDefinition("DBMS_PORT", "System.String");
			prop.DisplayName = "Server TCP/IP port";
			prop.Description = "Server TCP/IP port";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.AddFlag("OnlyDefault", @"IfReadonly");
			prop.AddFlag("DisplayName", "Server TCP/IP port");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "DBMS_PORT", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// String default "First" through StandardValuesConverter, with no flags.
			prop = new PropDefinition("CS_CONNECT", "System.String");
			prop.DisplayName = "Connect to server";
			prop.Description = "Connect to server";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			prop.DefaultValue = "First";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CS_CONNECT", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// DBMS_PORT and CS_CNTDLG are the only two definitions that repeat their display text
			// as a DisplayName flag. This one also has a StandardValuesConverter and no default.
			prop = new PropDefinition("CS_CNTDLG", "System.String");
			prop.DisplayName = "Show connection dialog in WinForms";
			prop.Description = "Show connection dialog in WinForms";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.AddFlag("DisplayName", "Show connection dialog in WinForms");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CS_CNTDLG", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Carries ShowInRequiredWizard, as USER_PASSWORD does and no other definition here,
			// plus the same Export/reset pair as DTALIB.
			prop = new PropDefinition("USER_ID", "System.String");
			prop.DisplayName = "User id";
			prop.Description = "User id";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.AddFlag("ShowInRequiredWizard", @"");
			prop.AddFlag("Export", "false");
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "USER_ID", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Same flags as USER_ID, and the only definition in this method whose attribute list
			// is not empty.
			prop = new PropDefinition("USER_PASSWORD", "System.String");
			prop.DisplayName = "User password";
			prop.Description = "User password";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			// Added before the ToArray call, so IsPasswordAttribute is part of the copied array.
			// Adding it after the Attributes assignment would leave the definition without it.
			listOfAttributes.Add(new IsPasswordAttribute());
			prop.AddFlag("ShowInRequiredWizard", @"");
			prop.AddFlag("Export", "false");
			prop.AddFlag("ResetEnvironmentPropInNewVersion", "true");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "USER_PASSWORD", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// A free-text string with no default or flags, in the connection group.
			prop = new PropDefinition("DS_DBMS_ADDINFO", "System.String");
			prop.DisplayName = "Additional connection string attributes";
			prop.Description = "Additional connection string attributes";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "DS_DBMS_ADDINFO", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Same plain shape as DS_DBMS_ADDINFO: StringConverter, no default, no flags.
			prop = new PropDefinition("IFX_SERVER_INST", "System.String");
			prop.DisplayName = "Informix server instance";
			prop.Description = "Informix server instance";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "IFX_SERVER_INST", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// The only Boolean here with an explicit false default. The next definition,
			// JDBC_DATASOURCE, is a plain string, and this method sets no link between the two.
			prop = new PropDefinition("USE_JDBC_DATASOURCE", "System.Boolean");
			prop.DisplayName = "Use datasource for web based applications";
			prop.Description = "Use datasource for web based applications";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			prop.DefaultValue = false;
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "USE_JDBC_DATASOURCE", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			prop = new PropDefinition("JDBC_DATASOURCE", "System.String");
			prop.DisplayName = "JDBC datasource";
			prop.Description = "JDBC datasource";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "JDBC_DATASOURCE", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// One of only two definitions whose description differs from its display name; the
			// other is CLUSTERED_PRIMARY_KEY. Its string default is "No", and its BuildAction
			// value "Build All" contains a space, unlike the other two BuildAction values.
			prop = new PropDefinition("DS_READ_REPLICA", "System.String");
			prop.DisplayName = "Read Replica";
			prop.Description = "A read replica is a secondary copy of a database that is kept in sync with the primary database and can be used to offload read operations from the primary database. This allows for scalability and improved performance, as read operations can be executed on the read replica instead of the primary database, reducing the load on the primary database and improving response times for read operations.";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings\Connection information";
			prop.DefaultValue = "No";
			listOfAttributes = new List<System.Attribute>();
			prop.AddFlag("BuildAction", "Build All");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "DS_READ_REPLICA", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Starts the "Server connection pooling" group. All seven definitions in it carry no
			// flags, and each sets a default of its declared type.
			prop = new PropDefinition("PoolRWEnabled", "System.Boolean");
			prop.DisplayName = "Enable connection pooling";
			prop.Description = "Enable connection pooling";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Server connection pooling";
			prop.DefaultValue = true;
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "PoolRWEnabled", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Defaults to true, while POOLSIZE_RW below still gets a default of 10. Both defaults
			// are set independently, and nothing in this method makes one depend on the other.
			prop = new PropDefinition("UnlimitedRWPool", "System.Boolean");
			prop.DisplayName = "Unlimited size";
			prop.Description = "Unlimited size";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Server connection pooling";
			prop.DefaultValue = true;
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "UnlimitedRWPool", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// An Int32 size with a default of 10 through Int32Converter. The definition itself
			// sets no minimum or maximum.
			prop = new PropDefinition("POOLSIZE_RW", "System.Int32");
			prop.DisplayName = "Size";
			prop.Description = "Size";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Server connection pooling";
			prop.DefaultValue = 10;
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "POOLSIZE_RW", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// A string default of "No" rather than a Boolean, like the other Yes/No-style choices
			// here.
			prop = new PropDefinition("POOL_STARTUP", "System.String");
			prop.DisplayName = "Create all pool connections at startup";
			prop.Description = "Create all pool connections at startup";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings\Server connection pooling";
			prop.DefaultValue = "No";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "POOL_STARTUP", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			prop = new PropDefinition("RecycleRW", "System.Boolean");
			prop.DisplayName = "Recycle pool connections";
			prop.Description = "Recycle pool connections";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Server connection pooling";
			prop.DefaultValue = true;
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "RecycleRW", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// The default looks numeric, but the declared type is "System.String", so it is the
			// string "1". Switching it to the int 1 would break the match between default and
			// declared type that every definition in this method keeps.
			prop = new PropDefinition("RecycleRWType", "System.String");
			prop.DisplayName = "Recycle type";
			prop.Description = "Recycle type";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Access technology settings\Server connection pooling";
			prop.DefaultValue = "1";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "RecycleRWType", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Int32 default of 30. The unit is named only in the display text; nothing in the
			// definition converts minutes to another unit.
			prop = new PropDefinition("RecycleRWMin", "System.Int32");
			prop.DisplayName = "Recycle time (minutes)";
			prop.Description = "Recycle time (minutes)";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Access technology settings\Server connection pooling";
			prop.DefaultValue = 30;
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "RecycleRWMin", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Starts the "Creation/Reorganization information" group. BuildAction
			// "CreateDBAndRebuildAll" is the only flag set anywhere in this group.
			prop = new PropDefinition("CS_SCHEMA", "System.String");
			prop.DisplayName = "Database schema";
			prop.Description = "Database schema";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Creation/Reorganization information";
			listOfAttributes = new List<System.Attribute>();
			prop.AddFlag("BuildAction", "CreateDBAndRebuildAll");
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CS_SCHEMA", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// String default "PK" through StandardValuesConverter.
			prop = new PropDefinition("PRIMARY_KEY_TYPE", "System.String");
			prop.DisplayName = "Primary key definition";
			prop.Description = "Primary key definition";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Creation/Reorganization information";
			prop.DefaultValue = "PK";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "PRIMARY_KEY_TYPE", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Its description differs from its display name, and it has no default. It is one of
			// three StandardValuesConverter definitions without a default.
			prop = new PropDefinition("CLUSTERED_PRIMARY_KEY", "System.String");
			prop.DisplayName = "Primary key index clustering";
			prop.Description = "Select the type of clustering you need for the primary key index";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Creation/Reorganization information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "CLUSTERED_PRIMARY_KEY", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// String default "Yes" through StandardValuesConverter, with no flags.
			prop = new PropDefinition("DCL_REF_INT_DB", "System.String");
			prop.DisplayName = "Declare referential integrity";
			prop.Description = "Declare referential integrity";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Creation/Reorganization information";
			prop.DefaultValue = "Yes";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "DCL_REF_INT_DB", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// This definition and the next two are plain strings with no defaults or flags,
			// differing only in name and text.
			prop = new PropDefinition("DFT_TBL_TBLSPACE", "System.String");
			prop.DisplayName = "Default tables storage area";
			prop.Description = "Default tables storage area";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Creation/Reorganization information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "DFT_TBL_TBLSPACE", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			prop = new PropDefinition("DFT_IDX_TBLSPACE", "System.String");
			prop.DisplayName = "Default indices storage area";
			prop.Description = "Default indices storage area";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Creation/Reorganization information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "DFT_IDX_TBLSPACE", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			prop = new PropDefinition("DFT_TMP_TBLSPACE", "System.String");
			prop.DisplayName = "Default temporary storage area";
			prop.Description = "Default temporary storage area";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Creation/Reorganization information";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "DFT_TMP_TBLSPACE", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// String default "No" through StandardValuesConverter, closing the creation group.
			prop = new PropDefinition("COMMENT_ON", "System.String");
			prop.DisplayName = "Generate COMMENT ON statements";
			prop.Description = "Generate COMMENT ON statements";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Creation/Reorganization information";
			prop.DefaultValue = "No";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "COMMENT_ON", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Starts the "Database information" group. All seven definitions in it have defaults
			// and no flags; the string choices use StandardValuesConverter, and the two numeric
			// ones use Int32Converter.
			prop = new PropDefinition("INFORMIX_SERVER", "System.String");
			prop.DisplayName = "Server";
			prop.Description = "Server";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Database information";
			prop.DefaultValue = "ol";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "INFORMIX_SERVER", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// String default "ANSI" through StandardValuesConverter.
			prop = new PropDefinition("INFORMIX_DB", "System.String");
			prop.DisplayName = "Database type";
			prop.Description = "Database type";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Database information";
			prop.DefaultValue = "ANSI";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "INFORMIX_DB", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// String default "NONE" through StandardValuesConverter.
			prop = new PropDefinition("INFX_LOCK", "System.String");
			prop.DisplayName = "Lock mode";
			prop.Description = "Lock mode";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Database information";
			prop.DefaultValue = "NONE";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "INFX_LOCK", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// The default "11" is a string, not a number, matching the "System.String" type name.
			prop = new PropDefinition("INFORMIX_VERSION", "System.String");
			prop.DisplayName = "Informix Version";
			prop.Description = "Informix Version";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Database information";
			prop.DefaultValue = "11";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "INFORMIX_VERSION", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// String default "CR" through StandardValuesConverter.
			prop = new PropDefinition("ISOLATION_LEVEL", "System.String");
			prop.DisplayName = "Isolation level";
			prop.Description = "Isolation level";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Datastores\Database information";
			prop.DefaultValue = "CR";
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "ISOLATION_LEVEL", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// The default is set explicitly to the int 0 rather than left unset, so this
			// definition carries a default just as the other Int32 definitions with defaults do.
			prop = new PropDefinition("WAIT_RECORD", "System.Int32");
			prop.DisplayName = "Lock time-out (seconds)";
			prop.Description = "Lock time-out (seconds)";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Database information";
			prop.DefaultValue = 0;
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "WAIT_RECORD", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
			// Added after every other definition in this method. A definition appended after this
			// block would be added last, once all of the above are already in the collection.
			prop = new PropDefinition("LOCK_RETRY", "System.Int32");
			prop.DisplayName = "Lock retry count";
			prop.Description = "Lock retry count";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Datastores\Database information";
			prop.DefaultValue = 10;
			listOfAttributes = new List<System.Attribute>();
			prop.Resolvers.SetResolvers("DS_INFORMIX", "LOCK_RETRY", m_parentResolver, m_factory, false);
			prop.Attributes = listOfAttributes.ToArray();
			properties.Add(prop);
		
		}
	}
}
