/*
 * Registers a fixed list of ANDROID platform property definitions into a caller-supplied
 * PropDefinitionCollection. Accept first installs the context resolver obtained from the class's
 * static factory. It then builds each PropDefinition in turn (name and value type, display text,
 * converter, category path, optional default, flags, resolvers and attributes) and adds it to the
 * collection. Every definition is wired to the same static factory and the same static parent
 * resolver under the "ANDROID" key, so all loader instances share that state. The collection
 * receives the definitions in the order they appear in the method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state, because everything Accept uses is static. Creating several loaders
	/// therefore yields identical definitions from each.
	/// </summary>
	public sealed class ANDROIDDefinitionLoader : IDefinitionLoader
	{
		#region IDefinitionLoader Members
		/// <summary>
		/// One factory serves every property and also supplies the collection's context resolver.
		/// It is typed as IResolverFactory_v2, but Accept casts it to IResolverFactory, so a
		/// replacement factory must implement both interfaces or the cast throws
		/// InvalidCastException.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new ANDROIDPropertyResolverFactory();
		/// <summary>
		/// Passed unchanged to every SetResolvers call. Nothing in this class assigns it, so it
		/// stays null for each property.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Each call creates new definition objects and adds them. Nothing here checks whether the
		/// collection already holds a definition of the same name.
		/// </summary>
		public void Accept(Jalnora.Common.Properties.PropDefinitionCollection properties)
		{
			// Set before any definition is built, using the same factory instance that each
			// property later receives through SetResolvers.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();

			// One variable is reused for every definition. Each block must start with a new
			// PropDefinition before setting fields; otherwise the setters would change the
			// definition that was already added.
			PropDefinition p;
			// The value type is passed as the CLR full name string, here "System.Boolean", and the
			// converter set below is chosen to match it.
			p = new PropDefinition("MAIN_GEN", typeof(System.Boolean).FullName);
			p.DisplayName = "Main generator";
			p.Description = "Main generator";
			// Converters are stored as assembly-qualified names, so the converter type can be
			// located from the string alone.
			p.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			// "\\" is a C# escape, so the stored category is \ANDROID. Deeper categories below,
			// such as "\\ANDROID\\General", become \ANDROID\General.
			p.Category = "\\ANDROID";
			// The cast keeps the boxed default a Boolean, which matches the declared value type.
			p.DefaultValue = (Boolean) true;
			// Stays empty, so ToArray below yields a zero-length array. Attribute objects added to
			// this list before ToArray would become the property's attributes.
			List<Attribute> attrs_MAIN_GEN = new List<Attribute>();
			// The second argument repeats the property name given to the constructor, so rename
			// both together. The platform key "ANDROID" and the final false are the same for every
			// property in this method.
			p.Resolvers.SetResolvers("ANDROID", "MAIN_GEN", m_parentResolver, m_factory, false);
			p.Attributes = attrs_MAIN_GEN.ToArray();
			properties.Add(p);

			// Unlike MAIN_GEN, this Int32 property gets no DefaultValue; HelpKeyword below is
			// handled the same way.
			p = new PropDefinition("MAIN_DBMS", typeof(System.Int32).FullName);
			p.DisplayName = "Main DBMS";
			p.Description = "Main DBMS";
			p.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			p.Category = "\\ANDROID";
			List<Attribute> attrs_MAIN_DBMS = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "MAIN_DBMS", m_parentResolver, m_factory, false);
			p.Attributes = attrs_MAIN_DBMS.ToArray();
			properties.Add(p);

			p = new PropDefinition("IS_WEB_GEN", typeof(System.Boolean).FullName);
			p.DisplayName = "Is web generator";
			p.Description = "Is web generator";
			p.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID";
			p.DefaultValue = (Boolean) true;
			List<Attribute> attrs_IS_WEB_GEN = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "IS_WEB_GEN", m_parentResolver, m_factory, false);
			p.Attributes = attrs_IS_WEB_GEN.ToArray();
			properties.Add(p);

			p = new PropDefinition("HelpKeyword", typeof(System.Int32).FullName);
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";
			p.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			p.Category = "\\ANDROID";
			List<Attribute> attrs_HelpKeyword = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "HelpKeyword", m_parentResolver, m_factory, false);
			p.Attributes = attrs_HelpKeyword.ToArray();
			properties.Add(p);

			// No default is set here, and the definition is flagged OnlyDefault. Flags are
			// name/value string pairs, and this one passes an empty value.
			p = new PropDefinition("SD_GENERATOR_ENABLED", typeof(System.Boolean).FullName);
			p.DisplayName = "Generator Enabled";
			p.Description = "True when the platform is enabled in SmartDevice generator";
			p.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID";
			List<Attribute> attrs_SD_GENERATOR_ENABLED = new List<Attribute>();
			p.AddFlag("OnlyDefault", "");
			p.Resolvers.SetResolvers("ANDROID", "SD_GENERATOR_ENABLED", m_parentResolver, m_factory, false);
			p.Attributes = attrs_SD_GENERATOR_ENABLED.ToArray();
			properties.Add(p);

			// A plain string with StringConverter and no default, flagged ModuleExport; it is the
			// first entry in the \ANDROID\General category.
			p = new PropDefinition("PACKAGE", typeof(System.String).FullName);
			p.DisplayName = "Java package name";
			p.Description = "Lets the generator know in which Java package it must generate the programs";
			p.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\General";
			List<Attribute> attrs_PACKAGE = new List<Attribute>();
			p.AddFlag("ModuleExport", "");
			p.Resolvers.SetResolvers("ANDROID", "PACKAGE", m_parentResolver, m_factory, false);
			p.Attributes = attrs_PACKAGE.ToArray();
			properties.Add(p);

			// A string value shown through StandardValuesConverter. Its default is "Y", while
			// COMMITMENT and INITIALIZE_NEW below use "Yes".
			p = new PropDefinition("DECIMAL_MATH", typeof(System.String).FullName);
			p.DisplayName = "Use decimal arithmetic";
			p.Description = "Use decimal arithmetic";
			p.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\General";
			p.DefaultValue = "Y";
			List<Attribute> attrs_DECIMAL_MATH = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "DECIMAL_MATH", m_parentResolver, m_factory, false);
			p.Attributes = attrs_DECIMAL_MATH.ToArray();
			properties.Add(p);

			p = new PropDefinition("COMMITMENT", typeof(System.String).FullName);
			p.DisplayName = "Transactional integrity";
			p.Description = "Transactional integrity";
			p.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\Data Access Information";
			p.DefaultValue = "Yes";
			List<Attribute> attrs_COMMITMENT = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "COMMITMENT", m_parentResolver, m_factory, false);
			p.Attributes = attrs_COMMITMENT.ToArray();
			properties.Add(p);

			p = new PropDefinition("INITIALIZE_NEW", typeof(System.String).FullName);
			p.DisplayName = "Initialize not referenced attributes";
			p.Description = "Initialize not referenced attributes";
			p.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\Data Access Information";
			p.DefaultValue = "Yes";
			List<Attribute> attrs_INITIALIZE_NEW = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "INITIALIZE_NEW", m_parentResolver, m_factory, false);
			p.Attributes = attrs_INITIALIZE_NEW.ToArray();
			properties.Add(p);

			// The three Datepicker definitions share one four-level category and have the string
			// defaults "Yes", "No" and "Sunday".
			p = new PropDefinition("idUSE_WEB_DATEPICKER", typeof(System.String).FullName);
			p.DisplayName = "Enable Datepicker";
			p.Description = "Enable datepicker calendar generation";
			p.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\User interface\\Web interface\\Datepicker";
			p.DefaultValue = "Yes";
			List<Attribute> attrs_idUSE_WEB_DATEPICKER = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory, false);
			p.Attributes = attrs_idUSE_WEB_DATEPICKER.ToArray();
			properties.Add(p);

			p = new PropDefinition("WNUM_DATEPICKER", typeof(System.String).FullName);
			p.DisplayName = "Show week numbers";
			p.Description = "Show calendar week numbers";
			p.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\User interface\\Web interface\\Datepicker";
			p.DefaultValue = "No";
			List<Attribute> attrs_WNUM_DATEPICKER = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "WNUM_DATEPICKER", m_parentResolver, m_factory, false);
			p.Attributes = attrs_WNUM_DATEPICKER.ToArray();
			properties.Add(p);

			p = new PropDefinition("FIRST_WD_DATEPICKER", typeof(System.String).FullName);
			p.DisplayName = "First day of week";
			p.Description = "Select first day of week for calendar";
			p.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\User interface\\Web interface\\Datepicker";
			p.DefaultValue = "Sunday";
			List<Attribute> attrs_FIRST_WD_DATEPICKER = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory, false);
			p.Attributes = attrs_FIRST_WD_DATEPICKER.ToArray();
			properties.Add(p);

			// The default "L" is stored as a one-character string, not a char, to match the
			// declared System.String type.
			p = new PropDefinition("CTOD_FMT", typeof(System.String).FullName);
			p.DisplayName = "Date format in CTOD function";
			p.Description = "Date format in CTOD function";
			p.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\User interface\\Format";
			p.DefaultValue = "L";
			List<Attribute> attrs_CTOD_FMT = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "CTOD_FMT", m_parentResolver, m_factory, false);
			p.Attributes = attrs_CTOD_FMT.ToArray();
			properties.Add(p);

			// An Int32 with default 40. The (Int32) cast keeps the boxed value an int rather than
			// another numeric type.
			p = new PropDefinition("YEAR_LIMIT", typeof(System.Int32).FullName);
			p.DisplayName = "First year of 20th century";
			p.Description = "First year of 20th century";
			p.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\User interface\\Format";
			p.DefaultValue = (Int32) 40;
			List<Attribute> attrs_YEAR_LIMIT = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "YEAR_LIMIT", m_parentResolver, m_factory, false);
			p.Attributes = attrs_YEAR_LIMIT.ToArray();
			properties.Add(p);

			// A Boolean with default false, placed in the same \ANDROID\User interface\Format
			// category as CTOD_FMT and YEAR_LIMIT.
			p = new PropDefinition("BLANK_EMPTY_DATE", typeof(System.Boolean).FullName);
			p.DisplayName = "Blank when empty";
			p.Description = "Blank when empty";
			p.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\User interface\\Format";
			p.DefaultValue = (Boolean) false;
			List<Attribute> attrs_BLANK_EMPTY_DATE = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "BLANK_EMPTY_DATE", m_parentResolver, m_factory, false);
			p.Attributes = attrs_BLANK_EMPTY_DATE.ToArray();
			properties.Add(p);

			// The type is given as an assembly-qualified string instead of typeof, so this file
			// has no compile-time reference to Jalnora.Elderen.Common. The name, assembly and
			// PublicKeyToken must match that assembly exactly or the type will not resolve at run
			// time.
			p = new PropDefinition("Classpath", "Jalnora.Elderen.Common.CustomTypes.ClassPathType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Classpath";
			p.Description = "Classpath";
			p.ConverterTypeName = "";
			p.Category = "\\ANDROID\\Build Process";
			List<Attribute> attrs_Classpath = new List<Attribute>();
			// Three flags are added in order: StoreValueByUser with no value, Export with "false"
			// and BuildAction with "RebuildAll". The values are strings, not bools.
			p.AddFlag("StoreValueByUser", "");
			p.AddFlag("Export", "false");
			p.AddFlag("BuildAction", "RebuildAll");
			p.Resolvers.SetResolvers("ANDROID", "Classpath", m_parentResolver, m_factory, false);
			p.Attributes = attrs_Classpath.ToArray();
			properties.Add(p);

			// Uses the same assembly-qualified form as Classpath but names ReadonlyClassPathType.
			// It is flagged OnlyDefault and ModelIniIfApply "false" instead of Classpath's flags.
			p = new PropDefinition("SystemClasspath", "Jalnora.Elderen.Common.CustomTypes.ReadonlyClassPathType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "BaseClasspath";
			p.Description = "BaseClasspath";
			p.ConverterTypeName = "";
			p.Category = "\\ANDROID\\Build Process";
			List<Attribute> attrs_SystemClasspath = new List<Attribute>();
			p.AddFlag("OnlyDefault", "");
			p.AddFlag("ModelIniIfApply", "false");
			p.Resolvers.SetResolvers("ANDROID", "SystemClasspath", m_parentResolver, m_factory, false);
			p.Attributes = attrs_SystemClasspath.ToArray();
			properties.Add(p);

			// Unlike the classpath entries above, this one is a plain string with StringConverter,
			// flagged OnlyDefault.
			p = new PropDefinition("CompilerClasspath", typeof(System.String).FullName);
			p.DisplayName = "CompilerClasspath";
			p.Description = "CompilerClasspath";
			p.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\Build Process";
			List<Attribute> attrs_CompilerClasspath = new List<Attribute>();
			p.AddFlag("OnlyDefault", "");
			p.Resolvers.SetResolvers("ANDROID", "CompilerClasspath", m_parentResolver, m_factory, false);
			p.Attributes = attrs_CompilerClasspath.ToArray();
			properties.Add(p);

			// CompilerJava, Make and InterpreterPath share ExeFileType but differ in flags. Only
			// CompilerJava gets BuildAction "RebuildAll", and only Make gets OnlyDefault.
			p = new PropDefinition("CompilerJava", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Compiler Path";
			p.Description = "Compiler Path";
			p.ConverterTypeName = "";
			p.Category = "\\ANDROID\\Build Process";
			List<Attribute> attrs_CompilerJava = new List<Attribute>();
			p.AddFlag("StoreValueByUser", "");
			p.AddFlag("Export", "false");
			p.AddFlag("BuildAction", "RebuildAll");
			p.Resolvers.SetResolvers("ANDROID", "CompilerJava", m_parentResolver, m_factory, false);
			p.Attributes = attrs_CompilerJava.ToArray();
			properties.Add(p);

			p = new PropDefinition("Make", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Make Path";
			p.Description = "Make Path";
			p.ConverterTypeName = "";
			p.Category = "\\ANDROID\\Build Process";
			List<Attribute> attrs_Make = new List<Attribute>();
			p.AddFlag("StoreValueByUser", "");
			p.AddFlag("Export", "false");
			p.AddFlag("OnlyDefault", "");
			p.Resolvers.SetResolvers("ANDROID", "Make", m_parentResolver, m_factory, false);
			p.Attributes = attrs_Make.ToArray();
			properties.Add(p);

			p = new PropDefinition("InterpreterPath", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Interpreter Path";
			p.Description = "Interpreter Path";
			p.ConverterTypeName = "";
			p.Category = "\\ANDROID\\Build Process";
			List<Attribute> attrs_InterpreterPath = new List<Attribute>();
			p.AddFlag("StoreValueByUser", "");
			p.AddFlag("Export", "false");
			p.Resolvers.SetResolvers("ANDROID", "InterpreterPath", m_parentResolver, m_factory, false);
			p.Attributes = attrs_InterpreterPath.ToArray();
			properties.Add(p);

			// The default is a command-line option string. CreateDataBaseOptions below uses a
			// two-option default separated by a space.
			p = new PropDefinition("ReorganizationOptions", typeof(System.String).FullName);
			p.DisplayName = "Reorganization Options";
			p.Description = "Reorganization Options";
			p.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\Build Process\\Advanced";
			p.DefaultValue = "-nogui";
			List<Attribute> attrs_ReorganizationOptions = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "ReorganizationOptions", m_parentResolver, m_factory, false);
			p.Attributes = attrs_ReorganizationOptions.ToArray();
			properties.Add(p);

			// Last definition added, so the collection ends with CreateDataBaseOptions after this
			// method returns.
			p = new PropDefinition("CreateDataBaseOptions", typeof(System.String).FullName);
			p.DisplayName = "Create Database Options";
			p.Description = "Create Database Options";
			p.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			p.Category = "\\ANDROID\\Build Process\\Advanced";
			p.DefaultValue = "-nogui -noverifydatabaseschema";
			List<Attribute> attrs_CreateDataBaseOptions = new List<Attribute>();
			p.Resolvers.SetResolvers("ANDROID", "CreateDataBaseOptions", m_parentResolver, m_factory, false);
			p.Attributes = attrs_CreateDataBaseOptions.ToArray();
			properties.Add(p);
		}
		#endregion
	}
}
