/*
 * Registers fifty RUBY configuration property definitions into a PropDefinitionCollection that the
 * caller supplies. Accept first installs a context resolver taken from a shared static factory. It
 * then builds each definition in turn: type name, display text, converter type name, category
 * path, an optional default, optional string flags, resolvers bound through that same factory, and
 * an empty attribute array. Each finished definition is added to the collection. Accept reassigns
 * neither static field, so the only state it changes is the passed collection.
 */
namespace Jalnora.Elderen.Resolvers
{
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;

    using Jalnora.Common.Properties;
    using Jalnora.Elderen.Common.CustomTypes;
    /// <summary>
    /// Has one entry point and no instance fields, so every instance shares the two static fields
    /// and adds the same definitions.
    /// </summary>
    public sealed class RUBYDefinitionLoader : IDefinitionLoader {
        /// <summary>
        /// One factory instance, created when the type initializes, serves every Accept call on
        /// every instance. It supplies the collection's context resolver and is handed to each
        /// SetResolvers call, so swapping it changes resolver binding for all fifty properties at
        /// once.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new RUBYPropertyResolverFactory();
        /// <summary>
        /// Nothing in this class assigns it, so it stays null, and every SetResolvers call in
        /// Accept receives this same null as its parent argument.
        /// </summary>
        private static IParentResolver m_parentResolver = null;
        
