/*
 * Registers the editable property definitions for the DS_AS400NATIVE datastore into a
 * PropDefinitionCollection supplied by the caller. Accept first gives the collection a context
 * resolver from a single static factory. It then builds each PropDefinition in turn (name and CLR
 * type name, display text, converter, category path, optional default, string flags, resolvers and
 * attributes) and adds it only after all of that is set. Every definition gets its resolvers from
 * the same static factory and the same static parent-resolver field, keyed by the datastore name
 * and the property's own name. Two local variables are reused for every definition, so each block
 * reassigns both before configuring anything.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  /// <summary>
  /// The class declares no instance fields, so every instance behaves the same and Accept depends
  /// only on the two static fields and the collection passed in.
  /// </summary>
  public sealed class DS_AS400NATIVEDefinitionLoader : IDefinitionLoader
  {
    /// <summary>
    /// Created once by the static initializer and shared by every instance and every Accept call.
    /// The same factory object supplies the collection's context resolver and is passed to every
    /// SetResolvers call, so swapping its type changes resolution for all properties at once.
    /// </summary>
    static IResolverFactory_v2 m_factory = new DS_AS400NATIVEPropertyResolverFactory();
		/// <summary>
		/// Initialized to null and private to this class, which never assigns it again, so every
		/// SetResolvers call below passes a null parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

    /// <summary>
    /// Changes the supplied collection in place and returns nothing. It sets ContextResolver, then
    /// appends definitions in the order they appear in this method. A null collection fails at the
    /// first assignment with a NullReferenceException. Nothing here checks for names already
    /// present, so calling Accept twice on one collection repeats every Add; how repeated names are
    /// treated is up to the collection's Add.
    /// </summary>
    public void Accept(PropDefinitionCollection properties)
    {
			// The context resolver is assigned before any definition is added, so it is already on
			// the collection when the first Add runs.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Both locals start null and are replaced at the top of every block below, so no
			// builder state from one definition carries into the next.
			PropDefinition propDef = null;
			List<Attribute> propAttributes = null;
			// The type is passed as a CLR type name string, not a Type. It has to agree with the
			// converter chosen for the block and with any DefaultValue; here "System.Int32" pairs
			// with Int32Converter, and HelpKeyword sets no default at all.
			propDef = new PropDefinition("HelpKeyword", "System.Int32");
			propDef.DisplayName = @"HelpKeyword";
			propDef.Description = @"HelpKeyword";
			// The converter is named by an assembly-qualified string instead of a Type. Because it
			// is loaded by name, the version and public key token in this string must match the
			// assembly that is actually present. Both System and Jalnora converter strings follow
			// this form throughout the method.
			propDef.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 // Categories are backslash-separated paths in verbatim strings, so each backslash is
			 // literal. These first two definitions sit at the top \Datastores level, and later
			 // blocks nest under \Datastores\Access technology settings and its subcategories.
			 propDef.Category = @"\Datastores";
			// A fresh list per block keeps attributes from one definition off the next. Here it
			// stays empty, so Attributes receives an empty array rather than null.
			propAttributes = new List<Attribute>(); 
			// The arguments are the datastore key, the property's own name, the shared parent
			// resolver, the shared factory and false; every block passes false. The second string
			// repeats the PropDefinition name, so renaming a property means changing both strings
			// together.
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"HelpKeyword", m_parentResolver, m_factory, false); 
			// ToArray copies the list as it is now, so an attribute must be added to
			// propAttributes before this line to appear on the definition.
			propDef.Attributes = propAttributes.ToArray(); 
			// Add is the last step of every block, so each definition is fully configured before
			// the collection receives it.
			properties.Add(propDef);
			// DS_LAST_CHANGE is declared as System.String with StringConverter and no default, so
			// whatever it holds is treated as text at this level.
			propDef = new PropDefinition("DS_LAST_CHANGE", "System.String");
			propDef.DisplayName = @"Timestamp last change";
			propDef.Description = @"Timestamp last change";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = @"\Datastores";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"DS_LAST_CHANGE", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("ACCESS_TECHNO", "System.String");
			propDef.DisplayName = @"Access technology to set";
			propDef.Description = @"Access technology to set";
			// ACCESS_TECHNO is the first string property to use the Jalnora
			// StandardValuesConverter instead of StringConverter. Several later string settings
			// use the same converter, and most of them also set a default; JDBC_DRIVER and
			// CS_CNTDLG are the ones that do not.
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Access technology settings";
			// The default is a string because the declared type is System.String. Each
			// DefaultValue in this method is a literal of the CLR type named in its constructor,
			// and that pairing should be kept when either side changes.
			propDef.DefaultValue = @"ADONET";
			propAttributes = new List<Attribute>(); 
			// Flags are name/value pairs of strings, not typed values. OnlyDefault appears only on
			// this definition, with the value "IfReadonly".
			propDef.AddFlag(@"OnlyDefault", @"IfReadonly"); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"ACCESS_TECHNO", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_RPCPGML", "System.String");
			propDef.DisplayName = @"List of external stored procedures";
			propDef.Description = @"List of external stored procedures";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_RPCPGML", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("DTALIB", "System.String");
			propDef.DisplayName = @"Data library name";
			propDef.Description = @"Data library name";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings";
			propAttributes = new List<Attribute>(); 
			// DTALIB and PGMLIB receive the same three flags in the same order, with "true" and
			// "false" passed as strings. The middle flag has an empty value, just as
			// ShowInRequiredWizard does on USER_ID and USER_PASSWORD further down.
			propDef.AddFlag(@"Export", @"false"); 
		  propDef.AddFlag("ExcludeInRequiredWizardIfInvisible",""); 
			// ResetEnvironmentPropInNewVersion takes "true" here, while DB_URL and CS_SERVER pass
			// "whenBulk", so this flag's value is one of several strings rather than a boolean.
			propDef.AddFlag(@"ResetEnvironmentPropInNewVersion", @"true"); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"DTALIB", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("PGMLIB", "System.String");
			propDef.DisplayName = @"Programs library name";
			propDef.Description = @"Programs library name";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings";
			propAttributes = new List<Attribute>(); 
			propDef.AddFlag(@"Export", @"false"); 
		  propDef.AddFlag("ExcludeInRequiredWizardIfInvisible",""); 
			propDef.AddFlag(@"ResetEnvironmentPropInNewVersion", @"true"); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"PGMLIB", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CREATE_SAVF", "System.String");
			propDef.DisplayName = @"Create save file";
			propDef.Description = @"Create save file";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Access technology settings";
			// CREATE_SAVF and SORT_ATTRIBUTES default to the string "Yes", not a Boolean, because
			// both are declared as System.String with the standard-values converter; POOL_STARTUP
			// does the same with "No".
			propDef.DefaultValue = @"Yes";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CREATE_SAVF", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("JRN400", "System.String");
			propDef.DisplayName = @"Name of journal";
			propDef.Description = @"Name of journal";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings";
			// A plain StringConverter property can still carry a default, as JRN400 does here and
			// CS_PACKAGE400 and CS_PACKGLIB400 do later.
			propDef.DefaultValue = @"QSQJRN";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"JRN400", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("SORT_ATTRIBUTES", "System.String");
			propDef.DisplayName = @"Order attributes in file";
			propDef.Description = @"Order attributes in file";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Access technology settings";
			propDef.DefaultValue = @"Yes";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"SORT_ATTRIBUTES", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CONNECT_METHOD", "System.String");
			propDef.DisplayName = @"Connection method";
			propDef.Description = @"Connection method";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			// CONNECT_METHOD opens the Connection information subcategory. Every definition from
			// here through JDBC_DATASOURCE repeats this exact category string, so moving the group
			// means editing each copy.
			propDef.DefaultValue = @"OPSYS";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CONNECT_METHOD", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			// JDBC_DRIVER uses the standard-values converter but sets no DefaultValue, unlike
			// CONNECT_METHOD just above it.
			propDef = new PropDefinition("JDBC_DRIVER", "System.String");
			propDef.DisplayName = @"JDBC driver";
			propDef.Description = @"JDBC driver";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"JDBC_DRIVER", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("JDBC_CUSTOM_DRIVER", "System.String");
			propDef.DisplayName = @"Custom JDBC driver";
			propDef.Description = @"Custom JDBC driver";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"JDBC_CUSTOM_DRIVER", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			// JDBC_CUSTOM_URL is a Boolean with BooleanConverter and no DefaultValue, whereas
			// USE_JDBC_DATASOURCE further down sets false explicitly. DB_URL, which follows, is a
			// separate String definition.
			propDef = new PropDefinition("JDBC_CUSTOM_URL", "System.Boolean");
			propDef.DisplayName = @"Use custom JDBC URL";
			propDef.Description = @"Use custom JDBC URL";
			propDef.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"JDBC_CUSTOM_URL", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("DB_URL", "System.String");
			propDef.DisplayName = @"Custom JDBC URL";
			propDef.Description = @"Custom JDBC URL";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			// DB_URL carries "whenBulk" for ResetEnvironmentPropInNewVersion, like CS_SERVER
			// below, instead of the "true" used by DTALIB, PGMLIB, CS_DBNAME, USER_ID and
			// USER_PASSWORD.
			propDef.AddFlag(@"Export", @"false"); 
			propDef.AddFlag(@"ResetEnvironmentPropInNewVersion", @"whenBulk"); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"DB_URL", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_USETOCONNECT", "System.String");
			propDef.DisplayName = @"Connect using";
			propDef.Description = @"Connect using";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			// CS_USETOCONNECT defaults to the string "Driver". The three name properties that
			// follow, CS_DSNAME, CS_DRVNAME and CS_FLEDSNAME, are plain strings with no defaults.
			propDef.DefaultValue = @"Driver";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_USETOCONNECT", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_DSNAME", "System.String");
			propDef.DisplayName = @"Data source name";
			propDef.Description = @"Data source name";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_DSNAME", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_DRVNAME", "System.String");
			propDef.DisplayName = @"Driver name";
			propDef.Description = @"Driver name";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_DRVNAME", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_FLEDSNAME", "System.String");
			propDef.DisplayName = @"File data source name";
			propDef.Description = @"File data source name";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_FLEDSNAME", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_DBNAME", "System.String");
			propDef.DisplayName = @"Database name";
			propDef.Description = @"Database name";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			propDef.AddFlag(@"Export", @"false"); 
			// BuildAction with the value UpdateWebConfig is added only to CS_DBNAME. Its Export
			// and ResetEnvironmentPropInNewVersion flags match those on DTALIB and PGMLIB, but it
			// has no empty-valued wizard flag.
			propDef.AddFlag(@"BuildAction", @"UpdateWebConfig"); 
			propDef.AddFlag(@"ResetEnvironmentPropInNewVersion", @"true"); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_DBNAME", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_SERVER", "System.String");
			propDef.DisplayName = @"Server name";
			propDef.Description = @"Server name";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			propDef.AddFlag(@"Export", @"false"); 
			propDef.AddFlag(@"ResetEnvironmentPropInNewVersion", @"whenBulk"); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_SERVER", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_CONNECT", "System.String");
			propDef.DisplayName = @"Connect to server";
			propDef.Description = @"Connect to server";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			// CS_CONNECT is declared as a string, so its default "First" is text, shown through
			// the standard-values converter.
			propDef.DefaultValue = @"First";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_CONNECT", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_CNTDLG", "System.String");
			propDef.DisplayName = @"Show connection dialog in WinForms";
			propDef.Description = @"Show connection dialog in WinForms";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			// The DisplayName flag repeats the text already set on the DisplayName property, so
			// changing the label means updating both strings. OS400_VERSION below does the same.
			propDef.AddFlag(@"DisplayName", @"Show connection dialog in WinForms"); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_CNTDLG", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("USER_ID", "System.String");
			propDef.DisplayName = @"User id";
			propDef.Description = @"User id";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
		  // ShowInRequiredWizard is added with an empty value to both USER_ID and USER_PASSWORD.
		  // Both also get Export "false" and ResetEnvironmentPropInNewVersion "true" in the same
		  // order.
		  propDef.AddFlag("ShowInRequiredWizard",""); 
			propDef.AddFlag(@"Export", @"false"); 
			propDef.AddFlag(@"ResetEnvironmentPropInNewVersion", @"true"); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"USER_ID", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("USER_PASSWORD", "System.String");
			propDef.DisplayName = @"User password";
			propDef.Description = @"User password";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			// USER_PASSWORD is the only definition that puts an attribute in its list. It is added
			// before the ToArray call below, so IsPasswordAttribute ends up in this definition's
			// Attributes, while every other definition gets an empty array.
			propAttributes.Add(new Jalnora.Common.Properties.IsPasswordAttribute()); 
		  propDef.AddFlag("ShowInRequiredWizard",""); 
			propDef.AddFlag(@"Export", @"false"); 
			propDef.AddFlag(@"ResetEnvironmentPropInNewVersion", @"true"); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"USER_PASSWORD", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("DS_DBMS_ADDINFO", "System.String");
			propDef.DisplayName = @"Additional connection string attributes";
			propDef.Description = @"Additional connection string attributes";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"DS_DBMS_ADDINFO", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("USE_JDBC_DATASOURCE", "System.Boolean");
			propDef.DisplayName = @"Use datasource for web based applications";
			propDef.Description = @"Use datasource for web based applications";
			propDef.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			// The false literal is a bool, matching the System.Boolean type and BooleanConverter;
			// writing "false" as a string would not match the declared type.
			propDef.DefaultValue = false;
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"USE_JDBC_DATASOURCE", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("JDBC_DATASOURCE", "System.String");
			propDef.DisplayName = @"JDBC datasource";
			propDef.Description = @"JDBC datasource";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Connection information";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"JDBC_DATASOURCE", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("PoolRWEnabled", "System.Boolean");
			propDef.DisplayName = @"Enable connection pooling";
			propDef.Description = @"Enable connection pooling";
			propDef.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 // PoolRWEnabled starts the Server connection pooling subcategory, which every pooling
			 // definition through RecycleRWMin shares.
			 propDef.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// Defaults in this group follow each declared type. PoolRWEnabled, UnlimitedRWPool and
			// RecycleRW take bool true, POOLSIZE_RW takes int 10 and RecycleRWMin int 30, while
			// POOL_STARTUP and RecycleRWType take strings.
			propDef.DefaultValue = true;
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"PoolRWEnabled", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("UnlimitedRWPool", "System.Boolean");
			propDef.DisplayName = @"Unlimited size";
			propDef.Description = @"Unlimited size";
			propDef.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Server connection pooling";
			propDef.DefaultValue = true;
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"UnlimitedRWPool", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("POOLSIZE_RW", "System.Int32");
			propDef.DisplayName = @"Size";
			propDef.Description = @"Size";
			propDef.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Server connection pooling";
			propDef.DefaultValue = 10;
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"POOLSIZE_RW", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("POOL_STARTUP", "System.String");
			propDef.DisplayName = @"Create all pool connections at startup";
			propDef.Description = @"Create all pool connections at startup";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Access technology settings\Server connection pooling";
			propDef.DefaultValue = @"No";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"POOL_STARTUP", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("RecycleRW", "System.Boolean");
			propDef.DisplayName = @"Recycle pool connections";
			propDef.Description = @"Recycle pool connections";
			propDef.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Server connection pooling";
			propDef.DefaultValue = true;
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"RecycleRW", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("RecycleRWType", "System.String");
			propDef.DisplayName = @"Recycle type";
			propDef.Description = @"Recycle type";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Access technology settings\Server connection pooling";
			// RecycleRWType is declared as System.String, so its default is the string "1", not
			// the integer 1. Changing the declared type would require changing this literal too.
			propDef.DefaultValue = @"1";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"RecycleRWType", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("RecycleRWMin", "System.Int32");
			propDef.DisplayName = @"Recycle time (minutes)";
			propDef.Description = @"Recycle time (minutes)";
			propDef.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Access technology settings\Server connection pooling";
			propDef.DefaultValue = 30;
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"RecycleRWMin", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_LIBL400", "System.String");
			propDef.DisplayName = @"Library list";
			propDef.Description = @"Library list";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 // CS_LIBL400 begins the Database information category, which every remaining
			 // definition to the end of the method shares.
			 propDef.Category = @"\Datastores\Database information";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_LIBL400", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("OS400_VERSION", "System.String");
			propDef.DisplayName = @"OS for iSeries version";
			propDef.Description = @"OS for iSeries version";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Database information";
			// OS400_VERSION is a string choice with the default "V5R4", set through the
			// standard-values converter like the other defaulted choice settings.
			propDef.DefaultValue = @"V5R4";
			propAttributes = new List<Attribute>(); 
			propDef.AddFlag("DisplayName",@"OS for iSeries version"); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"OS400_VERSION", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_PACKAGE400", "System.String");
			propDef.DisplayName = @"SQL package name";
			propDef.Description = @"SQL package name";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Database information";
			propDef.DefaultValue = @"gxjava";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_PACKAGE400", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("CS_PACKGLIB400", "System.String");
			propDef.DisplayName = @"SQL package library";
			propDef.Description = @"SQL package library";
			propDef.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Database information";
			propDef.DefaultValue = @"QGPL";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"CS_PACKGLIB400", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("ISOLATION_LEVEL", "System.String");
			propDef.DisplayName = @"Isolation level";
			propDef.Description = @"Isolation level";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Database information";
			// ISOLATION_LEVEL is declared as a string, so its default is the text "CR" rather than
			// a framework isolation-level enum value.
			propDef.DefaultValue = @"CR";
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"ISOLATION_LEVEL", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("WAIT_RECORD", "System.Int32");
			propDef.DisplayName = @"Lock time-out (seconds)";
			propDef.Description = @"Lock time-out (seconds)";
			propDef.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Database information";
			// WAIT_RECORD and LOCK_RETRY are Int32 definitions with int defaults 0 and 10. The 0
			// here is an int literal, not a string, which keeps it in line with Int32Converter.
			propDef.DefaultValue = 0;
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"WAIT_RECORD", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("LOCK_RETRY", "System.Int32");
			propDef.DisplayName = @"Lock retry count";
			propDef.Description = @"Lock retry count";
			propDef.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			 propDef.Category = @"\Datastores\Database information";
			propDef.DefaultValue = 10;
			propAttributes = new List<Attribute>(); 
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"LOCK_RETRY", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
			propDef = new PropDefinition("DB2400_DATE_DATATYPE", "System.String");
			propDef.DisplayName = @"Date data type definition";
			// This is the only definition whose Description differs from its DisplayName; every
			// other block passes identical text for both.
			propDef.Description = @"Sets the DBMS data type to use for EldeRen' Date data type";
			propDef.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			 propDef.Category = @"\Datastores\Database information";
			propDef.DefaultValue = @"Character";
			propAttributes = new List<Attribute>(); 
			// The last block keeps the same step order as all the others, so a definition appended
			// after it should likewise set resolvers and attributes before calling Add.
			propDef.Resolvers.SetResolvers(@"DS_AS400NATIVE", @"DB2400_DATE_DATATYPE", m_parentResolver, m_factory, false); 
			propDef.Attributes = propAttributes.ToArray(); 
			properties.Add(propDef);
    }
  }
}
