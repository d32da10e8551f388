/*
 * Registers the property definitions for the DS_DB2400 datastore with a caller-supplied
 * collection, so that whatever shows or edits that collection knows each property's name, type,
 * label, category path, converter and default. Accept first attaches a context resolver from the
 * shared factory, then builds one PropDefinition after another, always in the same order: create
 * it with a name and CLR type name, set its display text, converter, category and optional
 * default, add any flags, wire its resolvers, freeze its attribute list into an array, and add it.
 * Every property shares the same static factory and the same null parent resolver.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Linq;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader. It keeps no per-instance state: both fields are static, so
	/// every instance, and every Accept call on any instance, works through the same factory object
	/// and the same parent-resolver value.
	/// </summary>
	public sealed class DS_DB2400DefinitionLoader : Jalnora.Common.Properties.IDefinitionLoader
	{
		/// <summary>
		/// Built once, when the type is first initialized, and shared by all instances and all
		/// calls. It is declared as IResolverFactory_v2 but is cast to IResolverFactory wherever it
		/// is used. That cast is checked only at run time, so the factory class must keep
		/// implementing both interfaces. If the factory's constructor throws here, the type fails
		/// to initialize and no instance of this loader can be used.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DS_DB2400PropertyResolverFactory();
		/// <summary>
		/// Never assigned anywhere in this class, so every SetResolvers call below receives null as
		/// the parent resolver.
		/// </summary>
		static Jalnora.Common.Properties.IParentResolver m_parentResolver = null;

		/// <summary>
		/// Fills the given collection with the DS_DB2400 property definitions and returns nothing.
		/// It reads nothing from the collection before writing, so a null argument fails at the
		/// first line. Running it twice on the same collection calls Add twice for each name. How
		/// duplicates are handled depends on PropDefinitionCollection, not on this method.
		/// </summary>
		public void Accept(Jalnora.Common.Properties.PropDefinitionCollection properties)
		{
			// Set before any property is added, so the collection has its context resolver in
			// place before Add runs for the first definition.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			// One variable is reused for every definition. Each block below replaces it with a new
			// PropDefinition before touching it, so settings never carry over from the previous
			// property.
			PropDefinition prop;

			// The second argument is an assembly-qualified-style CLR type name passed as a plain
			// string. The compiler does not check it, so a misspelling surfaces only when
			// something resolves the name.
			prop = new PropDefinition( "HelpKeyword", "System.Int32");
			prop.DisplayName = (@"HelpKeyword");
			prop.Description = (@"HelpKeyword");
			// The converter is also named by a string rather than a Type object. A property
			// declared as System.Int32 is paired with Int32Converter, a System.Boolean with
			// BooleanConverter, and a System.String with either StringConverter or the library's
			// StandardValuesConverter.
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Categories are verbatim strings, so each backslash is a literal character and not an
			// escape. Every category in this method begins with \Datastores, and the deeper paths
			// add further backslash-separated segments beneath it.
			prop.Category = (@"\Datastores");

			// This list is where attributes for the current property collect. A fresh list is
			// created for every property, so an attribute added for one definition cannot show up
			// on another.
			var attribs = new System.Collections.Generic.List<Attribute>();

			// Arguments, in order: the class key, the property's own name, the shared parent
			// resolver (null), the factory cast to IResolverFactory, and false. Every block in
			// this method passes "DS_DB2400" and the same name it gave the PropDefinition
			// constructor, for example "REORG_GEN" and "REORG_GEN". A new property should follow
			// that pattern.
			prop.Resolvers.SetResolvers( "DS_DB2400", "HelpKeyword", m_parentResolver,(IResolverFactory) m_factory, false);
			// ToArray copies the list into a new array. Most properties add nothing, so they get
			// an empty array rather than null.
			prop.Attributes=(attribs.ToArray());
			// Added only after resolvers and attributes are set, so the collection never receives
			// a half-built definition. Add calls happen in source order.
			properties.Add(prop);

			// The same steps as above are repeated for each remaining property. Only the name,
			// type, texts, converter, category, default and flags change from block to block.
			prop = new PropDefinition( "REORG_GEN", "System.Int32");
			prop.DisplayName = (@"Reorganization generator");
			prop.Description = (@"Reorganization generator");
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores");
			// A boxed int, which matches the System.Int32 type declared above. Each default in
			// this method is a literal of the property's declared type: int, bool, or string.
			prop.DefaultValue=(8);

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "REORG_GEN", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			prop = new PropDefinition( "MAIN_DS", "System.Boolean");
			prop.DisplayName = (@"Main datastore");
			prop.Description = (@"Main datastore");
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores");
			prop.DefaultValue=(true);

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "MAIN_DS", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// Declared as a string, with StringConverter and no DefaultValue set, so no default is
			// assigned here.
			prop = new PropDefinition( "DS_LAST_CHANGE", "System.String");
			prop.DisplayName = (@"Timestamp last change");
			prop.Description = (@"Timestamp last change");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "DS_LAST_CHANGE", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The first property placed under the Access technology settings sub-category. Every
			// property from here to CS_RPCPGML, DTALIB and the rest of this group shares that
			// category path.
			prop = new PropDefinition( "ACCESS_TECHNO", "System.String");
			prop.DisplayName = (@"Access technology to set");
			prop.Description = (@"Access technology to set");
			// StandardValuesConverter is named together with its own assembly details from the
			// Jalnora.Common.Properties library, unlike the System converters. It is used for
			// string properties in this method.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings");
			// The default is given as a string because ACCESS_TECHNO is declared System.String.
			prop.DefaultValue=(@"ADONET");

			attribs = new System.Collections.Generic.List<Attribute>();

			// Flags are string name/value pairs. This is the only property in the method that gets
			// the OnlyDefault flag, with the value "IfReadonly".
			prop.AddFlag("OnlyDefault","IfReadonly");

			prop.Resolvers.SetResolvers( "DS_DB2400", "ACCESS_TECHNO", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A plain string property: StringConverter, no default and no flags, so it passes only
			// through the common steps.
			prop = new PropDefinition( "CS_RPCPGML", "System.String");
			prop.DisplayName = (@"List of external stored procedures");
			prop.Description = (@"List of external stored procedures");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_RPCPGML", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// DTALIB and PGMLIB carry an identical set of three flags, added in the same order.
			prop = new PropDefinition( "DTALIB", "System.String");
			prop.DisplayName = (@"Data library name");
			prop.Description = (@"Data library name");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings");

			attribs = new System.Collections.Generic.List<Attribute>();

			// Export is set to "false" on seven properties in this method: DTALIB, PGMLIB, DB_URL,
			// CS_DBNAME, CS_SERVER, USER_ID and USER_PASSWORD.
			prop.AddFlag("Export",@"false");
			// Added with an empty string as its value. Only DTALIB and PGMLIB receive this flag.
			prop.AddFlag("ExcludeInRequiredWizardIfInvisible",@"");
			// ResetEnvironmentPropInNewVersion takes the value "true" here and for PGMLIB,
			// CS_DBNAME, USER_ID and USER_PASSWORD. DB_URL and CS_SERVER use "whenBulk" instead.
			prop.AddFlag("ResetEnvironmentPropInNewVersion",@"true");

			prop.Resolvers.SetResolvers( "DS_DB2400", "DTALIB", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// Mirrors DTALIB in type, converter, category and flags; only the name and texts
			// differ.
			prop = new PropDefinition( "PGMLIB", "System.String");
			prop.DisplayName = (@"Programs library name");
			prop.Description = (@"Programs library name");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.AddFlag("Export",@"false");
			prop.AddFlag("ExcludeInRequiredWizardIfInvisible",@"");
			prop.AddFlag("ResetEnvironmentPropInNewVersion",@"true");

			prop.Resolvers.SetResolvers( "DS_DB2400", "PGMLIB", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// Declared as a string with a "Yes" default rather than as a System.Boolean. Its
			// values therefore go through StandardValuesConverter instead of BooleanConverter.
			// SORT_ATTRIBUTES and DCL_REF_INT_DB follow the same pattern.
			prop = new PropDefinition( "CREATE_SAVF", "System.String");
			prop.DisplayName = (@"Create save file");
			prop.Description = (@"Create save file");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings");
			prop.DefaultValue=(@"Yes");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CREATE_SAVF", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A free-text string with a default value. It uses StringConverter rather than
			// StandardValuesConverter.
			prop = new PropDefinition( "JRN400", "System.String");
			prop.DisplayName = (@"Name of journal");
			prop.Description = (@"Name of journal");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings");
			prop.DefaultValue=(@"QSQJRN");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "JRN400", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// Same shape as CREATE_SAVF: a string property, StandardValuesConverter, default
			// "Yes".
			prop = new PropDefinition( "SORT_ATTRIBUTES", "System.String");
			prop.DisplayName = (@"Order attributes in file");
			prop.Description = (@"Order attributes in file");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings");
			prop.DefaultValue=(@"Yes");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "SORT_ATTRIBUTES", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The first property in the Connection information sub-category. Every property from
			// here through DS_READ_REPLICA sits in that same category path.
			prop = new PropDefinition( "CONNECT_METHOD", "System.String");
			prop.DisplayName = (@"Connection method");
			prop.Description = (@"Connection method");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");
			prop.DefaultValue=(@"OPSYS");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CONNECT_METHOD", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A StandardValuesConverter property that, unlike most others using that converter,
			// sets no DefaultValue.
			prop = new PropDefinition( "JDBC_DRIVER", "System.String");
			prop.DisplayName = (@"JDBC driver");
			prop.Description = (@"JDBC driver");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "JDBC_DRIVER", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The display text contains a dot and a space, while the property name uses an
			// underscore.
			prop = new PropDefinition( "ADONET_DRIVER", "System.String");
			prop.DisplayName = (@"ADO.NET provider");
			prop.Description = (@"ADO.NET provider");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			// The DisplayName flag repeats the DisplayName property's text exactly. The same
			// pairing appears on CS_CNTDLG and OS400_VERSION, so a label change on any of those
			// three has to be made in both places.
			prop.AddFlag("DisplayName",@"ADO.NET provider");

			prop.Resolvers.SetResolvers( "DS_DB2400", "ADONET_DRIVER", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A free-text string property with no default and no flags.
			prop = new PropDefinition( "JDBC_CUSTOM_DRIVER", "System.String");
			prop.DisplayName = (@"Custom JDBC driver");
			prop.Description = (@"Custom JDBC driver");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "JDBC_CUSTOM_DRIVER", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A boolean with BooleanConverter but no DefaultValue, unlike MAIN_DS and the pooling
			// booleans, which set one.
			prop = new PropDefinition( "JDBC_CUSTOM_URL", "System.Boolean");
			prop.DisplayName = (@"Use custom JDBC URL");
			prop.Description = (@"Use custom JDBC URL");
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "JDBC_CUSTOM_URL", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The display text for this string property is "Custom JDBC URL". It differs from the
			// boolean at JDBC_CUSTOM_URL, whose label adds "Use".
			prop = new PropDefinition( "DB_URL", "System.String");
			prop.DisplayName = (@"Custom JDBC URL");
			prop.Description = (@"Custom JDBC URL");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			// Both of this property's flags also appear on CS_SERVER with the same values.
			prop.AddFlag("Export",@"false");
			// "whenBulk" is a literal string value. It is not checked against the "true" values
			// that other properties use for this same flag.
			prop.AddFlag("ResetEnvironmentPropInNewVersion",@"whenBulk");

			prop.Resolvers.SetResolvers( "DS_DB2400", "DB_URL", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A StandardValuesConverter string with default "Driver". The three string properties
			// that follow it are plain free-text fields.
			prop = new PropDefinition( "CS_USETOCONNECT", "System.String");
			prop.DisplayName = (@"Connect using");
			prop.Description = (@"Connect using");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");
			prop.DefaultValue=(@"Driver");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_USETOCONNECT", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// CS_DSNAME, CS_DRVNAME, CS_FLEDSNAME and CS_CATALOG share an identical shape: string
			// type, StringConverter, Connection information category, and no default or flags.
			prop = new PropDefinition( "CS_DSNAME", "System.String");
			prop.DisplayName = (@"Data source name");
			prop.Description = (@"Data source name");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_DSNAME", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			prop = new PropDefinition( "CS_DRVNAME", "System.String");
			prop.DisplayName = (@"Driver name");
			prop.Description = (@"Driver name");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_DRVNAME", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// Same shape as CS_DSNAME above; only the name and texts change.
			prop = new PropDefinition( "CS_FLEDSNAME", "System.String");
			prop.DisplayName = (@"File data source name");
			prop.Description = (@"File data source name");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_FLEDSNAME", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The last of that group of four plain string properties.
			prop = new PropDefinition( "CS_CATALOG", "System.String");
			prop.DisplayName = (@"Initial catalog");
			prop.Description = (@"Initial catalog");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_CATALOG", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// Carries three flags: Export, BuildAction and ResetEnvironmentPropInNewVersion.
			prop = new PropDefinition( "CS_DBNAME", "System.String");
			prop.DisplayName = (@"Database name");
			prop.Description = (@"Database name");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			// The flags are added in the order Export, BuildAction, Reset. That differs from
			// DTALIB's order, where the second flag is a different one.
			prop.AddFlag("Export",@"false");
			// One of the two BuildAction flags in the method. The other is on DS_READ_REPLICA with
			// the value "Build All".
			prop.AddFlag("BuildAction",@"UpdateWebConfig");
			prop.AddFlag("ResetEnvironmentPropInNewVersion",@"true");

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_DBNAME", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// Shares both of its flags, with the same values, with DB_URL.
			prop = new PropDefinition( "CS_SERVER", "System.String");
			prop.DisplayName = (@"Server name");
			prop.Description = (@"Server name");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			// Export "false" again, paired with the "whenBulk" reset value instead of "true".
			prop.AddFlag("Export",@"false");
			prop.AddFlag("ResetEnvironmentPropInNewVersion",@"whenBulk");

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_SERVER", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A StandardValuesConverter string property whose default is "First".
			prop = new PropDefinition( "CS_CONNECT", "System.String");
			prop.DisplayName = (@"Connect to server");
			prop.Description = (@"Connect to server");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");
			prop.DefaultValue=(@"First");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_CONNECT", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// No DefaultValue is set. Its only flag repeats the display text.
			prop = new PropDefinition( "CS_CNTDLG", "System.String");
			prop.DisplayName = (@"Show connection dialog in WinForms");
			prop.Description = (@"Show connection dialog in WinForms");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			// Must match the DisplayName set above for the two to stay in step.
			prop.AddFlag("DisplayName",@"Show connection dialog in WinForms");

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_CNTDLG", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The only properties in the method that get the ShowInRequiredWizard flag are this
			// one and USER_PASSWORD.
			prop = new PropDefinition( "USER_ID", "System.String");
			prop.DisplayName = (@"User id");
			prop.Description = (@"User id");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			// Added with an empty string value, like ExcludeInRequiredWizardIfInvisible on DTALIB
			// and PGMLIB.
			prop.AddFlag("ShowInRequiredWizard",@"");
			prop.AddFlag("Export",@"false");
			prop.AddFlag("ResetEnvironmentPropInNewVersion",@"true");

			prop.Resolvers.SetResolvers( "DS_DB2400", "USER_ID", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The same flags as USER_ID, added in the same order, plus one attribute.
			prop = new PropDefinition( "USER_PASSWORD", "System.String");
			prop.DisplayName = (@"User password");
			prop.Description = (@"User password");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			// The only place in Accept where an attribute is added to the list. As a result,
			// USER_PASSWORD is the only property whose Attributes array is not empty.
			attribs.Add(new Jalnora.Common.Properties.IsPasswordAttribute());
			prop.AddFlag("ShowInRequiredWizard",@"");
			prop.AddFlag("Export",@"false");
			prop.AddFlag("ResetEnvironmentPropInNewVersion",@"true");

			prop.Resolvers.SetResolvers( "DS_DB2400", "USER_PASSWORD", m_parentResolver,(IResolverFactory) m_factory, false);
			// Converts the list into a one-element array holding the IsPasswordAttribute added
			// above.
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A free-text string in the Connection information category, with no default or flags.
			prop = new PropDefinition( "DS_DBMS_ADDINFO", "System.String");
			prop.DisplayName = (@"Additional connection string attributes");
			prop.Description = (@"Additional connection string attributes");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "DS_DBMS_ADDINFO", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A boolean with an explicit false default. It is paired with the string
			// JDBC_DATASOURCE that follows.
			prop = new PropDefinition( "USE_JDBC_DATASOURCE", "System.Boolean");
			prop.DisplayName = (@"Use datasource for web based applications");
			prop.Description = (@"Use datasource for web based applications");
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");
			prop.DefaultValue=(false);

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "USE_JDBC_DATASOURCE", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A plain string property. Nothing here links its value to USE_JDBC_DATASOURCE; any
			// dependency between the two lives outside this method.
			prop = new PropDefinition( "JDBC_DATASOURCE", "System.String");
			prop.DisplayName = (@"JDBC datasource");
			prop.Description = (@"JDBC datasource");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "JDBC_DATASOURCE", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The only property in this method whose Description is much longer than its
			// DisplayName. DB2400_DATE_DATATYPE is the only other one where the two texts differ.
			prop = new PropDefinition( "DS_READ_REPLICA", "System.String");
			prop.DisplayName = (@"Read Replica");
			prop.Description = (@"A read replica is a secondary copy of a database that is kept in sync with the primary database and can be used to offload read operations from the primary database. This allows for scalability and improved performance, as read operations can be executed on the read replica instead of the primary database, reducing the load on the primary database and improving response times for read operations.");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings\Connection information");
			prop.DefaultValue=(@"No");

			attribs = new System.Collections.Generic.List<Attribute>();

			// The value "Build All" contains a space and is passed as a literal string.
			prop.AddFlag("BuildAction",@"Build All");

			prop.Resolvers.SetResolvers( "DS_DB2400", "DS_READ_REPLICA", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The first property under the Server connection pooling sub-category. The next six
			// properties, through RecycleRWMin, share that category path.
			prop = new PropDefinition( "PoolRWEnabled", "System.Boolean");
			prop.DisplayName = (@"Enable connection pooling");
			prop.Description = (@"Enable connection pooling");
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Server connection pooling");
			prop.DefaultValue=(true);

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "PoolRWEnabled", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A boolean that defaults to true, just as PoolRWEnabled does.
			prop = new PropDefinition( "UnlimitedRWPool", "System.Boolean");
			prop.DisplayName = (@"Unlimited size");
			prop.Description = (@"Unlimited size");
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Server connection pooling");
			prop.DefaultValue=(true);

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "UnlimitedRWPool", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// An integer default of 10. It is stored independently of UnlimitedRWPool; this method
			// does not connect the two values.
			prop = new PropDefinition( "POOLSIZE_RW", "System.Int32");
			prop.DisplayName = (@"Size");
			prop.Description = (@"Size");
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Server connection pooling");
			prop.DefaultValue=(10);

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "POOLSIZE_RW", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A StandardValuesConverter string that defaults to "No", the same default used by
			// DS_READ_REPLICA and COMMENT_ON.
			prop = new PropDefinition( "POOL_STARTUP", "System.String");
			prop.DisplayName = (@"Create all pool connections at startup");
			prop.Description = (@"Create all pool connections at startup");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings\Server connection pooling");
			prop.DefaultValue=(@"No");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "POOL_STARTUP", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A boolean with default true. RecycleRWType and RecycleRWMin follow it.
			prop = new PropDefinition( "RecycleRW", "System.Boolean");
			prop.DisplayName = (@"Recycle pool connections");
			prop.Description = (@"Recycle pool connections");
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Server connection pooling");
			prop.DefaultValue=(true);

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "RecycleRW", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A string property even though its default looks numeric.
			prop = new PropDefinition( "RecycleRWType", "System.String");
			prop.DisplayName = (@"Recycle type");
			prop.Description = (@"Recycle type");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Access technology settings\Server connection pooling");
			// Stored as the string "1", not the integer 1, because the property's declared type is
			// System.String.
			prop.DefaultValue=(@"1");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "RecycleRWType", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// An integer with default 30. According to its display text, the value is in minutes.
			prop = new PropDefinition( "RecycleRWMin", "System.Int32");
			prop.DisplayName = (@"Recycle time (minutes)");
			prop.Description = (@"Recycle time (minutes)");
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Access technology settings\Server connection pooling");
			prop.DefaultValue=(30);

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "RecycleRWMin", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The first property in the Creation/Reorganization information category. The next two
			// properties share it.
			prop = new PropDefinition( "PRIMARY_KEY_TYPE", "System.String");
			prop.DisplayName = (@"Primary key definition");
			prop.Description = (@"Primary key definition");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Creation/Reorganization information");
			prop.DefaultValue=(@"PK");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "PRIMARY_KEY_TYPE", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A string property with default "Yes", like CREATE_SAVF and SORT_ATTRIBUTES.
			prop = new PropDefinition( "DCL_REF_INT_DB", "System.String");
			prop.DisplayName = (@"Declare referential integrity");
			prop.Description = (@"Declare referential integrity");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Creation/Reorganization information");
			prop.DefaultValue=(@"Yes");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "DCL_REF_INT_DB", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A StandardValuesConverter string that defaults to "No".
			prop = new PropDefinition( "COMMENT_ON", "System.String");
			prop.DisplayName = (@"Generate COMMENT ON statements");
			prop.Description = (@"Generate COMMENT ON statements");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Creation/Reorganization information");
			prop.DefaultValue=(@"No");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "COMMENT_ON", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The first property in the Database information category. Every remaining property in
			// this method sits in that category.
			prop = new PropDefinition( "CS_LIBL400", "System.String");
			prop.DisplayName = (@"Library list");
			prop.Description = (@"Library list");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Database information");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_LIBL400", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// One of three properties with a DisplayName flag that repeats its display text.
			prop = new PropDefinition( "OS400_VERSION", "System.String");
			prop.DisplayName = (@"OS for iSeries version");
			prop.Description = (@"OS for iSeries version");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Database information");
			prop.DefaultValue=(@"V5R4");

			attribs = new System.Collections.Generic.List<Attribute>();

			// This flag text has to be kept equal to the DisplayName set at the top of this block.
			prop.AddFlag("DisplayName",@"OS for iSeries version");

			prop.Resolvers.SetResolvers( "DS_DB2400", "OS400_VERSION", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A free-text string with a non-empty default, handled with StringConverter like
			// JRN400.
			prop = new PropDefinition( "CS_PACKAGE400", "System.String");
			prop.DisplayName = (@"SQL package name");
			prop.Description = (@"SQL package name");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Database information");
			prop.DefaultValue=(@"gxjava");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_PACKAGE400", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// Same shape as CS_PACKAGE400: StringConverter and a string default.
			prop = new PropDefinition( "CS_PACKGLIB400", "System.String");
			prop.DisplayName = (@"SQL package library");
			prop.Description = (@"SQL package library");
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = (@"\Datastores\Database information");
			prop.DefaultValue=(@"QGPL");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "CS_PACKGLIB400", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// A StandardValuesConverter string property whose default is "CR".
			prop = new PropDefinition( "ISOLATION_LEVEL", "System.String");
			prop.DisplayName = (@"Isolation level");
			prop.Description = (@"Isolation level");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Database information");
			prop.DefaultValue=(@"CR");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "ISOLATION_LEVEL", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			properties.Add(prop);

			// The last definition added. Its Description is longer than its DisplayName.
			prop = new PropDefinition( "DB2400_DATE_DATATYPE", "System.String");
			prop.DisplayName = (@"Date data type definition");
			prop.Description = (@"Sets the DBMS data type to use for EldeRen' Date data type");
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = (@"\Datastores\Database information");
			prop.DefaultValue=(@"Character");

			attribs = new System.Collections.Generic.List<Attribute>();

			prop.Resolvers.SetResolvers( "DS_DB2400", "DB2400_DATE_DATATYPE", m_parentResolver,(IResolverFactory) m_factory, false);
			prop.Attributes=(attribs.ToArray());
			// The final Add. After this call the collection holds every DS_DB2400 definition this
			// method builds, added in the order they appear here.
			properties.Add(prop);
		}
	}
}