        /// <summary>
        /// Changes the supplied collection in place and returns nothing. A null collection fails at
        /// the first statement, before any definition is built. Nothing checks for names already
        /// present, so a second run on the same collection calls Add again for every name; what
        /// then happens is up to the collection's Add.
        /// </summary>
        public void Accept(PropDefinitionCollection properties) {
            // Set context resolver
            properties.ContextResolver = m_factory.GetContextResolver();
            
            #region RUBY property definitions
// One local is reused for every definition. Each block fills in its fields, binds resolvers,
// assigns attributes and calls Add before the next constructor call replaces the reference. A
// block without its Add would lose that definition, because nothing else holds it.
PropDefinition prop;
// The second argument is a type name string, not a Type. typeof(bool).FullName yields
// System.Boolean, which is namespace-qualified but carries no assembly name. That is enough for
// core types; types from other assemblies get the assembly appended, as the two path definitions
// further down do.
prop = new PropDefinition("MAIN_GEN", typeof(bool).FullName);
prop.DisplayName = "Main generator";
prop.Description = @"Main generator";
// Naming the converter by an assembly-qualified string means a typo shows up only when something
// resolves the name, not at compile time. BooleanConverter here agrees with the bool type name and
// the bool default; a change to one of the three should be matched in the other two.
prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
// Categories are backslash-separated paths rooted at \RUBY; later definitions go up to four levels
// deep. The verbatim @ prefix keeps each backslash literal. Without it, \R would be an invalid
// escape and the file would not compile.
prop.Category = @"\RUBY";
// The explicit cast states the default's type so it lines up with the declared bool type name and
// converter.
prop.DefaultValue = (bool)true;

// A fresh, empty list per definition. Nothing is added to it before ToArray, so each definition
// ends up with a zero-length Attribute array rather than null.
List<Attribute> attribs = new List<Attribute>();
// Binds this definition's resolvers with the group RUBY, the property's own name, the shared null
// parent and the shared factory, with false as the last argument. The name repeats the string
// given to the constructor, so renaming a property means editing both strings or they will
// disagree.
prop.Resolvers.SetResolvers("RUBY", @"MAIN_GEN", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
// Declared as int with Int32Converter but given no default, so DefaultValue keeps whatever
// PropDefinition starts with. The same holds for the later definitions that skip the assignment,
// such as the key bindings and the deploy settings.
prop = new PropDefinition("MAIN_DBMS", typeof(int).FullName);
prop.DisplayName = "Main DBMS";
prop.Description = @"Main DBMS";
prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"MAIN_DBMS", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("LOG_LEVEL", typeof(string).FullName);
prop.DisplayName = "Log level";
prop.Description = @"Log level";
// StandardValuesConverter comes from the same public key token as the Elderen assemblies, with
// Version 11.0.0.0. Every definition naming it must keep this string identical, since each copy is
// resolved separately.
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY";
// Defaults for converter-backed strings are plain literals. Nothing here checks them against the
// converter's value list, so a misspelled default is accepted when the definition is built.
prop.DefaultValue = (string)"NONE";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"LOG_LEVEL", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("APP_NAMESPACE", typeof(string).FullName);
prop.DisplayName = "Code Namespace";
prop.Description = @"Code Namespace";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY";
prop.DefaultValue = (string)"";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"APP_NAMESPACE", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
// Same shape as the first definition: bool type name, BooleanConverter and a bool default of true.
prop = new PropDefinition("IS_WEB_GEN", typeof(bool).FullName);
prop.DisplayName = "Is web generator";
prop.Description = @"Is web generator";
prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY";
prop.DefaultValue = (bool)true;

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"IS_WEB_GEN", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("CS_REORG", typeof(string).FullName);
prop.DisplayName = "Reorganize server tables";
prop.Description = @"Reorganize server tables";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
// Category strings are written out per definition rather than shared, so moving a group means
// editing each copy. This Data Access Information path recurs in the next six definitions.
prop.Category = @"\RUBY\Data Access Information";
prop.DefaultValue = (string)@"Yes";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"CS_REORG", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("DBMS_JOINS", typeof(string).FullName);
prop.DisplayName = "Join management";
prop.Description = @"Join management";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Data Access Information";
prop.DefaultValue = (string)@"Yes";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"DBMS_JOINS", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("JOIN_TYPE", typeof(string).FullName);
prop.DisplayName = "Join type";
prop.Description = @"Join type";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Data Access Information";
// The default here is Default rather than Yes or No. It is a literal like the others and is stored
// as written.
prop.DefaultValue = (string)"Default";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"JOIN_TYPE", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("COMMITMENT", typeof(string).FullName);
prop.DisplayName = "Transactional integrity";
prop.Description = @"Transactional integrity";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Data Access Information";
prop.DefaultValue = (string)@"Yes";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"COMMITMENT", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("INITIALIZE_NEW", typeof(string).FullName);
prop.DisplayName = "Initialize not referenced attributes";
prop.Description = @"Initialize not referenced attributes";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Data Access Information";
prop.DefaultValue = (string)@"Yes";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"INITIALIZE_NEW", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("NULLVALUE_AS_NULL", typeof(string).FullName);
prop.DisplayName = "Generate null for nullvalue()";
prop.Description = @"Generate null for nullvalue()";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Data Access Information";
// Unlike the Yes and No defaults around it, this default is an identifier-style string with an id
// prefix and the property name embedded. It is stored exactly as spelled, so edits must keep the
// spelling intact.
prop.DefaultValue = (string)"idNULLVALUE_AS_NULL_No";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"NULLVALUE_AS_NULL", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("CS_BLOB_PATH", typeof(string).FullName);
prop.DisplayName = "Blob local storage directory";
// DisplayName and Description differ here, while most definitions repeat the same text in both.
prop.Description = @"Temporary blob data storage directory";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Data Access Information";
prop.DefaultValue = (string)"PublicTempStorage";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"CS_BLOB_PATH", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
// The key is mixed case, unlike most keys here. It is passed unchanged to both the constructor and
// SetResolvers.
prop = new PropDefinition("Optimize_copy", typeof(string).FullName);
prop.DisplayName = "Copy table groups";
prop.Description = @"Copy table groups";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
// This is the first three-level category, nesting Optimization beneath Data Access Information.
prop.Category = @"\RUBY\Data Access Information\Optimization";
prop.DefaultValue = (string)"IfNoUniqueIndex";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"Optimize_copy", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("ConfirmTransaction", typeof(string).FullName);
prop.DisplayName = "Confirmation";
// This is a regular string, not a verbatim one. The \r\n\t\t sequences become a carriage return, a
// line feed and two tabs, so the stored description spans two lines with the second indented.
prop.Description = "In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.\r\n\t\t  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\User interface";
prop.DefaultValue = (string)@"None";

attribs = new List<Attribute>();
// AddFlag takes a key and a string value, even when the value looks boolean or is empty. This is
// the first definition here to carry flags, and it has three; the two name flags share one value.
prop.AddFlag("Categories", @"Advanced");
prop.AddFlag("SpecificationName", @"TRNCFM");
prop.AddFlag("ModelIniName", @"TRNCFM");
prop.Resolvers.SetResolvers("RUBY", @"ConfirmTransaction", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("idUSE_WEB_DATEPICKER", typeof(string).FullName);
prop.DisplayName = "Enable Datepicker";
prop.Description = @"Enable datepicker calendar generation";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
// The datepicker settings sit four levels deep. The next two definitions repeat this exact path.
prop.Category = @"\RUBY\User interface\Web interface\Datepicker";
prop.DefaultValue = (string)@"Yes";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"idUSE_WEB_DATEPICKER", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("WNUM_DATEPICKER", typeof(string).FullName);
prop.DisplayName = "Show week numbers";
prop.Description = @"Show calendar week numbers";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\User interface\Web interface\Datepicker";
prop.DefaultValue = (string)@"No";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"WNUM_DATEPICKER", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("FIRST_WD_DATEPICKER", typeof(string).FullName);
prop.DisplayName = "First day of week";
prop.Description = @"Select first day of week for calendar";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\User interface\Web interface\Datepicker";
prop.DefaultValue = (string)@"Sunday";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"FIRST_WD_DATEPICKER", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
// This definition and the next five all carry the Categories flag with the value Win.
prop = new PropDefinition("FIELD_EXIT", typeof(string).FullName);
prop.DisplayName = "Field exit";
prop.Description = @"Field exit";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\User interface\Key configuration";
prop.DefaultValue = (string)@"Tab";

attribs = new List<Attribute>();
prop.AddFlag("Categories", @"Win");
prop.Resolvers.SetResolvers("RUBY", @"FIELD_EXIT", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("ASSIGNED_FNC_KEYS", typeof(string).FullName);
prop.DisplayName = "Assign Function Keys to Standard Events";
prop.Description = @"Assign Function Keys to Standard Events";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\User interface\Key configuration\Key assignment";
prop.DefaultValue = (string)@"No";

attribs = new List<Attribute>();
prop.AddFlag("Categories", @"Win");
prop.Resolvers.SetResolvers("RUBY", @"ASSIGNED_FNC_KEYS", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("KEY_HELP", typeof(string).FullName);
prop.DisplayName = "Help key";
prop.Description = @"Help key";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\User interface\Key configuration\Key assignment";

attribs = new List<Attribute>();
prop.AddFlag("Categories", @"Win");
// ModelIniIfApply is added with an empty value. The four key definitions that carry it also set no
// DefaultValue.
prop.AddFlag("ModelIniIfApply", @"");
prop.Resolvers.SetResolvers("RUBY", @"KEY_HELP", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("KEY_REFRESH", typeof(string).FullName);
prop.DisplayName = "Refresh key";
prop.Description = @"Refresh key";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\User interface\Key configuration\Key assignment";

attribs = new List<Attribute>();
prop.AddFlag("Categories", @"Win");
prop.AddFlag("ModelIniIfApply", @"");
prop.Resolvers.SetResolvers("RUBY", @"KEY_REFRESH", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("KEY_CANCEL", typeof(string).FullName);
prop.DisplayName = "Cancel key";
prop.Description = @"Cancel key";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\User interface\Key configuration\Key assignment";

attribs = new List<Attribute>();
prop.AddFlag("Categories", @"Win");
prop.AddFlag("ModelIniIfApply", @"");
prop.Resolvers.SetResolvers("RUBY", @"KEY_CANCEL", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("KEY_ENTER", typeof(string).FullName);
prop.DisplayName = "Enter key";
prop.Description = @"Enter key";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\User interface\Key configuration\Key assignment";

attribs = new List<Attribute>();
prop.AddFlag("Categories", @"Win");
prop.AddFlag("ModelIniIfApply", @"");
prop.Resolvers.SetResolvers("RUBY", @"KEY_ENTER", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("CTOD_FMT", typeof(string).FullName);
prop.DisplayName = "Date format in CTOD function";
prop.Description = @"Date format in CTOD function";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\User interface\Format";
// The default is a single-character literal, stored as written under StandardValuesConverter.
prop.DefaultValue = (string)"L";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"CTOD_FMT", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("YEAR_LIMIT", typeof(int).FullName);
prop.DisplayName = "First year of 20th century";
prop.Description = @"First year of 20th century";
prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\User interface\Format";
// The int cast matches the typeof(int) name and Int32Converter above. The value is stored as
// given, with no range check in this code.
prop.DefaultValue = (int)40;

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"YEAR_LIMIT", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("BLANK_EMPTY_DATE", typeof(bool).FullName);
prop.DisplayName = "Blank when empty";
prop.Description = @"Blank when empty";
prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\User interface\Format";
// A bool default of false, matching the bool type name and BooleanConverter.
prop.DefaultValue = (bool)false;

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"BLANK_EMPTY_DATE", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("EXPAND_DYNAMIC_CALL", typeof(string).FullName);
prop.DisplayName = "Expand dynamic calls";
prop.Description = @"Convert dynamic calls to static calls to every possible object.";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Specification";
prop.DefaultValue = (string)@"No";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"EXPAND_DYNAMIC_CALL", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("AutomaticPrompts", typeof(string).FullName);
prop.DisplayName = "Generate prompt programs";
prop.Description = @"Controls whether prompt objects are generated automatically or not.";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
// No default is assigned here, unlike the neighbouring Specification entries that default to Yes
// or No.
prop.Category = @"\RUBY\Specification";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"AutomaticPrompts", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("TYPE_ERRORS", typeof(string).FullName);
prop.DisplayName = "Check type errors";
prop.Description = @"Check type errors";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Specification\Type checking";
prop.DefaultValue = (string)@"Yes";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"TYPE_ERRORS", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("STD_FUNC", typeof(string).FullName);
prop.DisplayName = "Standard Functions";
prop.Description = @"Standard Functions";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Specification\Type checking";
prop.DefaultValue = (string)@"Yes";

attribs = new List<Attribute>();
// OnlyDefault appears with an empty value here and with IfReadonly on DEPLOY_WEBROOT, so the
// flag's value string is what tells the two uses apart.
prop.AddFlag("OnlyDefault", @"");
prop.Resolvers.SetResolvers("RUBY", @"STD_FUNC", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("SPC_WARNINGS_DISABLED", typeof(string).FullName);
prop.DisplayName = "Disabled warnings";
prop.Description = @"Type a space separated list of warning message codes you want to be disabled.";
// The space-separated code list stays one plain string under StringConverter. Nothing here splits
// or checks the codes, and no default is set.
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Specification\Warning messages";

attribs = new List<Attribute>();
// Both warning-list definitions carry Categories with the value Output.
prop.AddFlag("Categories", @"Output");
prop.Resolvers.SetResolvers("RUBY", @"SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("SPC_WARNINGS_AS_ERRORS", typeof(string).FullName);
prop.DisplayName = "Warnings treated as errors";
prop.Description = @"Type a space separated list of warning message codes you want to be treated as errors.";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Specification\Warning messages";

attribs = new List<Attribute>();
prop.AddFlag("Categories", @"Output");
prop.Resolvers.SetResolvers("RUBY", @"SPC_WARNINGS_AS_ERRORS", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("TMPMEDIA_DIR", typeof(string).FullName);
prop.DisplayName = "Temp media directory";
prop.Description = @"Temporary media content directory";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Web information";
// This default differs from the blob directory default earlier, although both are bare names under
// StringConverter.
prop.DefaultValue = (string)"PrivateTempStorage";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"TMPMEDIA_DIR", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("WEBSESSION_EXPIRATION", typeof(int).FullName);
prop.DisplayName = "Web session expiration";
prop.Description = @"Maximum web session duration in seconds";
prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Web information";
// An int default of zero. The description gives the unit as seconds, and this definition enforces
// no range, so it does not reject negative values.
prop.DefaultValue = (int)0;

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"WEBSESSION_EXPIRATION", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("JAVASCRIPT_DEBUG_MODE", typeof(string).FullName);
prop.DisplayName = "Javascript debug mode";
prop.Description = @"Javascript debug mode";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Web information";
prop.DefaultValue = (string)@"No";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"JAVASCRIPT_DEBUG_MODE", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
// The type name is built from the FullName of ExeFileType plus an assembly name and key token,
// with no version. It lives in Jalnora.Elderen.Common, not in the core library, so the assembly
// part must be given explicitly. The converter name is set to an empty string rather than a
// converter type.
prop = new PropDefinition("JAVA_EXE_PATH", typeof(ExeFileType).FullName + ", Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
prop.DisplayName = "Java interpreter path";
prop.Description = @"Java interpreter path";
prop.ConverterTypeName = "";
prop.Category = @"\RUBY\Web information";

attribs = new List<Attribute>();
// StoreValueByUser paired with Export=false also appears on idWebServer and WebRoot.
prop.AddFlag("StoreValueByUser", @"");
prop.AddFlag("Export", @"false");
prop.Resolvers.SetResolvers("RUBY", @"JAVA_EXE_PATH", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("COMPRESS_HTML", typeof(string).FullName);
prop.DisplayName = "Auto compress http traffic";
prop.Description = @"Auto compress http traffic";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Web information";
prop.DefaultValue = (string)@"Yes";

attribs = new List<Attribute>();
// This Categories value joins two labels with a colon in one string. It is the only definition in
// this file that uses that form.
prop.AddFlag("Categories", @"Web:Advanced");
prop.Resolvers.SetResolvers("RUBY", @"COMPRESS_HTML", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("HELPURL", typeof(string).FullName);
prop.DisplayName = "Help files base URL";
prop.Description = @"Help files base URL";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Web information";
prop.DefaultValue = (string)"Help";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"HELPURL", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("ReorganizationOptions", typeof(string).FullName);
prop.DisplayName = "Reorganization Options";
prop.Description = @"Reorganization Options";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Build Process\Advanced";
// Option strings are stored whole, not as a list. This default holds one option, and the next
// holds two separated by a space; no parsing happens here.
prop.DefaultValue = (string)"-nogui";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"ReorganizationOptions", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("CreateDataBaseOptions", typeof(string).FullName);
prop.DisplayName = "Create Database Options";
prop.Description = @"Create Database Options";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Build Process\Advanced";
// The string is handed over verbatim as the default, so adding an option means editing the
// literal.
prop.DefaultValue = (string)"-nogui -noverifydatabaseschema";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"CreateDataBaseOptions", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("DEPLOY_CLOUD", typeof(string).FullName);
prop.DisplayName = "Deploy to cloud";
prop.Description = @"Automatic cloud deployment.";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Execution";
prop.DefaultValue = (string)@"No";

attribs = new List<Attribute>();
// Export and Import are both false on this definition and the next three execution settings.
// Categories=NOSAP appears only here.
prop.AddFlag("Export", @"false");
prop.AddFlag("Import", @"false");
prop.AddFlag("Categories", @"NOSAP");
prop.Resolvers.SetResolvers("RUBY", @"DEPLOY_CLOUD", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
// A bool flag property with a false default, excluded from export and import like its neighbours.
prop = new PropDefinition("DeployCloudSettingsChanged", typeof(bool).FullName);
prop.DisplayName = "Deploy To Cloud Settings Changed";
prop.Description = @"Used to specify if the deploy to cloud settings has changed and synchronization between EldeRen and the cloud is needed.";
prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Execution";
prop.DefaultValue = (bool)false;

attribs = new List<Attribute>();
prop.AddFlag("Export", @"false");
prop.AddFlag("Import", @"false");
prop.Resolvers.SetResolvers("RUBY", @"DeployCloudSettingsChanged", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("DEPLOY_WEBROOT", typeof(string).FullName);
prop.DisplayName = "Deploy Server URL";
prop.Description = @"Deploy Server URL";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Execution";

attribs = new List<Attribute>();
// OnlyDefault carries the value IfReadonly here, next to the same Export and Import pair.
prop.AddFlag("OnlyDefault", @"IfReadonly");
prop.AddFlag("Export", @"false");
prop.AddFlag("Import", @"false");
prop.Resolvers.SetResolvers("RUBY", @"DEPLOY_WEBROOT", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", typeof(string).FullName);
prop.DisplayName = "Deploy Virtual Directory";
prop.Description = @"Deploy Virtual Directory";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Execution";

attribs = new List<Attribute>();
prop.AddFlag("Export", @"false");
prop.AddFlag("Import", @"false");
prop.Resolvers.SetResolvers("RUBY", @"DEPLOY_CLOUD_VIRTUAL_DIRECTORY", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("idWebServer", typeof(string).FullName);
prop.DisplayName = "Web Server";
prop.Description = @"Web Server";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
// A converter-backed string with no default, stored per user and not exported.
prop.Category = @"\RUBY\Execution";

attribs = new List<Attribute>();
prop.AddFlag("StoreValueByUser", @"");
prop.AddFlag("Export", @"false");
prop.Resolvers.SetResolvers("RUBY", @"idWebServer", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("WebRoot", typeof(string).FullName);
prop.DisplayName = "Web Root";
prop.Description = @"Web Root";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Execution";
// Defaults to a local URL ending in a slash. The value is a plain string under StringConverter, so
// no URL check happens here.
prop.DefaultValue = (string)@"http://localhost/services/";

attribs = new List<Attribute>();
prop.AddFlag("StoreValueByUser", @"");
prop.AddFlag("Export", @"false");
prop.Resolvers.SetResolvers("RUBY", @"WebRoot", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
// This is built the same way as the Java path: the FullName of DirectoryType plus the Elderen
// common assembly and key, with no converter name.
prop = new PropDefinition("WEB_DEPLOY_DIR", typeof(DirectoryType).FullName + ", Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
prop.DisplayName = "Site directory seen from server";
prop.Description = @"Site directory seen from server";
prop.ConverterTypeName = "";
prop.Category = @"\RUBY\Execution";

attribs = new List<Attribute>();
prop.AddFlag("Export", @"false");
// ResetEnvironmentPropInNewVersion appears only on this definition, with the string value true.
prop.AddFlag("ResetEnvironmentPropInNewVersion", @"true");
prop.Resolvers.SetResolvers("RUBY", @"WEB_DEPLOY_DIR", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("SEARCHABLE", typeof(string).FullName);
prop.DisplayName = "Searchable";
prop.Description = @"Searchable";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
// No default is set, so this key keeps PropDefinition's initial DefaultValue.
prop.Category = @"\RUBY\Full text search options";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"SEARCHABLE", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("SEARCH_ENGINE", typeof(string).FullName);
prop.DisplayName = "Search engine";
prop.Description = @"Search engine";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = @"\RUBY\Full text search options";
// Like the null-value setting, the default is an identifier-style string that names a value rather
// than a plain Yes or No.
prop.DefaultValue = (string)"SEARCH_ENGINE_LUCENE";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"SEARCH_ENGINE", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
prop = new PropDefinition("LUCENE_INDEX_DIRECTORY", typeof(string).FullName);
prop.DisplayName = "Index directory";
prop.Description = @"Index directory";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = @"\RUBY\Full text search options";
// This is the last definition. A new one goes before the endregion and needs the same steps,
// ending with Add, to reach the collection.
prop.DefaultValue = (string)"LuceneIndex";

attribs = new List<Attribute>();
prop.Resolvers.SetResolvers("RUBY", @"LUCENE_INDEX_DIRECTORY", m_parentResolver, m_factory, false);
prop.Attributes = attribs.ToArray();
properties.Add(prop);
#endregion
        }
    }
}
