/*
 * Registers the property definitions for the DS_DAMENG datastore kind into a
 * PropDefinitionCollection supplied by the caller. Accept first gives the collection a context
 * resolver from the shared static factory. It then builds each PropDefinition in turn: a name and
 * CLR type name, display text, a type-converter name, a backslash-separated category path and, for
 * some, a default value, flags and attributes. Each definition is wired to resolvers keyed by
 * "DS_DAMENG" and its own property name, using the static parent resolver and factory, and is then
 * added to the collection. Both fields are static, so every instance and every call shares them,
 * while the definitions themselves are created anew on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Has no instance state; both fields are static, so all instances behave the same and Accept
	/// may be called on any of them, as often as needed.
	/// </summary>
	public sealed class DS_DAMENGDefinitionLoader : IDefinitionLoader
	{
/// <summary>
/// Changes the passed collection in place: it replaces its ContextResolver and then makes 55 Add
/// calls, one per property, in the order written below. Nothing is rolled back, so if any call
/// throws partway, the resolver stays replaced and the definitions added before the failure remain
/// in the collection.
/// </summary>
public void Accept(PropDefinitionCollection properties) 
{
// Runs before any definition is added, and a null collection fails here with a
// NullReferenceException. The static factory is cast to IResolverFactory here and again in every
// SetResolvers call; that explicit cast throws InvalidCastException if the factory object does not
// implement the interface.
properties.ContextResolver = ((IResolverFactory) m_factory).GetContextResolver();
// Every definition follows this pattern. The constructor takes the property name and the CLR type
// name as strings, and the object initializer fills in the display text. The converter is given as
// an assembly-qualified name string rather than a Type, so a typo compiles and only shows up when
// the name is resolved. The query over a new empty List<Attribute> yields an empty, non-null
// Attribute[]. HelpKeyword sets no DefaultValue, so it keeps whatever PropDefinition itself starts
// with.
PropDefinition definition = new PropDefinition("HelpKeyword", "System.Int32")
{
DisplayName = "HelpKeyword",
Description = "HelpKeyword",
ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
// The pair ("DS_DAMENG", "HelpKeyword") keys this definition's resolvers. The second string
// repeats the name passed to the constructor, so renaming a property means changing both strings.
// Every call in this method passes the null static parent resolver, the factory cast to
// IResolverFactory and false.
definition.Resolvers.SetResolvers("DS_DAMENG", "HelpKeyword", m_parentResolver, (IResolverFactory) m_factory, false);
// Comes after SetResolvers, so each definition enters the collection already wired. The local is
// reassigned right after, so any further change to this definition within Accept must happen
// before this line.
properties.Add(definition);
// The literal 8 is a boxed int, matching the declared "System.Int32" and Int32Converter. Writing
// "8" would store a string default under an Int32 property.
definition = new PropDefinition("REORG_GEN", "System.Int32")
{
DisplayName = "Reorganization generator",
Description = "Reorganization generator",
ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores",
DefaultValue = 8,
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "REORG_GEN", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// A real Boolean with BooleanConverter and the bool default true, unlike the many Yes/No
// properties below that are stored as strings.
definition = new PropDefinition("MAIN_DS", "System.Boolean")
{
DisplayName = "Main datastore",
Description = "Main datastore",
ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores",
DefaultValue = true,
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "MAIN_DS", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Declared System.String with StringConverter and no default, so the converter applies no date
// parsing or format here.
definition = new PropDefinition("DS_LAST_CHANGE", "System.String")
{
DisplayName = "Timestamp last change",
Description = "Timestamp last change",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "DS_LAST_CHANGE", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Uses StandardValuesConverter from Jalnora.Common.Properties instead of StringConverter, like the
// other fixed-choice string properties below. The category literal is two levels deep; each "\\"
// is the C# escape for one backslash separator.
definition = new PropDefinition("ACCESS_TECHNO", "System.String")
{
DisplayName = "Access technology to set",
Description = "Access technology to set",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings",
DefaultValue = "ADONET",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
// Flags are string key/value pairs added after the initializer. The same
// "OnlyDefault"/"IfReadonly" pair is also given to DBMS_PORT.
definition.AddFlag("OnlyDefault", "IfReadonly");
definition.Resolvers.SetResolvers("DS_DAMENG", "ACCESS_TECHNO", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Plain StringConverter with no default, so the value is free text and no list of choices is
// attached here.
definition = new PropDefinition("CS_RPCPGML", "System.String")
{
DisplayName = "List of external stored procedures",
Description = "List of external stored procedures",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "CS_RPCPGML", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// DTALIB and PGMLIB are built alike: same converter, same category, no default, and the same three
// flags in the same order.
definition = new PropDefinition("DTALIB", "System.String")
{
DisplayName = "Data library name",
Description = "Data library name",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
// Flag values are strings even when they read as booleans: "false" here is text, not a bool.
definition.AddFlag("Export", "false");
// This flag key is given an empty string as its value; the key is what is recorded.
definition.AddFlag("ExcludeInRequiredWizardIfInvisible", "");
// This key takes "true" here but "whenBulk" on DB_URL and CS_SERVER, so its value is not limited
// to true/false.
definition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
definition.Resolvers.SetResolvers("DS_DAMENG", "DTALIB", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Mirrors DTALIB exactly apart from the name and display text. Keep the two flag sets in step when
// editing either.
definition = new PropDefinition("PGMLIB", "System.String")
{
DisplayName = "Programs library name",
Description = "Programs library name",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.AddFlag("Export", "false");
definition.AddFlag("ExcludeInRequiredWizardIfInvisible", "");
definition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
definition.Resolvers.SetResolvers("DS_DAMENG", "PGMLIB", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// The Yes/No choice is stored as System.String with default "Yes", so code reading the value gets
// the text "Yes", not true.
definition = new PropDefinition("CREATE_SAVF", "System.String")
{
DisplayName = "Create save file",
Description = "Create save file",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings",
DefaultValue = "Yes",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "CREATE_SAVF", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Free-text StringConverter property that still has a default ("QSQJRN"), unlike most
// StringConverter properties here, which have none.
definition = new PropDefinition("JRN400", "System.String")
{
DisplayName = "Name of journal",
Description = "Name of journal",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings",
DefaultValue = "QSQJRN",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "JRN400", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Another string-typed Yes/No choice, with default "Yes" and no flags.
definition = new PropDefinition("SORT_ATTRIBUTES", "System.String")
{
DisplayName = "Order attributes in file",
Description = "Order attributes in file",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings",
DefaultValue = "Yes",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "SORT_ATTRIBUTES", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Opens the third category level, "Connection information" under "Access technology settings".
// Most definitions after this one, up to JDBC_DATASOURCE, use this same path.
definition = new PropDefinition("CONNECT_METHOD", "System.String")
{
DisplayName = "Connection method",
Description = "Connection method",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Connection information",
DefaultValue = "OPSYS",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "CONNECT_METHOD", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Uses StandardValuesConverter but has no DefaultValue, unlike CONNECT_METHOD just above.
definition = new PropDefinition("JDBC_DRIVER", "System.String")
{
DisplayName = "JDBC driver",
Description = "JDBC driver",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "JDBC_DRIVER", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Same shape as JDBC_DRIVER, plus a "DisplayName" flag.
definition = new PropDefinition("ADONET_DRIVER", "System.String")
{
DisplayName = "ADO.NET provider",
Description = "ADO.NET provider",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
// The flag value repeats the DisplayName set in the initializer. The two are separate strings, so
// editing one does not change the other.
definition.AddFlag("DisplayName", "ADO.NET provider");
definition.Resolvers.SetResolvers("DS_DAMENG", "ADONET_DRIVER", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Free-text driver name beside the fixed-choice JDBC_DRIVER; nothing here links the two.
definition = new PropDefinition("JDBC_CUSTOM_DRIVER", "System.String")
{
DisplayName = "Custom JDBC driver",
Description = "Custom JDBC driver",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "JDBC_CUSTOM_DRIVER", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Boolean with no DefaultValue, unlike MAIN_DS and USE_JDBC_DATASOURCE, which set one explicitly.
definition = new PropDefinition("JDBC_CUSTOM_URL", "System.Boolean")
{
DisplayName = "Use custom JDBC URL",
Description = "Use custom JDBC URL",
ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "JDBC_CUSTOM_URL", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// String holding the URL that goes with the Boolean JDBC_CUSTOM_URL. No check here ties the URL to
// that Boolean being true.
definition = new PropDefinition("DB_URL", "System.String")
{
DisplayName = "Custom JDBC URL",
Description = "Custom JDBC URL",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
// DB_URL and CS_SERVER carry the same two flags, both with "whenBulk" as the reset value.
definition.AddFlag("Export", "false");
definition.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
definition.Resolvers.SetResolvers("DS_DAMENG", "DB_URL", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Fixed-choice string with default "Driver". CS_DSNAME, CS_DRVNAME and CS_FLEDSNAME below are
// plain strings with no default.
definition = new PropDefinition("CS_USETOCONNECT", "System.String")
{
DisplayName = "Connect using",
Description = "Connect using",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Connection information",
DefaultValue = "Driver",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "CS_USETOCONNECT", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Free text with no default and no flags.
definition = new PropDefinition("CS_DSNAME", "System.String")
{
DisplayName = "Data source name",
Description = "Data source name",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "CS_DSNAME", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
definition = new PropDefinition("CS_DRVNAME", "System.String")
{
DisplayName = "Driver name",
Description = "Driver name",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "CS_DRVNAME", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Fixed-choice string whose default is the literal "ORACLI"; the converter, not this method, holds
// the list of choices.
definition = new PropDefinition("DS_CS_ORADRVTYPE", "System.String")
{
DisplayName = "Driver communication method",
Description = "Driver communication method",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Connection information",
DefaultValue = "ORACLI",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "DS_CS_ORADRVTYPE", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Free-text string with no default, added after DS_CS_ORADRVTYPE.
definition = new PropDefinition("CS_FLEDSNAME", "System.String")
{
DisplayName = "File data source name",
Description = "File data source name",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "CS_FLEDSNAME", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Free text with no default. Its flags match DB_URL's, so both are set "Export" false and reset
// with "whenBulk".
definition = new PropDefinition("CS_SERVER", "System.String")
{
DisplayName = "Server name",
Description = "Server name",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.AddFlag("Export", "false");
definition.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
definition.Resolvers.SetResolvers("DS_DAMENG", "CS_SERVER", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// The port is declared System.String with StringConverter, so it is kept as text and no numeric
// type or range is applied here.
definition = new PropDefinition("DBMS_PORT", "System.String")
{
DisplayName = "Server TCP/IP port",
Description = "Server TCP/IP port",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
// Second property with "OnlyDefault"/"IfReadonly", after ACCESS_TECHNO.
definition.AddFlag("OnlyDefault", "IfReadonly");
// Repeats the display text as a flag, the same way as ADONET_DRIVER and CS_CNTDLG.
definition.AddFlag("DisplayName", "Server TCP/IP port");
definition.Resolvers.SetResolvers("DS_DAMENG", "DBMS_PORT", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Fixed-choice string with default "First".
definition = new PropDefinition("CS_CONNECT", "System.String")
{
DisplayName = "Connect to server",
Description = "Connect to server",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Connection information",
DefaultValue = "First",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "CS_CONNECT", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Fixed-choice string with no default.
definition = new PropDefinition("CS_CNTDLG", "System.String")
{
DisplayName = "Show connection dialog in WinForms",
Description = "Show connection dialog in WinForms",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
// Repeats the initializer's DisplayName in a flag; keep both strings the same when renaming.
definition.AddFlag("DisplayName", "Show connection dialog in WinForms");
definition.Resolvers.SetResolvers("DS_DAMENG", "CS_CNTDLG", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// TRUSTED_CONNECTION, USER_ID and USER_PASSWORD all get the same three flags in the same order:
// "ShowInRequiredWizard" with an empty value, "Export" "false" and reset "true". The first is a
// string choice with default "Yes", not a Boolean.
definition = new PropDefinition("TRUSTED_CONNECTION", "System.String")
{
DisplayName = "Use trusted connection",
Description = "Use trusted connection",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Connection information",
DefaultValue = "Yes",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.AddFlag("ShowInRequiredWizard", "");
definition.AddFlag("Export", "false");
definition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
definition.Resolvers.SetResolvers("DS_DAMENG", "TRUSTED_CONNECTION", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Free text with no default. Its flags repeat the TRUSTED_CONNECTION set.
definition = new PropDefinition("USER_ID", "System.String")
{
DisplayName = "User id",
Description = "User id",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.AddFlag("ShowInRequiredWizard", "");
definition.AddFlag("Export", "false");
definition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
definition.Resolvers.SetResolvers("DS_DAMENG", "USER_ID", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// The only definition with a non-empty attribute array. The collection initializer puts one
// IsPasswordAttribute in the list, the query passes it through, and ToArray gives a length-1
// array. Every other definition gets a length-0 array.
definition = new PropDefinition("USER_PASSWORD", "System.String")
{
DisplayName = "User password",
Description = "User password",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
{
new IsPasswordAttribute()
}
select a).ToArray()
};
// Same flag trio as TRUSTED_CONNECTION and USER_ID, added after the attribute is set in the
// initializer.
definition.AddFlag("ShowInRequiredWizard", "");
definition.AddFlag("Export", "false");
definition.AddFlag("ResetEnvironmentPropInNewVersion", "true");
definition.Resolvers.SetResolvers("DS_DAMENG", "USER_PASSWORD", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Free-text string with no default and no flags.
definition = new PropDefinition("DS_DBMS_ADDINFO", "System.String")
{
DisplayName = "Additional connection string attributes",
Description = "Additional connection string attributes",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "DS_DBMS_ADDINFO", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// One of three properties whose Description is longer than its DisplayName. Each is a
// StringConverter string with a fixed text default, here "SID", so the default can be overwritten
// with any text.
definition = new PropDefinition("DS_ODBCDRV_CNTSTR_DBATT", "System.String")
{
DisplayName = "Database name attribute",
Description = "Connection string attribute for Database Name (odbc driver dependant)",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
DefaultValue = "SID",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "DS_ODBCDRV_CNTSTR_DBATT", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Same shape as DS_ODBCDRV_CNTSTR_DBATT, with default "DBQ".
definition = new PropDefinition("DS_ODBCDRV_CNTSTR_ORASVC", "System.String")
{
DisplayName = "Service name attribute",
Description = "Connection string attribute for Oracle Service Name (odbc driver dependant)",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
DefaultValue = "DBQ",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "DS_ODBCDRV_CNTSTR_ORASVC", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Same shape again, with default "HOST". Its name is spelled differently from the two before it,
// so match it exactly when looking it up.
definition = new PropDefinition("DS_ODBCDRV_CNT_SRV_SRVATT", "System.String")
{
DisplayName = "Server name attribute",
Description = "Connection string attribute for Server Name (odbc driver dependant)",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
DefaultValue = "HOST",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "DS_ODBCDRV_CNT_SRV_SRVATT", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Sets the bool false explicitly rather than leaving DefaultValue unset, as JDBC_CUSTOM_URL does.
definition = new PropDefinition("USE_JDBC_DATASOURCE", "System.Boolean")
{
DisplayName = "Use datasource for web based applications",
Description = "Use datasource for web based applications",
ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
DefaultValue = false,
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "USE_JDBC_DATASOURCE", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// String with no default. No check here links it to USE_JDBC_DATASOURCE.
definition = new PropDefinition("JDBC_DATASOURCE", "System.String")
{
DisplayName = "JDBC datasource",
Description = "JDBC datasource",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Connection information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "JDBC_DATASOURCE", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Fixed-choice string with default "No". It is the last definition in the "Connection information"
// category and has the longest Description in this method.
definition = new PropDefinition("DS_READ_REPLICA", "System.String")
{
DisplayName = "Read Replica",
Description = "A read replica is a secondary copy of a database that is kept in sync with the primary database and can be used to offload read operations from the primary database. This allows for scalability and improved performance, as read operations can be executed on the read replica instead of the primary database, reducing the load on the primary database and improving response times for read operations.",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Connection information",
DefaultValue = "No",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
// Its "BuildAction" value is "Build All"; CS_SCHEMA uses the same key with
// "CreateDBAndRebuildAll".
definition.AddFlag("BuildAction", "Build All");
definition.Resolvers.SetResolvers("DS_DAMENG", "DS_READ_REPLICA", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Opens the "Server connection pooling" category, used through RecycleRWMin. This one is a Boolean
// defaulting to true.
definition = new PropDefinition("PoolRWEnabled", "System.Boolean")
{
DisplayName = "Enable connection pooling",
Description = "Enable connection pooling",
ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Server connection pooling",
DefaultValue = true,
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "PoolRWEnabled", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Also defaults to true, while POOLSIZE_RW below still gets its own default of 10. Nothing here
// makes one depend on the other.
definition = new PropDefinition("UnlimitedRWPool", "System.Boolean")
{
DisplayName = "Unlimited size",
Description = "Unlimited size",
ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Server connection pooling",
DefaultValue = true,
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "UnlimitedRWPool", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Int32 with the int default 10, matching Int32Converter. No minimum or maximum is set here.
definition = new PropDefinition("POOLSIZE_RW", "System.Int32")
{
DisplayName = "Size",
Description = "Size",
ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Server connection pooling",
DefaultValue = 10,
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "POOLSIZE_RW", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Fixed-choice string with default "No", not a Boolean like its neighbours.
definition = new PropDefinition("POOL_STARTUP", "System.String")
{
DisplayName = "Create all pool connections at startup",
Description = "Create all pool connections at startup",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Server connection pooling",
DefaultValue = "No",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "POOL_STARTUP", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Boolean defaulting to true; RecycleRWType and RecycleRWMin follow it.
definition = new PropDefinition("RecycleRW", "System.Boolean")
{
DisplayName = "Recycle pool connections",
Description = "Recycle pool connections",
ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Server connection pooling",
DefaultValue = true,
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "RecycleRW", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
definition = new PropDefinition("RecycleRWType", "System.String")
{
DisplayName = "Recycle type",
Description = "Recycle type",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Access technology settings\\Server connection pooling",
DefaultValue = "1",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "RecycleRWType", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Int32 with default 30, matching its converter; the minutes unit appears only in the display
// text.
definition = new PropDefinition("RecycleRWMin", "System.Int32")
{
DisplayName = "Recycle time (minutes)",
Description = "Recycle time (minutes)",
ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Access technology settings\\Server connection pooling",
DefaultValue = 30,
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "RecycleRWMin", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Opens the "Creation/Reorganization information" category. Only this property there is given
// flags.
definition = new PropDefinition("CS_SCHEMA", "System.String")
{
DisplayName = "Database schema",
Description = "Database schema",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Creation/Reorganization information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
// Excluded from export in the same way as the library, server and credential properties above.
definition.AddFlag("Export", "false");
// Second "BuildAction" flag in the method, with a different value from DS_READ_REPLICA's.
definition.AddFlag("BuildAction", "CreateDBAndRebuildAll");
definition.Resolvers.SetResolvers("DS_DAMENG", "CS_SCHEMA", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Fixed-choice string with default "PK".
definition = new PropDefinition("PRIMARY_KEY_TYPE", "System.String")
{
DisplayName = "Primary key definition",
Description = "Primary key definition",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Creation/Reorganization information",
DefaultValue = "PK",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "PRIMARY_KEY_TYPE", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Another Yes/No choice stored as the string "Yes".
definition = new PropDefinition("DCL_REF_INT_DB", "System.String")
{
DisplayName = "Declare referential integrity",
Description = "Declare referential integrity",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Creation/Reorganization information",
DefaultValue = "Yes",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "DCL_REF_INT_DB", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// DFT_TBL_TBLSPACE, DFT_IDX_TBLSPACE and DFT_TMP_TBLSPACE are built alike: free-text strings with
// no default and no flags.
definition = new PropDefinition("DFT_TBL_TBLSPACE", "System.String")
{
DisplayName = "Default tables storage area",
Description = "Default tables storage area",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Creation/Reorganization information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "DFT_TBL_TBLSPACE", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
definition = new PropDefinition("DFT_IDX_TBLSPACE", "System.String")
{
DisplayName = "Default indices storage area",
Description = "Default indices storage area",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Creation/Reorganization information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "DFT_IDX_TBLSPACE", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
definition = new PropDefinition("DFT_TMP_TBLSPACE", "System.String")
{
DisplayName = "Default temporary storage area",
Description = "Default temporary storage area",
ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Creation/Reorganization information",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "DFT_TMP_TBLSPACE", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Fixed-choice string with default "No". It is the last definition in the "Creation/Reorganization
// information" category.
definition = new PropDefinition("COMMENT_ON", "System.String")
{
DisplayName = "Generate COMMENT ON statements",
Description = "Generate COMMENT ON statements",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Creation/Reorganization information",
DefaultValue = "No",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "COMMENT_ON", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Opens the "Database information" category, which holds the last five definitions.
definition = new PropDefinition("CS_ORA_FORUPD", "System.String")
{
DisplayName = "Generate FOR UPDATE clause",
Description = "Generate FOR UPDATE clause",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Database information",
DefaultValue = "Yes",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "CS_ORA_FORUPD", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Yes/No choice stored as the string "Yes", like CS_ORA_FORUPD.
definition = new PropDefinition("SVCHAR_AS_VARCHAR2", "System.String")
{
DisplayName = "Declare Varchar as Varchar2",
Description = "Declare Varchar as Varchar2",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Database information",
DefaultValue = "Yes",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "SVCHAR_AS_VARCHAR2", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Fixed-choice string with default "CR"; the converter supplies the allowed values.
definition = new PropDefinition("ISOLATION_LEVEL", "System.String")
{
DisplayName = "Isolation level",
Description = "Isolation level",
ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
Category = "\\Datastores\\Database information",
DefaultValue = "CR",
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "ISOLATION_LEVEL", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// The literal 0 is an int and so matches System.Int32. Writing 0L or "0" would break that match.
definition = new PropDefinition("WAIT_RECORD", "System.Int32")
{
DisplayName = "Lock time-out (seconds)",
Description = "Lock time-out (seconds)",
ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Database information",
DefaultValue = 0,
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
definition.Resolvers.SetResolvers("DS_DAMENG", "WAIT_RECORD", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
// Int32 with default 10, in the same category as WAIT_RECORD.
definition = new PropDefinition("LOCK_RETRY", "System.Int32")
{
DisplayName = "Lock retry count",
Description = "Lock retry count",
ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
Category = "\\Datastores\\Database information",
DefaultValue = 10,
Attributes = (from a in new List<Attribute>()
select a).ToArray()
};
// Last resolver wiring. LOCK_RETRY is the 55th and last Add made by each call.
definition.Resolvers.SetResolvers("DS_DAMENG", "LOCK_RETRY", m_parentResolver, (IResolverFactory) m_factory, false);
properties.Add(definition);
}
/// <summary>
/// Created once, when the type's static fields are initialized, and shared by all calls. The object
/// is cast to IResolverFactory_v2 here and to IResolverFactory in Accept, so it must implement both
/// or one of those casts throws.
/// </summary>
private static IResolverFactory_v2 m_factory = (IResolverFactory_v2) new DS_DAMENGPropertyResolverFactory();
/// <summary>
/// Set to null and not assigned anywhere in this class, so every SetResolvers call above receives
/// null as the parent resolver.
/// </summary>
private static IParentResolver m_parentResolver = null;
}
}
