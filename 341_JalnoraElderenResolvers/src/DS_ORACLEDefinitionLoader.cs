/*
 * Registers the Oracle datastore's configurable settings in a property-definition collection.
 * Accept first gives the collection a context resolver from the shared static factory. It then
 * builds one PropDefinition per setting, always in the same sequence: setting name and CLR type
 * name, labels, converter type name, category path, optional default, string flags, resolver
 * wiring keyed by "DS_ORACLE" plus the setting name, and finally an attribute array before the
 * definition is added. The factory and the parent resolver are static, so every instance and every
 * call share them. The method only writes to the collection and never reads anything back.
 */
using System;
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader through the single Accept method. Both fields are static and
	/// there is no instance state, so separate instances of this class produce identical
	/// definitions. Because the class is sealed, no subclass can add or reorder definitions around
	/// Accept.
	/// </summary>
	public sealed class DS_ORACLEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialised and shared by every instance and every Accept
		/// call. It provides the collection's context resolver and is passed to each SetResolvers
		/// call below. Replacing it therefore changes resolution for every setting at once, not for
		/// one.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DS_ORACLEPropertyResolverFactory();
		/// <summary>
		/// Private by default and set to null at initialisation, and nothing in this class assigns
		/// it afterwards. As a result, each SetResolvers call below receives null as its
		/// parent-resolver argument, and every definition is wired the same way in that respect.
		/// </summary>
		static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Fills the given collection in place and returns nothing. Each call constructs new
		/// PropDefinition objects, so calling it twice adds a second full set; how repeated names
		/// are handled is up to the collection's Add, not this method. A null collection fails on
		/// the first statement, before any definition is added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is attached once to the whole collection, before the first Add.
			// Individual definitions get their resolvers separately through SetResolvers in each
			// block.
			properties.ContextResolver = m_factory.GetContextResolver();

			// Both locals are reused by every block that follows. Each block reassigns prop with a
			// new PropDefinition and attributes with a new List before touching them, so no flag
			// or attribute carries over from one setting to the next. A new block must start with
			// both reassignments to keep that separation.
			PropDefinition prop;
			List<Attribute> attributes;

            // In each block the constructor takes the setting name and the value's CLR type name
            // as plain strings, and the same name is repeated verbatim as the second SetResolvers
            // argument. HelpKeyword is an Int32 with no DefaultValue and no flags, and both its
            // display name and its description are simply its own name.
            prop = new PropDefinition("HelpKeyword","System.Int32");
            prop.DisplayName = "HelpKeyword";
            prop.Description = "HelpKeyword";
            // ConverterTypeName is an assembly-qualified type name stored as text, not a Type
            // reference. Here it names the framework Int32Converter, which matches the
            // "System.Int32" value type. Throughout this method every Int32 setting uses this
            // converter and every Boolean setting uses BooleanConverter.
            prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // Category is a backslash-separated path. The C# escape "\\" produces a single
            // backslash, so the stored text is \Datastores. Later blocks nest deeper, for example
            // \Datastores\Access technology settings\Connection information.
            prop.Category = "\\Datastores";
            attributes = new List<Attribute>();
                 // Every block calls SetResolvers after its flags are added and before Attributes
                 // is assigned. Each call passes the same "DS_ORACLE" first argument, the static
                 // parent resolver and the static factory; only the setting name changes.
                 prop.Resolvers.SetResolvers("DS_ORACLE","HelpKeyword", m_parentResolver, m_factory);
            
            // List.ToArray copies the list, so the definition holds a snapshot of it. Anything
            // added to the list after this line would not reach the definition. Because the list
            // is empty here, Attributes becomes a zero-length array rather than being left unset.
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The default is the int literal 8. It boxes to Int32 and so matches the
			// "System.Int32" type string given to the constructor. A literal of another numeric
			// type, such as 8L, would box as Int64 and no longer match that declared type.
			prop = new PropDefinition("REORG_GEN","System.Int32");
            prop.DisplayName = "Reorganization generator";
            prop.Description = "Reorganization generator";
            prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores";
            prop.DefaultValue = 8;
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","REORG_GEN", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// A Boolean setting whose default is the bool literal true. That boxes to
			// System.Boolean, matching both the declared type string and BooleanConverter.
			prop = new PropDefinition("MAIN_DS","System.Boolean");
            prop.DisplayName = "Main datastore";
            prop.Description = "Main datastore";
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores";
            prop.DefaultValue = true;
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","MAIN_DS", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The label describes a timestamp, but the value is declared as System.String with
			// StringConverter. Its definition therefore carries no date type and no parsing, and
			// it has no default.
			prop = new PropDefinition("DS_LAST_CHANGE","System.String");
            prop.DisplayName = "Timestamp last change";
            prop.Description = "Timestamp last change";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","DS_LAST_CHANGE", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The first setting in the Access technology settings subcategory. It uses
			// StandardValuesConverter from Jalnora.Common.Properties instead of a framework
			// converter, and its default is the string "ADONET".
			prop = new PropDefinition("ACCESS_TECHNO","System.String");
            prop.DisplayName = "Access technology to set";
            prop.Description = "Access technology to set";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings";
            prop.DefaultValue = "ADONET";
            attributes = new List<Attribute>();
            // AddFlag records a pair of strings on the definition, a flag name and its value. The
            // pair "OnlyDefault" = "IfReadonly" appears here and on DBMS_PORT, and on no other
            // setting in this method.
            prop.AddFlag("OnlyDefault","IfReadonly");
            prop.Resolvers.SetResolvers("DS_ORACLE","ACCESS_TECHNO", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// A plain string setting with StringConverter, no default and no flags, in the same
			// subcategory as ACCESS_TECHNO.
			prop = new PropDefinition("CS_RPCPGML","System.String");
            prop.DisplayName = "List of external stored procedures";
            prop.Description = "List of external stored procedures";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","CS_RPCPGML", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// DTALIB and PGMLIB carry the same three flags in the same order: Export "false",
			// ExcludeInRequiredWizardIfInvisible with an empty value, and
			// ResetEnvironmentPropInNewVersion "true".
			prop = new PropDefinition("DTALIB","System.String");
            prop.DisplayName = "Data library name";
            prop.Description = "Data library name";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings";
            attributes = new List<Attribute>();
            prop.AddFlag("Export","false");
            // The value argument is an empty string. The flag is therefore present with a blank
            // value, which is not the same as the flag being absent.
            prop.AddFlag("ExcludeInRequiredWizardIfInvisible","");
            prop.AddFlag("ResetEnvironmentPropInNewVersion","true");
            prop.Resolvers.SetResolvers("DS_ORACLE","DTALIB", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Identical to the DTALIB block apart from its name and labels: same type, converter,
			// category and flags.
			prop = new PropDefinition("PGMLIB","System.String");
            prop.DisplayName = "Programs library name";
            prop.Description = "Programs library name";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings";
            attributes = new List<Attribute>();
            prop.AddFlag("Export","false");
            prop.AddFlag("ExcludeInRequiredWizardIfInvisible","");
            prop.AddFlag("ResetEnvironmentPropInNewVersion","true");
            prop.Resolvers.SetResolvers("DS_ORACLE","PGMLIB", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Yes/No choices in this method are declared as System.String with
			// StandardValuesConverter, not as Boolean. Their defaults, such as "Yes" here, are
			// therefore string literals and not true or false.
			prop = new PropDefinition("CREATE_SAVF","System.String");
            prop.DisplayName = "Create save file";
            prop.Description = "Create save file";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings";
            prop.DefaultValue = "Yes";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","CREATE_SAVF", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Uses StringConverter yet still sets a default, "QSQJRN". Whether a default is
			// present does not depend on the kind of converter in this code; several
			// StringConverter settings have one and several StandardValuesConverter settings do
			// not.
			prop = new PropDefinition("JRN400","System.String");
            prop.DisplayName = "Name of journal";
            prop.Description = "Name of journal";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings";
            prop.DefaultValue = "QSQJRN";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","JRN400", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Another string-valued Yes/No setting, built the same way as CREATE_SAVF, with
			// default "Yes".
			prop = new PropDefinition("SORT_ATTRIBUTES","System.String");
            prop.DisplayName = "Order attributes in file";
            prop.Description = "Order attributes in file";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings";
            prop.DefaultValue = "Yes";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","SORT_ATTRIBUTES", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Opens the Connection information subcategory, which holds more settings than any
			// other category in this method, from here through DS_READ_REPLICA. This setting
			// defaults to "OPSYS".
			prop = new PropDefinition("CONNECT_METHOD","System.String");
            prop.DisplayName = "Connection method";
            prop.Description = "Connection method";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            prop.DefaultValue = "OPSYS";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","CONNECT_METHOD", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Uses StandardValuesConverter but sets no DefaultValue and no flags; only its
			// category, labels and resolvers are set.
			prop = new PropDefinition("JDBC_DRIVER","System.String");
            prop.DisplayName = "JDBC driver";
            prop.Description = "JDBC driver";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","JDBC_DRIVER", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// A driver-choice setting shaped like JDBC_DRIVER, except that it also adds a flag.
			prop = new PropDefinition("ADONET_DRIVER","System.String");
            prop.DisplayName = "ADO.NET provider";
            prop.Description = "ADO.NET provider";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
            // The flag name "DisplayName" is a separate string pair from the DisplayName property
            // set above. Both hold the same text, so changing the label means editing both places.
            // CS_CNTDLG and DBMS_PORT repeat this pattern.
            prop.AddFlag("DisplayName","ADO.NET provider");
            prop.Resolvers.SetResolvers("DS_ORACLE","ADONET_DRIVER", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Free-text driver name with StringConverter, no default and no flags.
			prop = new PropDefinition("JDBC_CUSTOM_DRIVER","System.String");
            prop.DisplayName = "Custom JDBC driver";
            prop.Description = "Custom JDBC driver";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","JDBC_CUSTOM_DRIVER", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// This is the only Boolean setting in the method that sets no DefaultValue; MAIN_DS,
			// USE_JDBC_DATASOURCE and the pooling switches all set one.
			prop = new PropDefinition("JDBC_CUSTOM_URL","System.Boolean");
            prop.DisplayName = "Use custom JDBC URL";
            prop.Description = "Use custom JDBC URL";
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","JDBC_CUSTOM_URL", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// DB_URL holds the URL text, while JDBC_CUSTOM_URL above is the on/off switch. No link
			// between the two is declared in these definitions.
			prop = new PropDefinition("DB_URL","System.String");
            prop.DisplayName = "Custom JDBC URL";
            prop.Description = "Custom JDBC URL";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
            prop.AddFlag("Export","false");
            // Uses "whenBulk" as the ResetEnvironmentPropInNewVersion value, where most settings
            // use "true". CS_SERVER is the only other setting with "whenBulk".
            prop.AddFlag("ResetEnvironmentPropInNewVersion","whenBulk");
            prop.Resolvers.SetResolvers("DS_ORACLE","DB_URL", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// A string choice with StandardValuesConverter and default "Driver".
			prop = new PropDefinition("CS_USETOCONNECT","System.String");
            prop.DisplayName = "Connect using";
            prop.Description = "Connect using";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            prop.DefaultValue = "Driver";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","CS_USETOCONNECT", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// A StringConverter text setting with no default or flags. CS_DRVNAME and CS_FLEDSNAME
			// below have exactly the same shape.
			prop = new PropDefinition("CS_DSNAME","System.String");
            prop.DisplayName = "Data source name";
            prop.Description = "Data source name";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","CS_DSNAME", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Same shape as CS_DSNAME; only the name and labels differ.
			prop = new PropDefinition("CS_DRVNAME","System.String");
            prop.DisplayName = "Driver name";
            prop.Description = "Driver name";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","CS_DRVNAME", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Its definition name adds a "DS_" prefix that most settings here lack. That exact
			// string must also be passed to SetResolvers, as this block does. The default is
			// "ORACLI".
			prop = new PropDefinition("DS_CS_ORADRVTYPE","System.String");
            prop.DisplayName = "Driver communication method";
            prop.Description = "Driver communication method";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            prop.DefaultValue = "ORACLI";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","DS_CS_ORADRVTYPE", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Same shape as CS_DSNAME and CS_DRVNAME above.
			prop = new PropDefinition("CS_FLEDSNAME","System.String");
            prop.DisplayName = "File data source name";
            prop.Description = "File data source name";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","CS_FLEDSNAME", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Carries Export "false", BuildAction "UpdateWebConfig" and
			// ResetEnvironmentPropInNewVersion "true", added in that order. This is the only
			// setting with the "UpdateWebConfig" BuildAction value.
			prop = new PropDefinition("CS_DBNAME","System.String");
            prop.DisplayName = "Database name";
            prop.Description = "Database name";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
            prop.AddFlag("Export","false");
            prop.AddFlag("BuildAction","UpdateWebConfig");
            prop.AddFlag("ResetEnvironmentPropInNewVersion","true");
            prop.Resolvers.SetResolvers("DS_ORACLE","CS_DBNAME", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Marked not exported and, like DB_URL, uses the "whenBulk" reset value.
			prop = new PropDefinition("CS_SERVER","System.String");
            prop.DisplayName = "Server name";
            prop.Description = "Server name";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
            prop.AddFlag("Export","false");
            prop.AddFlag("ResetEnvironmentPropInNewVersion","whenBulk");
            prop.Resolvers.SetResolvers("DS_ORACLE","CS_SERVER", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The port is declared as System.String with StringConverter, not Int32. A value such
			// as "5000" is therefore kept as text, and the definition declares no numeric type or
			// range for it.
			prop = new PropDefinition("DBMS_PORT","System.String");
            prop.DisplayName = "Server TCP/IP port";
            prop.Description = "Server TCP/IP port";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
            // The second and last use of the OnlyDefault/IfReadonly pair, alongside a DisplayName
            // flag that mirrors the label.
            prop.AddFlag("OnlyDefault","IfReadonly");
            prop.AddFlag("DisplayName","Server TCP/IP port");
            prop.Resolvers.SetResolvers("DS_ORACLE","DBMS_PORT", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// A StandardValuesConverter choice defaulting to "First".
			prop = new PropDefinition("CS_CONNECT","System.String");
            prop.DisplayName = "Connect to server";
            prop.Description = "Connect to server";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            prop.DefaultValue = "First";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","CS_CONNECT", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// No default. The DisplayName flag repeats the label text exactly, as it does for
			// ADONET_DRIVER.
			prop = new PropDefinition("CS_CNTDLG","System.String");
            prop.DisplayName = "Show connection dialog in WinForms";
            prop.Description = "Show connection dialog in WinForms";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
            prop.AddFlag("DisplayName","Show connection dialog in WinForms");
            prop.Resolvers.SetResolvers("DS_ORACLE","CS_CNTDLG", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Its default is the string "Yes", not a bool. The flags start with
			// ShowInRequiredWizard, which USER_ID and USER_PASSWORD also carry, followed by the
			// same Export/Reset pair as those two.
			prop = new PropDefinition("TRUSTED_CONNECTION","System.String");
            prop.DisplayName = "Use trusted connection";
            prop.Description = "Use trusted connection";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            prop.DefaultValue = "Yes";
            attributes = new List<Attribute>();
                prop.AddFlag("ShowInRequiredWizard","");
            prop.AddFlag("Export","false");
            prop.AddFlag("ResetEnvironmentPropInNewVersion","true");
            prop.Resolvers.SetResolvers("DS_ORACLE","TRUSTED_CONNECTION", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The block shape repeats for USER_PASSWORD, which adds only the attribute.
			prop = new PropDefinition("USER_ID","System.String");
            prop.DisplayName = "User id";
            prop.Description = "User id";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
            prop.AddFlag("ShowInRequiredWizard","");
            prop.AddFlag("Export","false");
            prop.AddFlag("ResetEnvironmentPropInNewVersion","true");
            prop.Resolvers.SetResolvers("DS_ORACLE","USER_ID", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The password is declared as a plain System.String with StringConverter. What marks
			// it apart is only the attribute added below.
			prop = new PropDefinition("USER_PASSWORD","System.String");
            prop.DisplayName = "User password";
            prop.Description = "User password";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
            // This is the only block that adds anything to the attributes list. The attribute
            // reaches the definition only through the ToArray call below, so it has to be added
            // before that line to end up in Attributes.
            attributes.Add(new IsPasswordAttribute());
            prop.AddFlag("ShowInRequiredWizard","");
            prop.AddFlag("Export","false");
            prop.AddFlag("ResetEnvironmentPropInNewVersion","true");
            prop.Resolvers.SetResolvers("DS_ORACLE","USER_PASSWORD", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Free text with StringConverter and no default. Only its name and labels differ from
			// the plain text settings above.
			prop = new PropDefinition("DS_DBMS_ADDINFO","System.String");
            prop.DisplayName = "Additional connection string attributes";
            prop.Description = "Additional connection string attributes";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","DS_DBMS_ADDINFO", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Here the description is longer than the display name, as it is for the next two
			// settings and DS_READ_REPLICA. Everywhere else in the method the two strings are
			// identical. The default is "SID".
			prop = new PropDefinition("DS_ODBCDRV_CNTSTR_DBATT","System.String");
            prop.DisplayName = "Database name attribute";
            prop.Description = "Connection string attribute for Database Name (odbc driver dependant)";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            prop.DefaultValue = "SID";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","DS_ODBCDRV_CNTSTR_DBATT", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Same shape as the previous block, with default "DBQ".
			prop = new PropDefinition("DS_ODBCDRV_CNTSTR_ORASVC","System.String");
            prop.DisplayName = "Service name attribute";
            prop.Description = "Connection string attribute for Oracle Service Name (odbc driver dependant)";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            prop.DefaultValue = "DBQ";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","DS_ODBCDRV_CNTSTR_ORASVC", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The third of the connection-string attribute settings, with default "HOST".
			prop = new PropDefinition("DS_ODBCDRV_CNT_SRV_SRVATT","System.String");
            prop.DisplayName = "Server name attribute";
            prop.Description = "Connection string attribute for Server Name (odbc driver dependant)";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            prop.DefaultValue = "HOST";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","DS_ODBCDRV_CNT_SRV_SRVATT", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// A Boolean whose default is false. It is set explicitly, unlike JDBC_CUSTOM_URL,
			// which leaves its default unset.
			prop = new PropDefinition("USE_JDBC_DATASOURCE","System.Boolean");
            prop.DisplayName = "Use datasource for web based applications";
            prop.Description = "Use datasource for web based applications";
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            prop.DefaultValue = false;
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","USE_JDBC_DATASOURCE", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Paired by name with the Boolean above. No dependency between the two is declared in
			// these definitions.
			prop = new PropDefinition("JDBC_DATASOURCE","System.String");
            prop.DisplayName = "JDBC datasource";
            prop.Description = "JDBC datasource";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","JDBC_DATASOURCE", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// A StandardValuesConverter choice defaulting to the string "No". Its BuildAction
			// value is "Build All", with a space, which is distinct from "UpdateWebConfig" and
			// "CreateDBAndRebuildAll" elsewhere, so exact spelling matters when matching on these
			// strings.
			prop = new PropDefinition("DS_READ_REPLICA","System.String");
            prop.DisplayName = "Read Replica";
            prop.Description = "A read replica is a secondary copy of a database that is kept in sync with the primary database and can be used to offload read operations from the primary database. This allows for scalability and improved performance, as read operations can be executed on the read replica instead of the primary database, reducing the load on the primary database and improving response times for read operations.";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Connection information";
            prop.DefaultValue = "No";
            attributes = new List<Attribute>();
            prop.AddFlag("BuildAction","Build All");
            prop.Resolvers.SetResolvers("DS_ORACLE","DS_READ_REPLICA", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Starts the Server connection pooling subcategory. This switch defaults to true.
			prop = new PropDefinition("PoolRWEnabled","System.Boolean");
            prop.DisplayName = "Enable connection pooling";
            prop.Description = "Enable connection pooling";
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
            prop.DefaultValue = true;
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","PoolRWEnabled", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Boolean defaulting to true. No relation to POOLSIZE_RW below is declared in these
			// definitions.
			prop = new PropDefinition("UnlimitedRWPool","System.Boolean");
            prop.DisplayName = "Unlimited size";
            prop.Description = "Unlimited size";
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
            prop.DefaultValue = true;
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","UnlimitedRWPool", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Int32 with default 10. The attributes list stays empty, so the definition attaches
			// no minimum or maximum for the size.
			prop = new PropDefinition("POOLSIZE_RW","System.Int32");
            prop.DisplayName = "Size";
            prop.Description = "Size";
            prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
            prop.DefaultValue = 10;
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","POOLSIZE_RW", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Yes/No choice held as a string, default "No".
			prop = new PropDefinition("POOL_STARTUP","System.String");
            prop.DisplayName = "Create all pool connections at startup";
            prop.Description = "Create all pool connections at startup";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
            prop.DefaultValue = "No";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","POOL_STARTUP", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Boolean defaulting to true, shaped like the other pooling switches.
			prop = new PropDefinition("RecycleRW","System.Boolean");
            prop.DisplayName = "Recycle pool connections";
            prop.Description = "Recycle pool connections";
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
            prop.DefaultValue = true;
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","RecycleRW", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The default is the string "1", not the number 1, which matches the "System.String"
			// type. Any comparison against it is a text comparison.
			prop = new PropDefinition("RecycleRWType","System.String");
            prop.DisplayName = "Recycle type";
            prop.Description = "Recycle type";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
            prop.DefaultValue = "1";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","RecycleRWType", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Int32 default 30; per its label, the unit is minutes.
			prop = new PropDefinition("RecycleRWMin","System.Int32");
            prop.DisplayName = "Recycle time (minutes)";
            prop.Description = "Recycle time (minutes)";
            prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
            prop.DefaultValue = 30;
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","RecycleRWMin", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Starts the Creation/Reorganization information subcategory. Its BuildAction value
			// "CreateDBAndRebuildAll" is used on no other setting.
			prop = new PropDefinition("CS_SCHEMA","System.String");
            prop.DisplayName = "Database schema";
            prop.Description = "Database schema";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Creation/Reorganization information";
            attributes = new List<Attribute>();
            prop.AddFlag("Export","false");
            prop.AddFlag("BuildAction","CreateDBAndRebuildAll");
            prop.Resolvers.SetResolvers("DS_ORACLE","CS_SCHEMA", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// A StandardValuesConverter choice with default "PK".
			prop = new PropDefinition("PRIMARY_KEY_TYPE","System.String");
            prop.DisplayName = "Primary key definition";
            prop.Description = "Primary key definition";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Creation/Reorganization information";
            prop.DefaultValue = "PK";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","PRIMARY_KEY_TYPE", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// String-valued Yes/No defaulting to "Yes".
			prop = new PropDefinition("DCL_REF_INT_DB","System.String");
            prop.DisplayName = "Declare referential integrity";
            prop.Description = "Declare referential integrity";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Creation/Reorganization information";
            prop.DefaultValue = "Yes";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","DCL_REF_INT_DB", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The first of three storage-area settings with identical shape: StringConverter, no
			// default, no flags. They differ only in name and labels.
			prop = new PropDefinition("DFT_TBL_TBLSPACE","System.String");
            prop.DisplayName = "Default tables storage area";
            prop.Description = "Default tables storage area";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Creation/Reorganization information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","DFT_TBL_TBLSPACE", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Same shape as DFT_TBL_TBLSPACE.
			prop = new PropDefinition("DFT_IDX_TBLSPACE","System.String");
            prop.DisplayName = "Default indices storage area";
            prop.Description = "Default indices storage area";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Creation/Reorganization information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","DFT_IDX_TBLSPACE", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Same shape as the two storage-area settings above.
			prop = new PropDefinition("DFT_TMP_TBLSPACE","System.String");
            prop.DisplayName = "Default temporary storage area";
            prop.Description = "Default temporary storage area";
            prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Creation/Reorganization information";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","DFT_TMP_TBLSPACE", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The last setting in Creation/Reorganization information, defaulting to "No".
			prop = new PropDefinition("COMMENT_ON","System.String");
            prop.DisplayName = "Generate COMMENT ON statements";
            prop.Description = "Generate COMMENT ON statements";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Creation/Reorganization information";
            prop.DefaultValue = "No";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","COMMENT_ON", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Starts the Database information subcategory and defaults to "Yes".
			prop = new PropDefinition("CS_ORA_FORUPD","System.String");
            prop.DisplayName = "Generate FOR UPDATE clause";
            prop.Description = "Generate FOR UPDATE clause";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Database information";
            prop.DefaultValue = "Yes";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","CS_ORA_FORUPD", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Another string-valued Yes/No setting, default "Yes".
			prop = new PropDefinition("SVCHAR_AS_VARCHAR2","System.String");
            prop.DisplayName = "Declare Varchar as Varchar2";
            prop.Description = "Declare Varchar as Varchar2";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Database information";
            prop.DefaultValue = "Yes";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","SVCHAR_AS_VARCHAR2", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The version is held as the string "12" with StandardValuesConverter, not as a
			// number.
			prop = new PropDefinition("ORACLE_VERSION","System.String");
            prop.DisplayName = "Oracle version";
            prop.Description = "Oracle version";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Database information";
            prop.DefaultValue = "12";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","ORACLE_VERSION", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// A StandardValuesConverter choice with default "CR".
			prop = new PropDefinition("ISOLATION_LEVEL","System.String");
            prop.DisplayName = "Isolation level";
            prop.Description = "Isolation level";
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\Datastores\\Database information";
            prop.DefaultValue = "CR";
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","ISOLATION_LEVEL", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// Int32 whose default is set explicitly to 0 instead of being left unset, with the
			// unit per its label being seconds.
			prop = new PropDefinition("WAIT_RECORD","System.Int32");
            prop.DisplayName = "Lock time-out (seconds)";
            prop.Description = "Lock time-out (seconds)";
            prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Database information";
            prop.DefaultValue = 0;
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","WAIT_RECORD", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);

			// The last definition added. Accept ends right after this Add with no closing step, so
			// a new setting can be appended as another block of the same shape after this one.
			prop = new PropDefinition("LOCK_RETRY","System.Int32");
            prop.DisplayName = "Lock retry count";
            prop.Description = "Lock retry count";
            prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\Datastores\\Database information";
            prop.DefaultValue = 10;
            attributes = new List<Attribute>();
                 prop.Resolvers.SetResolvers("DS_ORACLE","LOCK_RETRY", m_parentResolver, m_factory);
            
            prop.Attributes = attributes.ToArray();
            properties.Add(prop);
		}
	}
}
