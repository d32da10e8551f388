/*
 * Registers the editable settings of one datastore kind into a PropDefinitionCollection. Accept
 * first gives the collection a context resolver from the shared factory, then builds each
 * PropDefinition in turn and appends it. Every definition goes through the same steps: a name and
 * a CLR type name, display text, an assembly-qualified converter type name, a backslash category
 * path, an optional default, optional string flags, resolver wiring through SetResolvers, and
 * finally an attribute array. The factory and the parent resolver are static fields, so every
 * loader instance passes the same two objects to every SetResolvers call, and the loader itself
 * holds no per-instance state.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader. Besides the empty constructor, Accept is the only instance
	/// member; all shared objects live in the two static fields at the bottom of the class.
	/// </summary>
	public sealed class DS_DB2COMMONSERVERSDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Nothing is set per instance, because the factory and the parent resolver are static and
		/// are ready once the type is initialized. A new loader can therefore be used straight
		/// away.
		/// </summary>
		public DS_DB2COMMONSERVERSDefinitionLoader()
		{
		}

		/// <summary>
		/// Fills the given collection in place and returns nothing. The argument must not be null:
		/// the first statement dereferences it, so null raises NullReferenceException before any
		/// definition is built. Definitions are appended in the order written, from general
		/// datastore settings down to database information. What happens when a name is already
		/// present is decided by PropDefinitionCollection, not by this method.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection holds the factory's context
			// resolver from the start. GetContextResolver is called again on every Accept; whether
			// it returns the same object each time depends on the factory.
			properties.ContextResolver = m_factory.GetContextResolver();
			// One variable is reused for every definition. Each block reassigns it to a new
			// PropDefinition, so a block only touches the object it just created, and earlier
			// definitions stay as they were when added.
			PropDefinition theDefinition;
			// The second argument is the type name as a string, not a Type. Throughout this method
			// it is paired with a matching converter: Int32 with Int32Converter, Boolean with
			// BooleanConverter, and String with either StringConverter or the library's
			// StandardValuesConverter.
			theDefinition = new PropDefinition("HelpKeyword", "System.Int32");
			// DisplayName and Description carry the same text for every entry except two: the
			// service-name entry and the read-replica entry further down.
			theDefinition.DisplayName = "HelpKeyword";
			theDefinition.Description = "HelpKeyword";
			// The converter is named by an assembly-qualified type-name string: the class, its
			// assembly, and that assembly's version, culture and public key token. Assigning the
			// string does not load the type, so a typo in the string is not caught on this line.
			theDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// In a C# literal each doubled backslash is a single backslash, so this category reads
			// \Datastores. Later entries extend the path with further segments, such as
			// \Datastores\Access technology settings\Connection information.
			theDefinition.Category = "\\Datastores";
			// A fresh attribute list is created for each definition. Only the two password entries
			// add anything to it, so every other definition ends up with an empty array.
			List<Attribute> theAttrs = new List<Attribute>();
			// Wires this definition to its resolvers. The first argument is the key shared by
			// every call in this method, and the second repeats the name given to the constructor.
			// Then come the static parent resolver (null, since nothing in this class assigns it),
			// the static factory, and false, which is passed in every call. When adding or
			// renaming an entry, keep the constructor name and this second argument identical, as
			// every block here does.
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "HelpKeyword", m_parentResolver, m_factory, false);
			// ToArray copies the list into a new array, so later changes to the list would not
			// reach this definition.
			theDefinition.Attributes = theAttrs.ToArray();
			// The definition is added only after all its fields, flags, resolvers and attributes
			// are set, so the collection never receives a partly built definition.
			properties.Add(theDefinition);
			// The first entry with a default follows. The pattern is the same as above, with a
			// DefaultValue line placed between Category and the new attribute list.
			theDefinition = new PropDefinition("REORG_GEN", "System.Int32");
			theDefinition.DisplayName = "Reorganization generator";
			theDefinition.Description = "Reorganization generator";
			theDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores";
			// Defaults are stored as object. This 8 is a boxed int, matching the System.Int32 type
			// name; writing 8L or "8" would store a long or a string instead.
			theDefinition.DefaultValue = 8;
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "REORG_GEN", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// A Boolean entry: BooleanConverter and a bool default go together with the
			// System.Boolean type name.
			theDefinition = new PropDefinition("MAIN_DS", "System.Boolean");
			theDefinition.DisplayName = "Main datastore";
			theDefinition.Description = "Main datastore";
			theDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores";
			// Stored as a boxed bool true, not as the text "True".
			theDefinition.DefaultValue = true;
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "MAIN_DS", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// A plain string entry: DefaultValue is left untouched, and no flags are added.
			theDefinition = new PropDefinition("DS_LAST_CHANGE", "System.String");
			theDefinition.DisplayName = "Timestamp last change";
			theDefinition.Description = "Timestamp last change";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DS_LAST_CHANGE", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// First entry in \Datastores\Access technology settings. Every entry from here through
			// the attribute-ordering option shares that path.
			theDefinition = new PropDefinition("ACCESS_TECHNO", "System.String");
			theDefinition.DisplayName = "Access technology to set";
			theDefinition.Description = "Access technology to set";
			// Unlike the plain string entries, this one names the library's
			// StandardValuesConverter. The selectable values are not listed in this method; only
			// the default "ADONET" is set here.
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings";
			theDefinition.DefaultValue = "ADONET";
			theAttrs = new List<Attribute>();
			// Flags are plain name/value string pairs, and this method attaches them without
			// acting on them. The same "OnlyDefault" / "IfReadonly" pair appears once more, on the
			// port entry.
			theDefinition.AddFlag("OnlyDefault","IfReadonly");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "ACCESS_TECHNO", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// String with no default and no flags: the smallest form of a block (name, texts,
			// converter, category, empty attributes, resolvers).
			theDefinition = new PropDefinition("CS_RPCPGML", "System.String");
			theDefinition.DisplayName = "List of external stored procedures";
			theDefinition.Description = "List of external stored procedures";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CS_RPCPGML", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// The data and programs library entries below are built identically apart from their
			// names and texts.
			theDefinition = new PropDefinition("DTALIB", "System.String");
			theDefinition.DisplayName = "Data library name";
			theDefinition.Description = "Data library name";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings";
			theAttrs = new List<Attribute>();
			// Three flags shared with the programs library entry: Export set to "false", a flag
			// whose value is the empty string, and ResetEnvironmentPropInNewVersion set to "true".
			theDefinition.AddFlag("Export","false");
			theDefinition.AddFlag("ExcludeInRequiredWizardIfInvisible","");
			theDefinition.AddFlag("ResetEnvironmentPropInNewVersion","true");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DTALIB", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Same three flags, in the same order, as the data library entry just above.
			theDefinition = new PropDefinition("PGMLIB", "System.String");
			theDefinition.DisplayName = "Programs library name";
			theDefinition.Description = "Programs library name";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings";
			theAttrs = new List<Attribute>();
			theDefinition.AddFlag("Export","false");
			theDefinition.AddFlag("ExcludeInRequiredWizardIfInvisible","");
			theDefinition.AddFlag("ResetEnvironmentPropInNewVersion","true");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "PGMLIB", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// The default is the text "Yes", not a bool, which fits the System.String type.
			// Several other StandardValuesConverter entries use the same text-default pattern.
			theDefinition = new PropDefinition("CREATE_SAVF", "System.String");
			theDefinition.DisplayName = "Create save file";
			theDefinition.Description = "Create save file";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings";
			theDefinition.DefaultValue = "Yes";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CREATE_SAVF", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// A plain StringConverter entry that still has a default; "QSQJRN" is stored exactly
			// as written.
			theDefinition = new PropDefinition("JRN400", "System.String");
			theDefinition.DisplayName = "Name of journal";
			theDefinition.Description = "Name of journal";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings";
			theDefinition.DefaultValue = "QSQJRN";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "JRN400", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Same shape as the save-file entry: a string type, StandardValuesConverter, and the
			// default text "Yes".
			theDefinition = new PropDefinition("SORT_ATTRIBUTES", "System.String");
			theDefinition.DisplayName = "Order attributes in file";
			theDefinition.Description = "Order attributes in file";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings";
			theDefinition.DefaultValue = "Yes";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "SORT_ATTRIBUTES", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Starts \Datastores\Access technology settings\Connection information. That
			// sub-category runs through the JDBC datasource entry and the read-replica entry.
			theDefinition = new PropDefinition("CONNECT_METHOD", "System.String");
			theDefinition.DisplayName = "Connection method";
			theDefinition.Description = "Connection method";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theDefinition.DefaultValue = "OPSYS";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CONNECT_METHOD", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Uses StandardValuesConverter but sets no DefaultValue, unlike the connection-method
			// entry just above it.
			theDefinition = new PropDefinition("JDBC_DRIVER", "System.String");
			theDefinition.DisplayName = "JDBC driver";
			theDefinition.Description = "JDBC driver";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "JDBC_DRIVER", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// A free-text string with no default, placed directly after the driver choice.
			theDefinition = new PropDefinition("JDBC_CUSTOM_DRIVER", "System.String");
			theDefinition.DisplayName = "Custom JDBC driver";
			theDefinition.Description = "Custom JDBC driver";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "JDBC_CUSTOM_DRIVER", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// A Boolean entry without a DefaultValue, whereas the later Boolean entries in this
			// method set theirs explicitly.
			theDefinition = new PropDefinition("JDBC_CUSTOM_URL", "System.Boolean");
			theDefinition.DisplayName = "Use custom JDBC URL";
			theDefinition.Description = "Use custom JDBC URL";
			theDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "JDBC_CUSTOM_URL", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// The URL itself is a separate String entry from the Boolean switch above; this method
			// does not link the two.
			theDefinition = new PropDefinition("DB_URL", "System.String");
			theDefinition.DisplayName = "Custom JDBC URL";
			theDefinition.Description = "Custom JDBC URL";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			// ResetEnvironmentPropInNewVersion is "whenBulk" here and on the server-name entry,
			// while the library, database and user entries use "true". The values are passed on as
			// strings.
			theDefinition.AddFlag("Export","false");
			theDefinition.AddFlag("ResetEnvironmentPropInNewVersion","whenBulk");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DB_URL", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// StandardValuesConverter with the default text "Driver".
			theDefinition = new PropDefinition("CS_USETOCONNECT", "System.String");
			theDefinition.DisplayName = "Connect using";
			theDefinition.Description = "Connect using";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theDefinition.DefaultValue = "Driver";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CS_USETOCONNECT", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// The three name entries that follow (data source, driver, file data source) are plain
			// strings with no default and no flags.
			theDefinition = new PropDefinition("CS_DSNAME", "System.String");
			theDefinition.DisplayName = "Data source name";
			theDefinition.Description = "Data source name";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CS_DSNAME", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			theDefinition = new PropDefinition("CS_DRVNAME", "System.String");
			theDefinition.DisplayName = "Driver name";
			theDefinition.Description = "Driver name";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CS_DRVNAME", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			theDefinition = new PropDefinition("CS_FLEDSNAME", "System.String");
			theDefinition.DisplayName = "File data source name";
			theDefinition.Description = "File data source name";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CS_FLEDSNAME", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Carries three flags; the middle one is a BuildAction.
			theDefinition = new PropDefinition("CS_DBNAME", "System.String");
			theDefinition.DisplayName = "Database name";
			theDefinition.Description = "Database name";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			theDefinition.AddFlag("Export","false");
			// BuildAction is set to "UpdateWebConfig". Two other entries carry a BuildAction with
			// other values, "Build All" and "CreateDBAndRebuildAll".
			theDefinition.AddFlag("BuildAction","UpdateWebConfig");
			theDefinition.AddFlag("ResetEnvironmentPropInNewVersion","true");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CS_DBNAME", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Export is "false" and ResetEnvironmentPropInNewVersion is "whenBulk", the same pair
			// as the custom URL entry.
			theDefinition = new PropDefinition("CS_SERVER", "System.String");
			theDefinition.DisplayName = "Server name";
			theDefinition.Description = "Server name";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			theDefinition.AddFlag("Export","false");
			theDefinition.AddFlag("ResetEnvironmentPropInNewVersion","whenBulk");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CS_SERVER", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// The port is kept as System.String with StringConverter, so this definition declares
			// no numeric type or range for it.
			theDefinition = new PropDefinition("DBMS_PORT", "System.String");
			theDefinition.DisplayName = "Server TCP/IP port";
			theDefinition.Description = "Server TCP/IP port";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			// The second and last use of the "OnlyDefault" / "IfReadonly" pair; the first is on
			// the access technology entry.
			theDefinition.AddFlag("OnlyDefault","IfReadonly");
			// A DisplayName flag repeats the DisplayName property text. The connection-dialog
			// entry pairs them the same way.
			theDefinition.AddFlag("DisplayName","Server TCP/IP port");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DBMS_PORT", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Default is the text "First", given through StandardValuesConverter.
			theDefinition = new PropDefinition("CS_CONNECT", "System.String");
			theDefinition.DisplayName = "Connect to server";
			theDefinition.Description = "Connect to server";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theDefinition.DefaultValue = "First";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CS_CONNECT", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// StandardValuesConverter without a DefaultValue; it carries only the DisplayName
			// flag.
			theDefinition = new PropDefinition("CS_CNTDLG", "System.String");
			theDefinition.DisplayName = "Show connection dialog in WinForms";
			theDefinition.Description = "Show connection dialog in WinForms";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			theDefinition.AddFlag("DisplayName","Show connection dialog in WinForms");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CS_CNTDLG", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// User id and password are built almost identically; the password entry differs only
			// in its texts and its added attribute.
			theDefinition = new PropDefinition("USER_ID", "System.String");
			theDefinition.DisplayName = "User id";
			theDefinition.Description = "User id";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			// ShowInRequiredWizard with an empty value, Export "false" and
			// ResetEnvironmentPropInNewVersion "true", in the same order as on the password entry.
			theDefinition.AddFlag("ShowInRequiredWizard","");
			theDefinition.AddFlag("Export","false");
			theDefinition.AddFlag("ResetEnvironmentPropInNewVersion","true");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "USER_ID", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			theDefinition = new PropDefinition("USER_PASSWORD", "System.String");
			theDefinition.DisplayName = "User password";
			theDefinition.Description = "User password";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			// One of only two places where the attribute list is not empty. IsPasswordAttribute
			// ends up in this definition's Attributes array.
			theAttrs.Add(new IsPasswordAttribute());
			theDefinition.AddFlag("ShowInRequiredWizard","");
			theDefinition.AddFlag("Export","false");
			theDefinition.AddFlag("ResetEnvironmentPropInNewVersion","true");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "USER_PASSWORD", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// A free-text string with no default, placed directly after the password entry.
			theDefinition = new PropDefinition("DS_DBMS_ADDINFO", "System.String");
			theDefinition.DisplayName = "Additional connection string attributes";
			theDefinition.Description = "Additional connection string attributes";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			// A new list again. If the previous list were reused, IsPasswordAttribute would carry
			// into this definition, because ToArray copies whatever the list still holds.
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DS_DBMS_ADDINFO", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// One of the two entries whose Description differs from its DisplayName.
			theDefinition = new PropDefinition("DS_ODBC_CNT_SRV_NAME", "System.String");
			theDefinition.DisplayName = "Service name or number";
			theDefinition.Description = "DB2 service name or number";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			// The default "50000" is a string, matching the System.String type, not an int.
			theDefinition.DefaultValue = "50000";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DS_ODBC_CNT_SRV_NAME", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// This switch and the JDBC datasource string after it are independent definitions.
			theDefinition = new PropDefinition("USE_JDBC_DATASOURCE", "System.Boolean");
			theDefinition.DisplayName = "Use datasource for web based applications";
			theDefinition.Description = "Use datasource for web based applications";
			theDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			// The Boolean default is written out as false rather than left unset.
			theDefinition.DefaultValue = false;
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "USE_JDBC_DATASOURCE", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// A plain string with no default, used alongside the switch above.
			theDefinition = new PropDefinition("JDBC_DATASOURCE", "System.String");
			theDefinition.DisplayName = "JDBC datasource";
			theDefinition.Description = "JDBC datasource";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "JDBC_DATASOURCE", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// The other entry whose Description differs from its DisplayName: its Description is a
			// full paragraph.
			theDefinition = new PropDefinition("DS_READ_REPLICA", "System.String");
			theDefinition.DisplayName = "Read Replica";
			theDefinition.Description = "A read replica is a secondary copy of a database that is kept in sync with the primary database and can be used to offload read operations from the primary database. This allows for scalability and improved performance, as read operations can be executed on the read replica instead of the primary database, reducing the load on the primary database and improving response times for read operations.";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Connection information";
			theDefinition.DefaultValue = "No";
			theAttrs = new List<Attribute>();
			// BuildAction "Build All" sits on this StandardValuesConverter entry, whose default
			// text is "No".
			theDefinition.AddFlag("BuildAction","Build All");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DS_READ_REPLICA", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Starts \Datastores\Access technology settings\Server connection pooling. It holds
			// the pool switch, size, startup and recycle entries, down to the recycle minutes.
			theDefinition = new PropDefinition("PoolRWEnabled", "System.Boolean");
			theDefinition.DisplayName = "Enable connection pooling";
			theDefinition.Description = "Enable connection pooling";
			theDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// All seven pooling entries share this category string.
			theDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			theDefinition.DefaultValue = true;
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "PoolRWEnabled", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// A Boolean with default true, defined separately from the Int32 size below; no link
			// between them is made here.
			theDefinition = new PropDefinition("UnlimitedRWPool", "System.Boolean");
			theDefinition.DisplayName = "Unlimited size";
			theDefinition.Description = "Unlimited size";
			theDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			theDefinition.DefaultValue = true;
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "UnlimitedRWPool", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Int32 with Int32Converter, paired with the boxed int default below.
			theDefinition = new PropDefinition("POOLSIZE_RW", "System.Int32");
			theDefinition.DisplayName = "Size";
			theDefinition.Description = "Size";
			theDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			// A boxed int 10. It stays the default even though the unlimited-size switch also
			// defaults to true; this method does not reconcile the two.
			theDefinition.DefaultValue = 10;
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "POOLSIZE_RW", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Although it sits among Boolean pool entries, this one is a System.String with
			// StandardValuesConverter and the default text "No".
			theDefinition = new PropDefinition("POOL_STARTUP", "System.String");
			theDefinition.DisplayName = "Create all pool connections at startup";
			theDefinition.Description = "Create all pool connections at startup";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			theDefinition.DefaultValue = "No";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "POOL_STARTUP", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// A Boolean with default true; the recycle type and minutes follow as separate
			// entries.
			theDefinition = new PropDefinition("RecycleRW", "System.Boolean");
			theDefinition.DisplayName = "Recycle pool connections";
			theDefinition.Description = "Recycle pool connections";
			theDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			theDefinition.DefaultValue = true;
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "RecycleRW", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// A String with StandardValuesConverter rather than an Int32, despite its default
			// shown below.
			theDefinition = new PropDefinition("RecycleRWType", "System.String");
			theDefinition.DisplayName = "Recycle type";
			theDefinition.Description = "Recycle type";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			// The default "1" is a string, for a System.String property; it is not the int 1.
			theDefinition.DefaultValue = "1";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "RecycleRWType", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Int32 with Int32Converter; the display text gives minutes as the unit.
			theDefinition = new PropDefinition("RecycleRWMin", "System.Int32");
			theDefinition.DisplayName = "Recycle time (minutes)";
			theDefinition.Description = "Recycle time (minutes)";
			theDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
			// A boxed int 30.
			theDefinition.DefaultValue = 30;
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "RecycleRWMin", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Starts \Datastores\Access technology settings\Compile time connection information:
			// four entries, each with the ModelIniIfApply flag set to "false".
			theDefinition = new PropDefinition("CC_DBNAME", "System.String");
			theDefinition.DisplayName = "Database name (Compile time)";
			theDefinition.Description = "Database name (Compile time)";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Compile time connection information";
			theAttrs = new List<Attribute>();
			// The ModelIniIfApply / "false" pair is repeated on every compile-time entry.
			theDefinition.AddFlag("ModelIniIfApply","false");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CC_DBNAME", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Mirrors the run-time server entry but carries only the ModelIniIfApply flag, not
			// Export or reset flags.
			theDefinition = new PropDefinition("CC_SERVER", "System.String");
			theDefinition.DisplayName = "Server name (Compile time)";
			theDefinition.Description = "Server name (Compile time)";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Compile time connection information";
			theAttrs = new List<Attribute>();
			theDefinition.AddFlag("ModelIniIfApply","false");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CC_SERVER", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Same shape as the other compile-time entries: a plain string plus the
			// ModelIniIfApply flag.
			theDefinition = new PropDefinition("CC_USER_ID", "System.String");
			theDefinition.DisplayName = "User id (Compile time)";
			theDefinition.Description = "User id (Compile time)";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Compile time connection information";
			theAttrs = new List<Attribute>();
			theDefinition.AddFlag("ModelIniIfApply","false");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CC_USER_ID", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Mirrors the run-time password entry: the same attribute, but only the
			// ModelIniIfApply flag.
			theDefinition = new PropDefinition("CC_USER_PASS", "System.String");
			theDefinition.DisplayName = "User password (Compile time)";
			theDefinition.Description = "User password (Compile time)";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Access technology settings\\Compile time connection information";
			theAttrs = new List<Attribute>();
			// The second and last IsPasswordAttribute in this method.
			theAttrs.Add(new IsPasswordAttribute());
			theDefinition.AddFlag("ModelIniIfApply","false");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CC_USER_PASS", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Starts \Datastores\Creation/Reorganization information. This category text contains
			// a forward slash, while every level in these paths is delimited by backslashes.
			theDefinition = new PropDefinition("CS_SCHEMA", "System.String");
			theDefinition.DisplayName = "Database schema";
			theDefinition.Description = "Database schema";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Creation/Reorganization information";
			theAttrs = new List<Attribute>();
			// BuildAction set to "CreateDBAndRebuildAll" on the schema entry.
			theDefinition.AddFlag("BuildAction","CreateDBAndRebuildAll");
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "CS_SCHEMA", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Default text "PK", given through StandardValuesConverter.
			theDefinition = new PropDefinition("PRIMARY_KEY_TYPE", "System.String");
			theDefinition.DisplayName = "Primary key definition";
			theDefinition.Description = "Primary key definition";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Creation/Reorganization information";
			theDefinition.DefaultValue = "PK";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "PRIMARY_KEY_TYPE", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// StandardValuesConverter with the default text "Yes", as on the save-file and sorting
			// entries.
			theDefinition = new PropDefinition("DCL_REF_INT_DB", "System.String");
			theDefinition.DisplayName = "Declare referential integrity";
			theDefinition.Description = "Declare referential integrity";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Creation/Reorganization information";
			theDefinition.DefaultValue = "Yes";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DCL_REF_INT_DB", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// The three storage-area entries are plain strings with no default and no flags.
			theDefinition = new PropDefinition("DFT_TBL_TBLSPACE", "System.String");
			theDefinition.DisplayName = "Default tables storage area";
			theDefinition.Description = "Default tables storage area";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Creation/Reorganization information";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DFT_TBL_TBLSPACE", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Same shape as the tables storage-area entry.
			theDefinition = new PropDefinition("DFT_IDX_TBLSPACE", "System.String");
			theDefinition.DisplayName = "Default indices storage area";
			theDefinition.Description = "Default indices storage area";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Creation/Reorganization information";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DFT_IDX_TBLSPACE", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// The last of the three storage-area entries.
			theDefinition = new PropDefinition("DFT_TMP_TBLSPACE", "System.String");
			theDefinition.DisplayName = "Default temporary storage area";
			theDefinition.Description = "Default temporary storage area";
			theDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theDefinition.Category = "\\Datastores\\Creation/Reorganization information";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DFT_TMP_TBLSPACE", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// StandardValuesConverter with the default text "No".
			theDefinition = new PropDefinition("COMMENT_ON", "System.String");
			theDefinition.DisplayName = "Generate COMMENT ON statements";
			theDefinition.Description = "Generate COMMENT ON statements";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Creation/Reorganization information";
			theDefinition.DefaultValue = "No";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "COMMENT_ON", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// Starts \Datastores\Database information, the last sub-category, which holds the two
			// remaining entries.
			theDefinition = new PropDefinition("DB2UDB_VERSION", "System.String");
			theDefinition.DisplayName = "DB2UDB version";
			theDefinition.Description = "DB2UDB version";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Database information";
			// The default "8" is a string here, unlike the int 8 on the reorganization generator
			// entry, because this property is declared System.String.
			theDefinition.DefaultValue = "8";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "DB2UDB_VERSION", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			properties.Add(theDefinition);
			// The last definition, with the default text "CR" given through
			// StandardValuesConverter.
			theDefinition = new PropDefinition("ISOLATION_LEVEL", "System.String");
			theDefinition.DisplayName = "Isolation level";
			theDefinition.Description = "Isolation level";
			theDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theDefinition.Category = "\\Datastores\\Database information";
			theDefinition.DefaultValue = "CR";
			theAttrs = new List<Attribute>();
			theDefinition.Resolvers.SetResolvers("DS_DB2COMMONSERVERS", "ISOLATION_LEVEL", m_parentResolver, m_factory, false);
			theDefinition.Attributes = theAttrs.ToArray();
			// After this line Accept returns. It has appended fifty-two definitions to whatever
			// the collection already held.
			properties.Add(theDefinition);
		}

		/// <summary>
		/// Shared by every loader instance and every Accept call. It supplies the context resolver
		/// at the start of Accept and is passed to every SetResolvers call. It is created during
		/// type initialization, so if the factory constructor threw, first use of the class would
		/// fail with TypeInitializationException.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DS_DB2COMMONSERVERSPropertyResolverFactory();
		/// <summary>
		/// Static and explicitly null. Nothing in this class assigns it, so every SetResolvers call
		/// here receives null as the parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
	}
}
