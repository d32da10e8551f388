/*
 * Builds the full set of C# generator property definitions. Accept fills the caller's
 * PropDefinitionCollection: it first gives the collection a context resolver taken from the shared
 * static resolver factory, then builds, configures and adds one PropDefinition after another in a
 * fixed order. Each definition goes through the same steps: name and value type, display text,
 * converter type name, a backslash category path under \CSHARP, an optional default, optional
 * flags, resolver wiring with the key "CSHARP", the shared factory and parent resolver, and then
 * an attribute array. The only state is the two static fields, shared by every instance, plus one
 * local that is reused for each definition.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.ComponentModel;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Sealed loader with no instance fields. Every instance behaves the same way and works with
    /// the same static factory and parent resolver, so it makes no difference which instance is
    /// handed to the caller. The whole contract is the single Accept method required by
    /// IDefinitionLoader.
    /// </summary>
    public sealed class CSHARPDefinitionLoader : IDefinitionLoader
    {
        static IResolverFactory_v2 m_factory = new CSHARPPropertyResolverFactory();

        /// <summary>
        /// Starts as null and is never assigned in this class, so each SetResolvers call in Accept
        /// passes null as the parent resolver. However SetResolvers treats a null parent, that
        /// treatment applies the same way to every definition registered here.
        /// </summary>
        static IParentResolver m_parentResolver = null;
        /// <summary>
        /// Writes into the collection passed in and returns nothing. A null collection throws a
        /// NullReferenceException at the first statement, before any definition is created. If a
        /// later step throws, for example while building an event-handling attribute, the
        /// definitions already passed to properties.Add stay in the collection, because nothing
        /// here removes them. Each call appends a new set of definitions, and nothing here checks
        /// whether a name is already in the collection.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
        // A single local is reused for every definition. Each block starts by assigning a new
        // PropDefinition to it, so the setters in a block must stay below that block's constructor
        // call. A setter moved above it would act on whatever pc held before, which is the
        // definition the previous block already added.
        PropDefinition pc;

            // First instance of the recipe that every later block repeats. The constructor
            // receives the property name and the value type as a type-name string,
            // "System.Boolean" here. The lines that follow set display text, the converter, the
            // category, an optional default, flags and resolvers, then copy the attribute list
            // into an array and add the definition. Later blocks differ only in these values, in
            // which flags they add, and, for event handling, in one added attribute.
            pc = new PropDefinition("MAIN_GEN", "System.Boolean");
            pc.DisplayName = @"Main generator";
            pc.Description = "Main generator";
            // The converter is given as an assembly-qualified string, not a typeof reference, so
            // the compiler never checks it. A misspelled namespace, assembly name, version or
            // token only shows up when something tries to resolve the type from this text. The
            // same System converter strings repeat throughout the method, and all copies must be
            // kept alike.
            pc.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // A verbatim string, so each backslash is a literal path separator and not an escape.
            // All categories in this method start with \CSHARP. Deeper groups append segments, for
            // example \CSHARP\General\Logging. Two definitions with the same text here therefore
            // sit in the same group.
            pc.Category = @"\CSHARP";
            // The literal is already a bool, so the cast changes nothing; it only shows the type.
            // The boxed default is a System.Boolean, which matches the type name passed to the
            // constructor. Defaults in the other blocks follow the same rule: int for
            // "System.Int32" and string for "System.String".
            pc.DefaultValue = (bool)true;
            List<Attribute> AttributesFor_MAIN_GEN = new List<Attribute>();
            // The second argument repeats the name given to the constructor, so the resolvers are
            // registered under the same key as the definition. Renaming a property means changing
            // both strings. The variable name of the attribute list plays no part, and nothing
            // here compares the two names. "CSHARP", the null parent and the shared factory are
            // the same for every call in the method.
            pc.Resolvers.SetResolvers("CSHARP", "MAIN_GEN", m_parentResolver, m_factory);
            // List<T>.ToArray makes a new array from the list's contents at this moment. An
            // attribute added to the list after this line would not reach pc.Attributes, which is
            // why the event blocks add their attribute before this step.
            pc.Attributes = AttributesFor_MAIN_GEN.ToArray();
            // The definition is handed over only after it has been fully configured. The next
            // block reassigns pc, so this object is not touched again by Accept.
            properties.Add(pc);


            // Integer property with the standard Int32Converter and no DefaultValue assignment, so
            // the definition keeps whatever default its constructor gave it. Compare MAIN_GEN just
            // above, which sets an explicit true.
            pc = new PropDefinition("MAIN_DBMS", "System.Int32");
            pc.DisplayName = @"Main DBMS";
            pc.Description = "Main DBMS";
            pc.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            List<Attribute> AttributesFor_MAIN_DBMS = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "MAIN_DBMS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_MAIN_DBMS.ToArray();
            properties.Add(pc);


            // Same shape as MAIN_GEN: a Boolean value, BooleanConverter, the root \CSHARP category
            // and a boxed true default, with no flags and no attributes.
            pc = new PropDefinition("IS_WEB_GEN", "System.Boolean");
            pc.DisplayName = @"Is web generator";
            pc.Description = "Is web generator";
            pc.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (bool)true;
            List<Attribute> AttributesFor_IS_WEB_GEN = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "IS_WEB_GEN", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_IS_WEB_GEN.ToArray();
            properties.Add(pc);


            // Name, display name and description are all the same text. The value is an Int32 with
            // no default assigned, like MAIN_DBMS.
            pc = new PropDefinition("HelpKeyword", "System.Int32");
            pc.DisplayName = @"HelpKeyword";
            pc.Description = "HelpKeyword";
            pc.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            List<Attribute> AttributesFor_HelpKeyword = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "HelpKeyword", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_HelpKeyword.ToArray();
            properties.Add(pc);


            // Free-text string property with StringConverter, so no list of allowed values applies
            // here. The default is the literal text ConnectionString and is stored as a string,
            // matching the "System.String" type name.
            pc = new PropDefinition("DKL_CONNECTIONSTRING_KEY", "System.String");
            pc.DisplayName = @"Connection String Key";
            pc.Description = "Connection String Key in web.config file";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (string)@"ConnectionString";
            List<Attribute> AttributesFor_DKL_CONNECTIONSTRING_KEY = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "DKL_CONNECTIONSTRING_KEY", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_CONNECTIONSTRING_KEY.ToArray();
            properties.Add(pc);


            // The value is an Int32, but unlike MAIN_DBMS its converter is StandardValuesConverter
            // rather than Int32Converter. Accept names the converter but supplies no list of
            // values to it. The default is the int 1, boxed as System.Int32.
            pc = new PropDefinition("DKL_TARGET_FRAMEWORK", "System.Int32");
            pc.DisplayName = @"Target Framework";
            pc.Description = "Target Framework";
            // Unlike the System converters, this assembly-qualified name carries its own Version
            // and PublicKeyToken. Because the exact version is part of the string, a different
            // version of that assembly means editing every copy of the string in this method.
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (int)1;
            List<Attribute> AttributesFor_DKL_TARGET_FRAMEWORK = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "DKL_TARGET_FRAMEWORK", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_TARGET_FRAMEWORK.ToArray();
            properties.Add(pc);


            // String property that uses StandardValuesConverter, with the text "Yes" as its
            // default rather than a bool. A boxed "Yes" compared with true through Equals gives
            // false, so readers of this value must handle it as text.
            pc = new PropDefinition("DKL_READ_UNCOMMITED_BC", "System.String");
            pc.DisplayName = @"Read Uncommited For BusinessComponent";
            pc.Description = "Use Read Uncommited for SELECT statements";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_DKL_READ_UNCOMMITED_BC = new List<Attribute>();
            // The flag is passed as a name with an empty value. The flag goes in before
            // SetResolvers and before the attribute array; the other flagged blocks in the method
            // use the same order.
            pc.AddFlag("NoSearchable", "");
            pc.Resolvers.SetResolvers("CSHARP", "DKL_READ_UNCOMMITED_BC", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_READ_UNCOMMITED_BC.ToArray();
            properties.Add(pc);


            // Twin of DKL_READ_UNCOMMITED_BC, with the same description, converter, type and
            // NoSearchable flag. The two differ in name, display text and default: "No" here and
            // "Yes" there. When one is edited, check whether the other should change as well.
            pc = new PropDefinition("DKL_READ_UNCOMMITED_DP", "System.String");
            pc.DisplayName = @"Read Uncommited For DataProvider";
            pc.Description = "Use Read Uncommited for SELECT statements";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_DKL_READ_UNCOMMITED_DP = new List<Attribute>();
            pc.AddFlag("NoSearchable", "");
            pc.Resolvers.SetResolvers("CSHARP", "DKL_READ_UNCOMMITED_DP", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_READ_UNCOMMITED_DP.ToArray();
            properties.Add(pc);


            // Int32 value paired with StandardValuesConverter, like DKL_TARGET_FRAMEWORK, and the
            // same boxed int default of 1. The two are separate definitions, and changing one
            // default does not affect the other.
            pc = new PropDefinition("DKL_CLR_STORE_PROCS", "System.Int32");
            pc.DisplayName = @"CLR Stored Procedure Generation";
            pc.Description = "Specify if stored procedures are generated";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (int)1;
            List<Attribute> AttributesFor_DKL_CLR_STORE_PROCS = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "DKL_CLR_STORE_PROCS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_CLR_STORE_PROCS.ToArray();
            properties.Add(pc);


            // Free-text string whose name is also its display name and description. The default is
            // the plain text Reorganization; no path handling happens here.
            pc = new PropDefinition("DKL_REOR_PATH", "System.String");
            pc.DisplayName = @"DKL_REOR_PATH";
            pc.Description = "DKL_REOR_PATH";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (string)@"Reorganization";
            List<Attribute> AttributesFor_DKL_REOR_PATH = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "DKL_REOR_PATH", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_REOR_PATH.ToArray();
            properties.Add(pc);


            // Int32 with StandardValuesConverter and default 2010, boxed as System.Int32. Because
            // the type is Int32, the default must stay an int literal: a string "2010" would box
            // as System.String and no longer match the declared type.
            pc = new PropDefinition("VS_VERSION", "System.Int32");
            pc.DisplayName = @"VS_VERSION";
            pc.Description = "Visual Studio Version";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (int)2010;
            List<Attribute> AttributesFor_VS_VERSION = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "VS_VERSION", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_VS_VERSION.ToArray();
            properties.Add(pc);


            // Boolean with default true and the NoSearchable flag. It is the first Boolean in the
            // method to carry a flag; the earlier Boolean definitions have none.
            pc = new PropDefinition("DKL_USE_TRN_REORG", "System.Boolean");
            pc.DisplayName = @"DKL_USE_TRN_REORG";
            pc.Description = "DKL_USE_TRN_REORG";
            pc.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (bool)true;
            List<Attribute> AttributesFor_DKL_USE_TRN_REORG = new List<Attribute>();
            pc.AddFlag("NoSearchable", "");
            pc.Resolvers.SetResolvers("CSHARP", "DKL_USE_TRN_REORG", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_USE_TRN_REORG.ToArray();
            properties.Add(pc);


            // Declared as System.String with the text default "0", not the number 0. Equals("0",
            // 0) is false in .NET, so code comparing this value must compare strings. CACHING
            // further down follows the same convention.
            pc = new PropDefinition("DKL_CHECK_INTEGRITY", "System.String");
            pc.DisplayName = @"Check referential integrity for External Tables";
            pc.Description = "Check referential integrity for External Tables";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (string)@"0";
            List<Attribute> AttributesFor_DKL_CHECK_INTEGRITY = new List<Attribute>();
            pc.AddFlag("NoSearchable", "");
            pc.Resolvers.SetResolvers("CSHARP", "DKL_CHECK_INTEGRITY", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_CHECK_INTEGRITY.ToArray();
            properties.Add(pc);


            // Boolean with default true and NoSearchable. Its name, display name and description
            // are the same text, like the following two blocks.
            pc = new PropDefinition("DKL_PRESERVE_CASING", "System.Boolean");
            pc.DisplayName = @"DKL_PRESERVE_CASING";
            pc.Description = "DKL_PRESERVE_CASING";
            pc.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (bool)true;
            List<Attribute> AttributesFor_DKL_PRESERVE_CASING = new List<Attribute>();
            pc.AddFlag("NoSearchable", "");
            pc.Resolvers.SetResolvers("CSHARP", "DKL_PRESERVE_CASING", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_PRESERVE_CASING.ToArray();
            properties.Add(pc);


            // Boolean with default false and NoSearchable. Apart from the name and the default, it
            // is configured exactly like DKL_PRESERVE_CASING.
            pc = new PropDefinition("DKL_OPTIMIZED_FORREMOTING", "System.Boolean");
            pc.DisplayName = @"DKL_OPTIMIZED_FORREMOTING";
            pc.Description = "DKL_OPTIMIZED_FORREMOTING";
            pc.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (bool)false;
            List<Attribute> AttributesFor_DKL_OPTIMIZED_FORREMOTING = new List<Attribute>();
            pc.AddFlag("NoSearchable", "");
            pc.Resolvers.SetResolvers("CSHARP", "DKL_OPTIMIZED_FORREMOTING", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_OPTIMIZED_FORREMOTING.ToArray();
            properties.Add(pc);


            // Boolean with default false and NoSearchable. It is configured like
            // DKL_OPTIMIZED_FORREMOTING, with only the name text different.
            pc = new PropDefinition("DKL_DSET_ERRORMANAGEMENT", "System.Boolean");
            pc.DisplayName = @"DKL_DSET_ERRORMANAGEMENT";
            pc.Description = "DKL_DSET_ERRORMANAGEMENT";
            pc.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (bool)false;
            List<Attribute> AttributesFor_DKL_DSET_ERRORMANAGEMENT = new List<Attribute>();
            pc.AddFlag("NoSearchable", "");
            pc.Resolvers.SetResolvers("CSHARP", "DKL_DSET_ERRORMANAGEMENT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_DSET_ERRORMANAGEMENT.ToArray();
            properties.Add(pc);


            // Free-text string with an explicit default of "" and the Specificable flag. Its
            // neighbour DKL_ACTIONS sets the same default but no flag.
            pc = new PropDefinition("DKL_ADDINS", "System.String");
            pc.DisplayName = @"DKL_ADDINS";
            pc.Description = "DKL_ADDINS";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (string)@"";
            List<Attribute> AttributesFor_DKL_ADDINS = new List<Attribute>();
            pc.AddFlag("Specificable", "");
            pc.Resolvers.SetResolvers("CSHARP", "DKL_ADDINS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_ADDINS.ToArray();
            properties.Add(pc);


            // Same setup as DKL_ADDINS minus the Specificable flag. Adding or removing that flag
            // is the only difference between the two blocks.
            pc = new PropDefinition("DKL_ACTIONS", "System.String");
            pc.DisplayName = @"DKL_ACTIONS";
            pc.Description = "DKL_ACTIONS";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (string)@"";
            List<Attribute> AttributesFor_DKL_ACTIONS = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "DKL_ACTIONS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_ACTIONS.ToArray();
            properties.Add(pc);


            // Boolean with default false and NoSearchable. It sits at the root \CSHARP category,
            // although its display text reads like the more specific groups further down.
            pc = new PropDefinition("DKL_USE_ENTLIB_CONFIG", "System.Boolean");
            pc.DisplayName = @"Manually configure Enterprise Library";
            pc.Description = "Manually configure Enterprise Library";
            pc.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (bool)false;
            List<Attribute> AttributesFor_DKL_USE_ENTLIB_CONFIG = new List<Attribute>();
            pc.AddFlag("NoSearchable", "");
            pc.Resolvers.SetResolvers("CSHARP", "DKL_USE_ENTLIB_CONFIG", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_USE_ENTLIB_CONFIG.ToArray();
            properties.Add(pc);


            // Int32 with Int32Converter and default 2000, boxed as System.Int32. This is the last
            // property at the bare \CSHARP level; the blocks that follow move into subcategories.
            pc = new PropDefinition("DKL_MDL_PERMISSION_BASE_ID", "System.Int32");
            pc.DisplayName = @"DKL_MDL_PERMISSION_BASE_ID";
            pc.Description = "DKL_MDL_PERMISSION_BASE_ID";
            pc.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP";
            pc.DefaultValue = (int)2000;
            List<Attribute> AttributesFor_DKL_MDL_PERMISSION_BASE_ID = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "DKL_MDL_PERMISSION_BASE_ID", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DKL_MDL_PERMISSION_BASE_ID.ToArray();
            properties.Add(pc);


            //General Group
            
            pc = new PropDefinition("CONFIRM", "System.String");
            // The constructor just above creates CONFIRM as a string property. From here on the
            // category moves one level down to \CSHARP\General. The default "Yes" and the
            // Specificable flag are set below.
            pc.DisplayName = @"Compatibility confirmation";
            pc.Description = "Set confirmation option";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_CONFIRM = new List<Attribute>();
            pc.AddFlag("Specificable", "");
            pc.Resolvers.SetResolvers("CSHARP", "CONFIRM", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CONFIRM.ToArray();
            properties.Add(pc);


            // The default is "YES" in capitals, while CONFIRM uses "Yes". The text is stored
            // exactly as written, and an ordinal comparison of "YES" with "Yes" fails, so keep the
            // casing when editing.
            pc = new PropDefinition("DMENU_MAK", "System.String");
            pc.DisplayName = @"Generate developer menu makefile";
            pc.Description = "Generate developer menu makefile";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General";
            pc.DefaultValue = (string)@"YES";
            List<Attribute> AttributesFor_DMENU_MAK = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "DMENU_MAK", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DMENU_MAK.ToArray();
            properties.Add(pc);


            // Carries a BuildAction flag with the value RebuildAll. Across the method BuildAction
            // takes three values: RebuildAll, UpdateWebConfig and NoActionIsRequired.
            pc = new PropDefinition("NATIVE_SOAP_SUPPORT", "System.String");
            pc.DisplayName = @"Use Native Soap";
            pc.Description = "Use Native Soap";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_NATIVE_SOAP_SUPPORT = new List<Attribute>();
            pc.AddFlag("BuildAction", "RebuildAll");
            pc.Resolvers.SetResolvers("CSHARP", "NATIVE_SOAP_SUPPORT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_NATIVE_SOAP_SUPPORT.ToArray();
            properties.Add(pc);


            // Flagged NoSpecify with an empty value; its companion OPEN_API_VERSION below has the
            // same flag. The long description is an ordinary string literal, so any escape
            // sequence added to it would be interpreted.
            pc = new PropDefinition("GENERATE_OPEN_API", "System.String");
            pc.DisplayName = @"Generate OpenAPI interface";
            pc.Description = "Generate OpenAPI documentation (default.yaml) for procedures, business components and dataproviders exposed as REST web services.";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_GENERATE_OPEN_API = new List<Attribute>();
            pc.AddFlag("NoSpecify", "");
            pc.Resolvers.SetResolvers("CSHARP", "GENERATE_OPEN_API", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_GENERATE_OPEN_API.ToArray();
            properties.Add(pc);


            // The default is the token text idOPENAPI30, an identifier-like string and not a
            // number. It should be compared as text, exactly as written.
            pc = new PropDefinition("OPEN_API_VERSION", "System.String");
            pc.DisplayName = @"OpenAPI version";
            pc.Description = "OpenAPI version";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General";
            pc.DefaultValue = (string)@"idOPENAPI30";
            List<Attribute> AttributesFor_OPEN_API_VERSION = new List<Attribute>();
            pc.AddFlag("NoSpecify", "");
            pc.Resolvers.SetResolvers("CSHARP", "OPEN_API_VERSION", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_OPEN_API_VERSION.ToArray();
            properties.Add(pc);


            // Same StandardValuesConverter setup as the OpenAPI pair above, but without the
            // NoSpecify flag, and with default "No".
            pc = new PropDefinition("GENERATE_ODATA_API", "System.String");
            pc.DisplayName = @"Generate OData interface";
            pc.Description = "Generate OData interface & metadata for  business components and dataproviders exposed as web services.";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_GENERATE_ODATA_API = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "GENERATE_ODATA_API", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_GENERATE_ODATA_API.ToArray();
            properties.Add(pc);


            // The default is the single letter "Y", another spelling of yes next to "Yes" and
            // "YES" elsewhere. Each property keeps its own exact text.
            pc = new PropDefinition("DECIMAL_MATH", "System.String");
            pc.DisplayName = @"Use decimal arithmetic";
            pc.Description = "Use decimal arithmetic";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General";
            pc.DefaultValue = (string)@"Y";
            List<Attribute> AttributesFor_DECIMAL_MATH = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "DECIMAL_MATH", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DECIMAL_MATH.ToArray();
            properties.Add(pc);


            //Logging Group
            

            pc = new PropDefinition("threshold", "System.String");
            // The constructor above names this property in lowercase, "threshold", unlike most of
            // its neighbours. The same lowercase string is passed to SetResolvers, and both must
            // stay identical. The category is three levels deep: \CSHARP\General\Logging.
            pc.DisplayName = @"Log level";
            pc.Description = "Log level";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General\Logging";
            pc.DefaultValue = (string)@"OFF";
            List<Attribute> AttributesFor_threshold = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "threshold", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_threshold.ToArray();
            properties.Add(pc);


            // A verbatim string is used for the description, unlike most neighbours; it has no
            // backslashes, so this makes no difference. The default is the text "ERROR".
            pc = new PropDefinition("LOG_USER_LEVEL", "System.String");
            pc.DisplayName = @"User Log level";
            pc.Description = @"Level of detail written to the Log when using the Log API programmatically.";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General\Logging";
            pc.DefaultValue = (string)@"ERROR";
            List<Attribute> AttributesFor_LOG_USER_LEVEL = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "LOG_USER_LEVEL", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_LOG_USER_LEVEL.ToArray();
            properties.Add(pc);


            // Uses a converter of its own, LogTargetsTypeConverter, instead of
            // StandardValuesConverter. The default is the text RollingFile.
            pc = new PropDefinition("LOG_OUTPUT", "System.String");
            pc.DisplayName = @"Log output";
            pc.Description = "Log output";
            // This assembly-qualified name leaves out Version and Culture and gives only the
            // assembly name and PublicKeyToken. The other converters in this assembly's namespace
            // are written the same way.
            pc.ConverterTypeName = @"Jalnora.Elderen.Common.Converters.LogTargetsTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General\Logging";
            pc.DefaultValue = (string)@"RollingFile";
            List<Attribute> AttributesFor_LOG_OUTPUT = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "LOG_OUTPUT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_LOG_OUTPUT.ToArray();
            properties.Add(pc);


            //.Net specific
            

            pc = new PropDefinition("CSHARP_NAME_SPACE", "System.String");
            // The constructor above creates CSHARP_NAME_SPACE as a string in the
            // \CSHARP\General\.NET specific group. Its default is the namespace text set a few
            // lines down.
            pc.DisplayName = @".Net Application namespace";
            pc.Description = ".Net Application namespace";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\General\.NET specific";
            pc.DefaultValue = (string)@"EldeRen.Programs";
            List<Attribute> AttributesFor_CSHARP_NAME_SPACE = new List<Attribute>();
            // A DisplayName flag is added in addition to the DisplayName property set above. The
            // flag's text spells .NET in capitals, while the property's text spells .Net, so the
            // two strings are not equal. ModuleExport is then added with an empty value.
            pc.AddFlag("DisplayName", ".NET Application namespace");
            pc.AddFlag("ModuleExport", "");
            pc.Resolvers.SetResolvers("CSHARP", "CSHARP_NAME_SPACE", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CSHARP_NAME_SPACE.ToArray();
            properties.Add(pc);


            // Uses the uppercase "NO" as default, the counterpart of "YES" in DMENU_MAK, and again
            // distinct from "No" used elsewhere.
            pc = new PropDefinition("STRONG_NAMED_ASSEMBLY", "System.String");
            pc.DisplayName = @"Generate strong named assemblies";
            pc.Description = "Generate strong named assemblies";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\General\.NET specific";
            pc.DefaultValue = (string)@"NO";
            List<Attribute> AttributesFor_STRONG_NAMED_ASSEMBLY = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "STRONG_NAMED_ASSEMBLY", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_STRONG_NAMED_ASSEMBLY.ToArray();
            properties.Add(pc);


            // The version number is a plain string with StringConverter, so nothing in this method
            // checks its four-part format. A value such as 1.0 would be accepted as text.
            pc = new PropDefinition("ASSEMBLY_VERSION", "System.String");
            pc.DisplayName = @"Assembly version number";
            pc.Description = "Assembly version number";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\General\.NET specific";
            pc.DefaultValue = (string)@"1.0.0.0";
            List<Attribute> AttributesFor_ASSEMBLY_VERSION = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "ASSEMBLY_VERSION", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_ASSEMBLY_VERSION.ToArray();
            properties.Add(pc);


            // Its display text, ServicesFiles, differs from its name, CopyFiles; only the name is
            // used as a key in the constructor and SetResolvers. There is no default, and the
            // OnlyDefault flag is added with an empty value. The category moves to
            // \CSHARP\Services.
            pc = new PropDefinition("CopyFiles", "System.String");
            pc.DisplayName = @"ServicesFiles";
            pc.Description = "ServicesFiles";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Services";
            List<Attribute> AttributesFor_CopyFiles = new List<Attribute>();
            pc.AddFlag("OnlyDefault", "");
            pc.Resolvers.SetResolvers("CSHARP", "CopyFiles", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CopyFiles.ToArray();
            properties.Add(pc);


            // Configured like CopyFiles: a string with no default and OnlyDefault, but its display
            // name matches its property name.
            pc = new PropDefinition("ReferencedFiles", "System.String");
            pc.DisplayName = @"ReferencedFiles";
            pc.Description = "ReferencedFiles";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Services";
            List<Attribute> AttributesFor_ReferencedFiles = new List<Attribute>();
            pc.AddFlag("OnlyDefault", "");
            pc.Resolvers.SetResolvers("CSHARP", "ReferencedFiles", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_ReferencedFiles.ToArray();
            properties.Add(pc);


            // Like ReferencedFiles, plus a second flag, BuildAction UpdateWebConfig. The name
            // carries an id prefix that is passed unchanged in both places it is used.
            pc = new PropDefinition("idPackageReferences", "System.String");
            pc.DisplayName = @"PackageReferences";
            pc.Description = "PackageReferences";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Services";
            List<Attribute> AttributesFor_idPackageReferences = new List<Attribute>();
            pc.AddFlag("OnlyDefault", "");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "idPackageReferences", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_idPackageReferences.ToArray();
            properties.Add(pc);


            //Storage Group

            pc = new PropDefinition("STORAGE_PROVIDER", "System.String");
            // The value is limited through StorageServiceTypeConverter, not
            // StandardValuesConverter. The default is the text LOCAL. The category is a further
            // subgroup under \CSHARP\Services.
            pc.DisplayName = @"Storage Provider";
            pc.Description = @"Application Storage Provider. Local or external (ie: AmazonS3, OpenStack, Bluemix or Azure)";
            pc.ConverterTypeName = @"Jalnora.Elderen.Common.Converters.StorageServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Services\Storage configuration";
            pc.DefaultValue = (string)@"LOCAL";
            List<Attribute> AttributesFor_STORAGE_PROVIDER = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "STORAGE_PROVIDER", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_STORAGE_PROVIDER.ToArray();
            properties.Add(pc);


            //Notifications Group
            pc = new PropDefinition("NOTIFICATIONS_PROVIDER", "System.String");
            // Uses NotificationsServiceTypeConverter, and the default is the text DEFAULT. The
            // category is another \CSHARP\Services subgroup.
            pc.DisplayName = @"Notifications Provider";
            pc.Description = @"Application Notifications Provider.";
            pc.ConverterTypeName = @"Jalnora.Elderen.Common.Converters.NotificationsServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Services\Notifications configuration";
            pc.DefaultValue = (string)@"DEFAULT";
            List<Attribute> AttributesFor_NOTIFICATIONS_PROVIDER = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "NOTIFICATIONS_PROVIDER", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_NOTIFICATIONS_PROVIDER.ToArray();
            properties.Add(pc);


            #region Cache

            // Group Cache Properties

            pc = new PropDefinition("CACHING", "System.String");
            // String "0" as default, the same text-for-a-number convention as DKL_CHECK_INTEGRITY.
            // The BuildAction flag with UpdateWebConfig is added before the resolvers.
            pc.DisplayName = @"Database access caching";
            pc.Description = @"The result set of each query to the table is stored in a storage cache, and while the cache does not expire, the cache is queried in each read operation and the database is not accessed.";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Services\Cache configuration";
            pc.DefaultValue = (string)@"0";
            List<Attribute> AttributesFor_CACHING = new List<Attribute>();
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "CACHING", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CACHING.ToArray();
            properties.Add(pc);


            // Int32 in minutes according to its description. The default of 600 minutes is 600 /
            // 60 = 10 hours, boxed as an int.
            pc = new PropDefinition("HARDLY_EVER_TTL", "System.Int32");
            pc.DisplayName = @"Hardly ever TTL(mins)";
            pc.Description = @"Elapsed time, in minutes, that the statement cache keeps information for statements";
            pc.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Services\Cache configuration";
            pc.DefaultValue = (int)600;
            List<Attribute> AttributesFor_HARDLY_EVER_TTL = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "HARDLY_EVER_TTL", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_HARDLY_EVER_TTL.ToArray();
            properties.Add(pc);


            // Same description as HARDLY_EVER_TTL but a default of 60 minutes, one hour, a tenth
            // of that property's 600. The two are separate definitions with separate names.
            pc = new PropDefinition("TIME_TO_TIME_TTL", "System.Int32");
            pc.DisplayName = @"Time to Time TTL(mins)";
            pc.Description = @"Elapsed time, in minutes, that the statement cache keeps information for statements";
            pc.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Services\Cache configuration";
            pc.DefaultValue = (int)60;
            List<Attribute> AttributesFor_TIME_TO_TIME_TTL = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "TIME_TO_TIME_TTL", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_TIME_TO_TIME_TTL.ToArray();
            properties.Add(pc);

            
            // Int32 with default 0. No unit is given in the name or description, so none is
            // assumed here.
            pc = new PropDefinition("CACHE_STORAGE_SIZE", "System.Int32");
            pc.DisplayName = @"Cache storage size";
            pc.Description = @"Amount of memory of the server running the application within the process in execution, dedicated to storing the data cache";
            pc.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Services\Cache configuration";
            pc.DefaultValue = (int)0;
            List<Attribute> AttributesFor_CACHE_STORAGE_SIZE = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "CACHE_STORAGE_SIZE", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CACHE_STORAGE_SIZE.ToArray();
            properties.Add(pc);


            // Uses CacheServiceTypeConverter with the default text INPROC and the flag BuildAction
            // UpdateWebConfig, like CACHING in the same category.
            pc = new PropDefinition("CACHE_PROVIDER", "System.String");
            pc.DisplayName = @"Cache Provider";
            pc.Description = @"Application Cache Provider. InProcess (in memory) or distributed (ie: MemCached or Redis)";
            pc.ConverterTypeName = @"Jalnora.Elderen.Common.Converters.CacheServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Services\Cache configuration";
            pc.DefaultValue = (string)@"INPROC";
            List<Attribute> AttributesFor_CACHE_PROVIDER = new List<Attribute>();
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "CACHE_PROVIDER", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CACHE_PROVIDER.ToArray();
            properties.Add(pc);


            #endregion

            #region Web Notifications

            // Group CSHARP Web Notifications
            pc = new PropDefinition("WEBNOTIFICATIONS_PROVIDER", "System.String");
            // The default is INPROCESS, which differs from CACHE_PROVIDER's INPROC. These are two
            // separate strings, and copying one into the other block would change that default.
            // The flag BuildAction UpdateWebConfig is added as in the cache provider block.
            pc.DisplayName = @"Web Notifications Provider";
            pc.Description = @"Application Web Notifications Provider.";
            pc.ConverterTypeName = @"Jalnora.Elderen.Common.Converters.WebNotificationsServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Services\Web Notifications configuration";
            pc.DefaultValue = (string)@"INPROCESS";
            List<Attribute> AttributesFor_WEBNOTIFICATIONS_PROVIDER = new List<Attribute>();
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "WEBNOTIFICATIONS_PROVIDER", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_WEBNOTIFICATIONS_PROVIDER.ToArray();
            properties.Add(pc);

            #endregion

            //Data Access Information Group

            
            pc = new PropDefinition("CS_REORG", "System.String");
            // First definition in \CSHARP\Data Access Information, a string "Yes" handled by
            // StandardValuesConverter, with no flags.
            pc.DisplayName = @"Reorganize server tables";
            pc.Description = "Reorganize server tables";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Data Access Information";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_CS_REORG = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "CS_REORG", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CS_REORG.ToArray();
            properties.Add(pc);


            // Same "Yes" default as CS_REORG, plus BuildAction RebuildAll.
            pc = new PropDefinition("DBMS_JOINS", "System.String");
            pc.DisplayName = @"Join management";
            pc.Description = "Join management";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Data Access Information";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_DBMS_JOINS = new List<Attribute>();
            pc.AddFlag("BuildAction", "RebuildAll");
            pc.Resolvers.SetResolvers("CSHARP", "DBMS_JOINS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DBMS_JOINS.ToArray();
            properties.Add(pc);


            // The default is the literal text Default. It is an ordinary value string, not the
            // absence of a value; the definitions that have no default simply skip the
            // DefaultValue line.
            pc = new PropDefinition("JOIN_TYPE", "System.String");
            pc.DisplayName = @"Join type";
            pc.Description = "Join type";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Data Access Information";
            pc.DefaultValue = (string)@"Default";
            List<Attribute> AttributesFor_JOIN_TYPE = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "JOIN_TYPE", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_JOIN_TYPE.ToArray();
            properties.Add(pc);


            // Another "Yes" string default under Data Access Information, with no flags.
            pc = new PropDefinition("COMMITMENT", "System.String");
            pc.DisplayName = @"Transactional integrity";
            pc.Description = "Transactional integrity";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Data Access Information";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_COMMITMENT = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "COMMITMENT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_COMMITMENT.ToArray();
            properties.Add(pc);


            // The default is the text CR. The ModelIniIfApply flag gets the text "false" here,
            // while the KEY_* blocks pass an empty value for the same flag name, so this flag
            // takes two different values in this method.
            pc = new PropDefinition("ISOLATION_LEVEL", "System.String");
            pc.DisplayName = @"Isolation level";
            pc.Description = "Isolation level";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Data Access Information";
            pc.DefaultValue = (string)@"CR";
            List<Attribute> AttributesFor_ISOLATION_LEVEL = new List<Attribute>();
            pc.AddFlag("ModelIniIfApply", "false");
            pc.Resolvers.SetResolvers("CSHARP", "ISOLATION_LEVEL", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_ISOLATION_LEVEL.ToArray();
            properties.Add(pc);


            // String property defaulting to "Yes" under Data Access Information, with no flags.
            pc = new PropDefinition("INITIALIZE_NEW", "System.String");
            pc.DisplayName = @"Initialize not referenced attributes";
            pc.Description = "Initialize not referenced attributes";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Data Access Information";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_INITIALIZE_NEW = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "INITIALIZE_NEW", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_INITIALIZE_NEW.ToArray();
            properties.Add(pc);


            // The default is a long token-style string, idNULLVALUE_AS_NULL_No, and it must match
            // exactly; a short "No" is a different value.
            pc = new PropDefinition("NULLVALUE_AS_NULL", "System.String");
            pc.DisplayName = @"Generate null for nullvalue()";
            pc.Description = "Generate null for nullvalue()";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Data Access Information";
            pc.DefaultValue = (string)@"idNULLVALUE_AS_NULL_No";
            List<Attribute> AttributesFor_NULLVALUE_AS_NULL = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "NULLVALUE_AS_NULL", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_NULLVALUE_AS_NULL.ToArray();
            properties.Add(pc);


            // Free-text string with no DefaultValue assignment, so its default is whatever the
            // constructor set.
            pc = new PropDefinition("CS_NAMESPACE_RPC400", "System.String");
            pc.DisplayName = @"RPC declarations prefix";
            pc.Description = "RPC declarations prefix";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Data Access Information";
            List<Attribute> AttributesFor_CS_NAMESPACE_RPC400 = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "CS_NAMESPACE_RPC400", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CS_NAMESPACE_RPC400.ToArray();
            properties.Add(pc);


            // The default folder text is PublicTempStorage, and BuildAction UpdateWebConfig is
            // flagged. TMPMEDIA_DIR later uses PrivateTempStorage; the two names differ and are
            // not interchangeable.
            pc = new PropDefinition("CS_BLOB_PATH", "System.String");
            pc.DisplayName = @"Blob local storage directory";
            pc.Description = "Temporary blob data storage directory";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Data Access Information";
            pc.DefaultValue = (string)@"PublicTempStorage";
            List<Attribute> AttributesFor_CS_BLOB_PATH = new List<Attribute>();
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "CS_BLOB_PATH", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CS_BLOB_PATH.ToArray();
            properties.Add(pc);


            // Uppercase "NO" default, like STRONG_NAMED_ASSEMBLY.
            pc = new PropDefinition("LOGIN_AS_USERID", "System.String");
            pc.DisplayName = @"Use client login as userid('server')";
            pc.Description = "Use client login as userid('server')";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Data Access Information";
            pc.DefaultValue = (string)@"NO";
            List<Attribute> AttributesFor_LOGIN_AS_USERID = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "LOGIN_AS_USERID", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_LOGIN_AS_USERID.ToArray();
            properties.Add(pc);


            // Int32 default of 100, boxed as an int, with BuildAction UpdateWebConfig. The integer
            // type stays consistent with Int32Converter.
            pc = new PropDefinition("MAX_CURSOR", "System.Int32");
            pc.DisplayName = @"Maximum cached cursors per connection";
            pc.Description = "Maximum cached cursors per connection";
            pc.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Data Access Information";
            pc.DefaultValue = (int)100;
            List<Attribute> AttributesFor_MAX_CURSOR = new List<Attribute>();
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "MAX_CURSOR", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_MAX_CURSOR.ToArray();
            properties.Add(pc);


            // Optimization subgroup

            pc = new PropDefinition("Optimize_copy", "System.String");
            // The category gains a third level, Optimization. The default is the phrase-like token
            // IfNoUniqueIndex, kept as one string.
            pc.DisplayName = @"Copy table groups";
            pc.Description = "Copy table groups";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Data Access Information\Optimization";
            pc.DefaultValue = (string)@"IfNoUniqueIndex";
            List<Attribute> AttributesFor_Optimize_copy = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "Optimize_copy", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_Optimize_copy.ToArray();
            properties.Add(pc);


            // Four category levels: \CSHARP\Data Access Information\Optimization\Hints. This is
            // the only definition in the Hints group.
            pc = new PropDefinition("Hint_firstrows", "System.String");
            pc.DisplayName = @"Fast first rows";
            pc.Description = "Fast first rows";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Data Access Information\Optimization\Hints";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_Hint_firstrows = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "Hint_firstrows", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_Hint_firstrows.ToArray();
            properties.Add(pc);

            // Event Handling
            pc = new PropDefinition("EVENT_BEFORE_COMMIT", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pc.DisplayName = @"Before commit";
            pc.Description = "Before commit";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Event Handling";
            List<Attribute> AttributesFor_EVENT_BEFORE_COMMIT = new List<Attribute>();
            AttributesFor_EVENT_BEFORE_COMMIT.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            // The value is the text "true", not a bool. This and the next flag are repeated
            // unchanged in each of the six event blocks and in the three offline event blocks.
            pc.AddFlag("GuidAsName", "true");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "EVENT_BEFORE_COMMIT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_EVENT_BEFORE_COMMIT.ToArray();
            properties.Add(pc);

            // Copy of EVENT_BEFORE_COMMIT with only the name, display name and description
            // changed.
            pc = new PropDefinition("EVENT_AFTER_COMMIT", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pc.DisplayName = @"After commit";
            pc.Description = "After commit";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Event Handling";
            List<Attribute> AttributesFor_EVENT_AFTER_COMMIT = new List<Attribute>();
            AttributesFor_EVENT_AFTER_COMMIT.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pc.AddFlag("GuidAsName", "true");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "EVENT_AFTER_COMMIT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_EVENT_AFTER_COMMIT.ToArray();
            properties.Add(pc);

            // Same setup again for the rollback pair, with its own name, and the same attribute
            // text and flags.
            pc = new PropDefinition("EVENT_BEFORE_ROLLBACK", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pc.DisplayName = @"Before rollback";
            pc.Description = "Before rollback";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Event Handling";
            List<Attribute> AttributesFor_EVENT_BEFORE_ROLLBACK = new List<Attribute>();
            AttributesFor_EVENT_BEFORE_ROLLBACK.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pc.AddFlag("GuidAsName", "true");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "EVENT_BEFORE_ROLLBACK", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_EVENT_BEFORE_ROLLBACK.ToArray();
            properties.Add(pc);

            // Another copy in the event group; only the name and display text differ from its
            // neighbours.
            pc = new PropDefinition("EVENT_AFTER_ROLLBACK", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pc.DisplayName = @"After rollback";
            pc.Description = "After rollback";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Event Handling";
            List<Attribute> AttributesFor_EVENT_AFTER_ROLLBACK = new List<Attribute>();
            AttributesFor_EVENT_AFTER_ROLLBACK.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pc.AddFlag("GuidAsName", "true");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "EVENT_AFTER_ROLLBACK", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_EVENT_AFTER_ROLLBACK.ToArray();
            properties.Add(pc);

            // Connect events, same recipe: KBObjectReference value, an empty converter string, one
            // attribute, GuidAsName and UpdateWebConfig.
            pc = new PropDefinition("EVENT_BEFORE_CONNECT", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pc.DisplayName = @"Before connect";
            pc.Description = "Before connect";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Event Handling";
            List<Attribute> AttributesFor_EVENT_BEFORE_CONNECT = new List<Attribute>();
            AttributesFor_EVENT_BEFORE_CONNECT.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pc.AddFlag("GuidAsName", "true");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "EVENT_BEFORE_CONNECT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_EVENT_BEFORE_CONNECT.ToArray();
            properties.Add(pc);

            // Last of the six blocks that add the reference-settings attribute. The offline events
            // that follow do not add it.
            pc = new PropDefinition("EVENT_AFTER_CONNECT", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pc.DisplayName = @"After connect";
            pc.Description = "After connect";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Event Handling";
            List<Attribute> AttributesFor_EVENT_AFTER_CONNECT = new List<Attribute>();
            AttributesFor_EVENT_AFTER_CONNECT.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,UseDesignModel=true,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            pc.AddFlag("GuidAsName", "true");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "EVENT_AFTER_CONNECT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_EVENT_AFTER_CONNECT.ToArray();
            properties.Add(pc);


            // Same KBObjectReference value type as the event group, but no attribute is added, so
            // Attributes ends as an empty array. An OnlyDefault flag is added on top of GuidAsName
            // and BuildAction UpdateWebConfig. The category is \CSHARP\Offline Event Handling.
            pc = new PropDefinition("OFFLINE_EVENT_BEFORE_REPLICATION", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pc.DisplayName = @"Before replication";
            pc.Description = "Determines the procedure called before a Send command from a device is processed by the server.";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Offline Event Handling";
            List<Attribute> AttributesFor_OFFLINE_EVENT_BEFORE_REPLICATION = new List<Attribute>();
            pc.AddFlag("OnlyDefault", "");
            pc.AddFlag("GuidAsName", "true");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "OFFLINE_EVENT_BEFORE_REPLICATION", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_OFFLINE_EVENT_BEFORE_REPLICATION.ToArray();
            properties.Add(pc);

            // Same as OFFLINE_EVENT_BEFORE_REPLICATION with its own name and description,
            // including the empty attribute list.
            pc = new PropDefinition("OFFLINE_EVENT_AFTER_REPLICATION", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pc.DisplayName = @"After replication";
            pc.Description = "Determines the procedure called after a Send command from a device is processed by the server.";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Offline Event Handling";
            List<Attribute> AttributesFor_OFFLINE_EVENT_AFTER_REPLICATION = new List<Attribute>();
            pc.AddFlag("OnlyDefault", "");
            pc.AddFlag("GuidAsName", "true");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "OFFLINE_EVENT_AFTER_REPLICATION", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_OFFLINE_EVENT_AFTER_REPLICATION.ToArray();
            properties.Add(pc);

            // Third offline event definition, configured exactly like the two before it apart from
            // its name and text.
            pc = new PropDefinition("OFFLINE_EVENT_REPLICATION_ERROR", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pc.DisplayName = @"On replication error";
            pc.Description = "Determines the procedure called if a Send command from a device is processed by the server and it fails.";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Offline Event Handling";
            List<Attribute> AttributesFor_OFFLINE_EVENT_REPLICATION_ERROR = new List<Attribute>();
            pc.AddFlag("OnlyDefault", "");
            pc.AddFlag("GuidAsName", "true");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "OFFLINE_EVENT_REPLICATION_ERROR", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_OFFLINE_EVENT_REPLICATION_ERROR.ToArray();
            properties.Add(pc);

            // Management
            pc = new PropDefinition("ENABLE_MANAGEMENT", "System.String");
            // Sole definition in \CSHARP\Management. The uppercase "NO" default is text and is
            // compared as text.
            pc.DisplayName = @"Enable Management";
            pc.Description = "Enable Management";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Management";
            pc.DefaultValue = (string)@"NO";
            List<Attribute> AttributesFor_ENABLE_MANAGEMENT = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "ENABLE_MANAGEMENT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_ENABLE_MANAGEMENT.ToArray();
            properties.Add(pc);

            //User Interface
            pc = new PropDefinition("ConfirmTransaction", "System.String");
            pc.DisplayName = @"Confirmation";
            // An ordinary (non-verbatim) string, so \r\n becomes a carriage return and line feed
            // and each \t a tab, and the description spans two lines. Switching to a verbatim
            // string would keep the backslashes as literal characters.
            pc.Description = "In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.\r\n\t\t  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface";
            pc.DefaultValue = (string)@"None";
            List<Attribute> AttributesFor_ConfirmTransaction = new List<Attribute>();
            // Four flags: Categories Advanced, BuildAction RebuildAll, and SpecificationName and
            // ModelIniName, both set to TRNCFM, a name that differs from the property's own name
            // ConfirmTransaction.
            pc.AddFlag("Categories", "Advanced");
            pc.AddFlag("BuildAction", "RebuildAll");
            pc.AddFlag("SpecificationName", "TRNCFM");
            pc.AddFlag("ModelIniName", "TRNCFM");
            pc.Resolvers.SetResolvers("CSHARP", "ConfirmTransaction", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_ConfirmTransaction.ToArray();
            properties.Add(pc);


            // The scale factor default is the string "1", not a number, in line with the declared
            // System.String type.
            pc = new PropDefinition("AttWidthScale", "System.String");
            pc.DisplayName = @"Automatic width scale factor";
            pc.Description = "Automatic width scale factor";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface";
            pc.DefaultValue = (string)@"1";
            List<Attribute> AttributesFor_AttWidthScale = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "AttWidthScale", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_AttWidthScale.ToArray();
            properties.Add(pc);


            // Single-letter "Y" default, like DECIMAL_MATH.
            pc = new PropDefinition("SUBFILE_ORDER", "System.String");
            pc.DisplayName = @"Click to sort in grid";
            pc.Description = "Click to sort in grid";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface";
            pc.DefaultValue = (string)@"Y";
            List<Attribute> AttributesFor_SUBFILE_ORDER = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "SUBFILE_ORDER", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_SUBFILE_ORDER.ToArray();
            properties.Add(pc);


            // Int32 default of 10000 lines, boxed as an int and paired with Int32Converter.
            pc = new PropDefinition("WORKFILE_LINES", "System.Int32");
            pc.DisplayName = @"Maximum workFile lines";
            pc.Description = "Maximum workFile lines";
            pc.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\User interface";
            pc.DefaultValue = (int)10000;
            List<Attribute> AttributesFor_WORKFILE_LINES = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "WORKFILE_LINES", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_WORKFILE_LINES.ToArray();
            properties.Add(pc);


            //Data Picker subgroup
            

            pc = new PropDefinition("idUSE_WEB_DATEPICKER", "System.String");
            // The list variable is named without the id prefix, but only the two strings passed to
            // the constructor and SetResolvers identify the property, and both include the prefix.
            // The category is four levels deep under Web interface\Datepicker.
            pc.DisplayName = @"Enable Datepicker";
            pc.Description = "Enable datepicker calendar generation";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Web interface\Datepicker";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_USE_WEB_DATEPICKER = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_USE_WEB_DATEPICKER.ToArray();
            properties.Add(pc);


            // "No" default, in the Datepicker group, with no flags.
            pc = new PropDefinition("WNUM_DATEPICKER", "System.String");
            pc.DisplayName = @"Show week numbers";
            pc.Description = "Show calendar week numbers";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Web interface\Datepicker";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_WNUM_DATEPICKER = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "WNUM_DATEPICKER", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_WNUM_DATEPICKER.ToArray();
            properties.Add(pc);


            // The day is stored as the English word Sunday and compared as text.
            pc = new PropDefinition("FIRST_WD_DATEPICKER", "System.String");
            pc.DisplayName = @"First day of week";
            pc.Description = "Select first day of week for calendar";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Web interface\Datepicker";
            pc.DefaultValue = (string)@"Sunday";
            List<Attribute> AttributesFor_FIRST_WD_DATEPICKER = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_FIRST_WD_DATEPICKER.ToArray();
            properties.Add(pc);


            //Key configuration group

            
            pc = new PropDefinition("FIELD_EXIT", "System.String");
            // The default is the text Tab. This block adds the Categories flag with the value Win,
            // but not ModelIniIfApply.
            pc.DisplayName = @"Field exit";
            pc.Description = "Field exit";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration";
            pc.DefaultValue = (string)@"Tab";
            List<Attribute> AttributesFor_FIELD_EXIT = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.Resolvers.SetResolvers("CSHARP", "FIELD_EXIT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_FIELD_EXIT.ToArray();
            properties.Add(pc);


            // Key assignment subgroup

            pc = new PropDefinition("ASSIGNED_FNC_KEYS", "System.String");
            // Also Categories Win without ModelIniIfApply, like FIELD_EXIT. The category is the
            // Key assignment subgroup.
            pc.DisplayName = @"Assign Function Keys to Standard Events";
            pc.Description = "Assign Function Keys to Standard Events";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_ASSIGNED_FNC_KEYS = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.Resolvers.SetResolvers("CSHARP", "ASSIGNED_FNC_KEYS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_ASSIGNED_FNC_KEYS.ToArray();
            properties.Add(pc);


            // Start of the KEY_* run, which ends with KEY_MOREKEYS. Each of these blocks adds
            // Categories Win and ModelIniIfApply with an empty value. Only KEY_PROMPT sets a
            // DefaultValue; the others keep the constructor's default.
            pc = new PropDefinition("KEY_HELP", "System.String");
            pc.DisplayName = @"Help key";
            pc.Description = "Help key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_HELP = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_HELP", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_HELP.ToArray();
            properties.Add(pc);


            // Same setup as KEY_HELP, with no default and the same two flags.
            pc = new PropDefinition("KEY_CHECK", "System.String");
            pc.DisplayName = @"Check key";
            pc.Description = "Check key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_CHECK = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_CHECK", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_CHECK.ToArray();
            properties.Add(pc);


            // Same setup as KEY_HELP, under the same Key assignment category.
            pc = new PropDefinition("KEY_EXIT", "System.String");
            pc.DisplayName = @"Exit key";
            pc.Description = "Exit key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_EXIT = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_EXIT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_EXIT.ToArray();
            properties.Add(pc);


            // The one KEY_* definition with a DefaultValue: the string "4". As text, it does not
            // equal the int 4.
            pc = new PropDefinition("KEY_PROMPT", "System.String");
            pc.DisplayName = @"Prompt key";
            pc.Description = "Prompt key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            pc.DefaultValue = (string)@"4";
            List<Attribute> AttributesFor_KEY_PROMPT = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_PROMPT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_PROMPT.ToArray();
            properties.Add(pc);


            // Back to the standard KEY_* setup with no default.
            pc = new PropDefinition("KEY_REFRESH", "System.String");
            pc.DisplayName = @"Refresh key";
            pc.Description = "Refresh key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_REFRESH = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_REFRESH", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_REFRESH.ToArray();
            properties.Add(pc);


            // Standard KEY_* block.
            pc = new PropDefinition("KEY_INSERT", "System.String");
            pc.DisplayName = @"Insert key";
            pc.Description = "Insert key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_INSERT = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_INSERT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_INSERT.ToArray();
            properties.Add(pc);


            // Standard KEY_* block, paired in meaning with KEY_NEXT below.
            pc = new PropDefinition("KEY_PREVIOUS", "System.String");
            pc.DisplayName = @"Previous record key";
            pc.Description = "Previous record key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_PREVIOUS = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_PREVIOUS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_PREVIOUS.ToArray();
            properties.Add(pc);


            // Standard KEY_* block.
            pc = new PropDefinition("KEY_NEXT", "System.String");
            pc.DisplayName = @"Next record key";
            pc.Description = "Next record key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_NEXT = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_NEXT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_NEXT.ToArray();
            properties.Add(pc);


            // Standard KEY_* block, no default.
            pc = new PropDefinition("KEY_RETRIEVE", "System.String");
            pc.DisplayName = @"Retrieve key";
            pc.Description = "Retrieve key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_RETRIEVE = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_RETRIEVE", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_RETRIEVE.ToArray();
            properties.Add(pc);


            // Standard KEY_* block.
            pc = new PropDefinition("KEY_MENU", "System.String");
            pc.DisplayName = @"Menu key";
            pc.Description = "Menu key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_MENU = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_MENU", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_MENU.ToArray();
            properties.Add(pc);


            // Standard KEY_* block.
            pc = new PropDefinition("KEY_UPDATE", "System.String");
            pc.DisplayName = @"Update key";
            pc.Description = "Update key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_UPDATE = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_UPDATE", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_UPDATE.ToArray();
            properties.Add(pc);


            // Standard KEY_* block.
            pc = new PropDefinition("KEY_CANCEL", "System.String");
            pc.DisplayName = @"Cancel key";
            pc.Description = "Cancel key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_CANCEL = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_CANCEL", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_CANCEL.ToArray();
            properties.Add(pc);


            // Standard KEY_* block.
            pc = new PropDefinition("KEY_DELETE", "System.String");
            pc.DisplayName = @"Delete key";
            pc.Description = "Delete key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_DELETE = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_DELETE", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_DELETE.ToArray();
            properties.Add(pc);


            // Standard KEY_* block.
            pc = new PropDefinition("KEY_DISPLAY", "System.String");
            pc.DisplayName = @"Display key";
            pc.Description = "Display key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_DISPLAY = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_DISPLAY", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_DISPLAY.ToArray();
            properties.Add(pc);


            // Standard KEY_* block.
            pc = new PropDefinition("KEY_SELECT", "System.String");
            pc.DisplayName = @"Select key";
            pc.Description = "Select key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_SELECT = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_SELECT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_SELECT.ToArray();
            properties.Add(pc);


            // Standard KEY_* block, paired with KEY_LAST below.
            pc = new PropDefinition("KEY_FIRST", "System.String");
            pc.DisplayName = @"First record key";
            pc.Description = "First record key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_FIRST = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_FIRST", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_FIRST.ToArray();
            properties.Add(pc);


            // Standard KEY_* block.
            pc = new PropDefinition("KEY_LAST", "System.String");
            pc.DisplayName = @"Last record key";
            pc.Description = "Last record key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_LAST = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_LAST", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_LAST.ToArray();
            properties.Add(pc);

            
            // Standard KEY_* block; a blank line above separates it, but it belongs to the same
            // group.
            pc = new PropDefinition("KEY_ENTER", "System.String");
            pc.DisplayName = @"Enter key";
            pc.Description = "Enter key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_ENTER = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_ENTER", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_ENTER.ToArray();
            properties.Add(pc);


            // Last KEY_* block, configured like the rest.
            pc = new PropDefinition("KEY_MOREKEYS", "System.String");
            pc.DisplayName = @"More keys key";
            pc.Description = "More keys key";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Key configuration\Key assignment";
            List<Attribute> AttributesFor_KEY_MOREKEYS = new List<Attribute>();
            pc.AddFlag("Categories", "Win");
            pc.AddFlag("ModelIniIfApply", "");
            pc.Resolvers.SetResolvers("CSHARP", "KEY_MOREKEYS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_KEY_MOREKEYS.ToArray();
            properties.Add(pc);


            //Printing subgroup

            pc = new PropDefinition("PRN_DLG", "System.String");
            // First definition in \CSHARP\User interface\Printing, with a "Yes" default.
            pc.DisplayName = @"Show printer dialog on reports";
            pc.Description = "Show printer dialog on reports";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Printing";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_PRN_DLG = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "PRN_DLG", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_PRN_DLG.ToArray();
            properties.Add(pc);


            // Printing option with default "No" and no flags.
            pc = new PropDefinition("PRINT_CUST_LAYOUT", "System.String");
            pc.DisplayName = @"Customizable Layout";
            pc.Description = "Customizable Layout";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Printing";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_PRINT_CUST_LAYOUT = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "PRINT_CUST_LAYOUT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_PRINT_CUST_LAYOUT.ToArray();
            properties.Add(pc);


            // Free-text directory name with the default LayoutMetadata, kept as plain text; no
            // path handling happens here.
            pc = new PropDefinition("PRINT_LAYOUT_METADATA_DIR", "System.String");
            pc.DisplayName = @"Layout Metadata Directory";
            pc.Description = "Layout Metadata Directory";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\User interface\Printing";
            pc.DefaultValue = (string)@"LayoutMetadata";
            List<Attribute> AttributesFor_PRINT_LAYOUT_METADATA_DIR = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "PRINT_LAYOUT_METADATA_DIR", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_PRINT_LAYOUT_METADATA_DIR.ToArray();
            properties.Add(pc);


            //Format subgroup

            pc = new PropDefinition("CTOD_FMT", "System.String");
            // The default is the single letter L, held as text.
            pc.DisplayName = @"Date format in CTOD function";
            pc.Description = "Date format in CTOD function";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\Format";
            pc.DefaultValue = (string)@"L";
            List<Attribute> AttributesFor_CTOD_FMT = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "CTOD_FMT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CTOD_FMT.ToArray();
            properties.Add(pc);


            // Int32 default of 40, boxed as an int. The value is stored as given, and nothing here
            // converts it.
            pc = new PropDefinition("YEAR_LIMIT", "System.Int32");
            pc.DisplayName = @"First year of 20th century";
            pc.Description = "First year of 20th century";
            pc.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\User interface\Format";
            pc.DefaultValue = (int)40;
            List<Attribute> AttributesFor_YEAR_LIMIT = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "YEAR_LIMIT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_YEAR_LIMIT.ToArray();
            properties.Add(pc);


            // Boolean false default with BooleanConverter, in the Format group.
            pc = new PropDefinition("BLANK_EMPTY_DATE", "System.Boolean");
            pc.DisplayName = @"Blank when empty";
            pc.Description = "Blank when empty";
            pc.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\User interface\Format";
            pc.DefaultValue = (bool)false;
            List<Attribute> AttributesFor_BLANK_EMPTY_DATE = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "BLANK_EMPTY_DATE", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_BLANK_EMPTY_DATE.ToArray();
            properties.Add(pc);


            //.Net specific subgroup

            pc = new PropDefinition("USE_DOTNET_CONTROLS", "System.String");
            // Here the DisplayName flag repeats the property's display text exactly, unlike
            // CSHARP_NAME_SPACE, where the two spellings differ.
            pc.DisplayName = @"Use .Net controls";
            pc.Description = "Use .Net controls";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\User interface\.NET specific";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_USE_DOTNET_CONTROLS = new List<Attribute>();
            pc.AddFlag("DisplayName", "Use .Net controls");
            pc.Resolvers.SetResolvers("CSHARP", "USE_DOTNET_CONTROLS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_USE_DOTNET_CONTROLS.ToArray();
            properties.Add(pc);


            //Specification group
            
            pc = new PropDefinition("EXPAND_DYNAMIC_CALL", "System.String");
            // Specification group. The "No" default and BuildAction RebuildAll are set below.
            pc.DisplayName = @"Expand dynamic calls";
            pc.Description = @"Convert dynamic calls to static calls to every possible object.";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Specification";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_EXPAND_DYNAMIC_CALL = new List<Attribute>();
            pc.AddFlag("BuildAction", "RebuildAll");
            pc.Resolvers.SetResolvers("CSHARP", "EXPAND_DYNAMIC_CALL", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_EXPAND_DYNAMIC_CALL.ToArray();
            properties.Add(pc);


            // No default and BuildAction RebuildAll. The description is a verbatim string.
            pc = new PropDefinition("AutomaticPrompts", "System.String");
            pc.DisplayName = @"Generate prompt programs";
            pc.Description = @"Controls whether prompt objects are generated automatically or not.";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Specification";
            List<Attribute> AttributesFor_AutomaticPrompts = new List<Attribute>();
            pc.AddFlag("BuildAction", "RebuildAll");
            pc.Resolvers.SetResolvers("CSHARP", "AutomaticPrompts", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_AutomaticPrompts.ToArray();
            properties.Add(pc);


            //Type checking subgroup

            pc = new PropDefinition("TYPE_ERRORS", "System.String");
            // Type checking subgroup, with a "Yes" default and no flags.
            pc.DisplayName = @"Check type errors";
            pc.Description = "Check type errors";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Specification\Type checking";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_TYPE_ERRORS = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "TYPE_ERRORS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_TYPE_ERRORS.ToArray();
            properties.Add(pc);


            // Adds OnlyDefault and the third BuildAction value, NoActionIsRequired.
            pc = new PropDefinition("STD_FUNC", "System.String");
            pc.DisplayName = @"Standard Functions";
            pc.Description = "Standard Functions";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Specification\Type checking";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_STD_FUNC = new List<Attribute>();
            pc.AddFlag("OnlyDefault", "");
            pc.AddFlag("BuildAction", "NoActionIsRequired");
            pc.Resolvers.SetResolvers("CSHARP", "STD_FUNC", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_STD_FUNC.ToArray();
            properties.Add(pc);


            //Warning messages subgroup

            pc = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
            // Stored as one free-text string; the space-separated codes described are not split or
            // checked here, so any text is accepted as is.
            pc.DisplayName = @"Disabled warnings";
            pc.Description = "Type a space separated list of warning message codes you want to be disabled.";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Specification\Warning messages";
            List<Attribute> AttributesFor_SPC_WARNINGS_DISABLED = new List<Attribute>();
            pc.AddFlag("Categories", "Output");
            pc.Resolvers.SetResolvers("CSHARP", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_SPC_WARNINGS_DISABLED.ToArray();
            properties.Add(pc);


            // Same shape as SPC_WARNINGS_DISABLED, including the Categories Output flag.
            pc = new PropDefinition("SPC_WARNINGS_AS_ERRORS", "System.String");
            pc.DisplayName = @"Warnings treated as errors";
            pc.Description = "Type a space separated list of warning message codes you want to be treated as errors.";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Specification\Warning messages";
            List<Attribute> AttributesFor_SPC_WARNINGS_AS_ERRORS = new List<Attribute>();
            pc.AddFlag("Categories", "Output");
            pc.Resolvers.SetResolvers("CSHARP", "SPC_WARNINGS_AS_ERRORS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_SPC_WARNINGS_AS_ERRORS.ToArray();
            properties.Add(pc);


            // Group Web Information
            pc = new PropDefinition("WEB_AUTO_FOCUS", "System.String");
            // The constructor above creates WEB_AUTO_FOCUS. Its Categories value "Web:Advanced" is
            // passed as one string with the colon inside; nothing here splits it. BuildAction
            // RebuildAll is also added.
            pc.DisplayName = @"Focus control";
            pc.Description = "Focus control";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Web information";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_WEB_AUTO_FOCUS = new List<Attribute>();
            pc.AddFlag("Categories", "Web:Advanced");
            pc.AddFlag("BuildAction", "RebuildAll");
            pc.Resolvers.SetResolvers("CSHARP", "WEB_AUTO_FOCUS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_WEB_AUTO_FOCUS.ToArray();
            properties.Add(pc);


            // Default PrivateTempStorage, distinct from CS_BLOB_PATH's PublicTempStorage.
            pc = new PropDefinition("TMPMEDIA_DIR", "System.String");
            pc.DisplayName = @"Temp media directory";
            pc.Description = "Temporary media content directory";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Web information";
            pc.DefaultValue = (string)@"PrivateTempStorage";
            List<Attribute> AttributesFor_TMPMEDIA_DIR = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "TMPMEDIA_DIR", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_TMPMEDIA_DIR.ToArray();
            properties.Add(pc);


            // Free-text string without a default.
            pc = new PropDefinition("WEB_IMAGE_DIR", "System.String");
            pc.DisplayName = @"Static content base URL";
            pc.Description = "Static content base URL";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Web information";
            List<Attribute> AttributesFor_WEB_IMAGE_DIR = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "WEB_IMAGE_DIR", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_WEB_IMAGE_DIR.ToArray();
            properties.Add(pc);


            // The default is the token IE7, held as text for StandardValuesConverter.
            pc = new PropDefinition("IE_COMPATIBILITY", "System.String");
            pc.DisplayName = @"Internet Explorer compatibility mode";
            pc.Description = "Internet Explorer compatibility mode";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Web information";
            pc.DefaultValue = (string)@"IE7";
            List<Attribute> AttributesFor_IE_COMPATIBILITY = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "IE_COMPATIBILITY", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_IE_COMPATIBILITY.ToArray();
            properties.Add(pc);


            pc = new PropDefinition("EXPOSE_DESCRIPTIVE_METADATA", "System.String");
            pc.DisplayName = @"Expose descriptive metadata";
            // A verbatim string, so any backslash would stay literal; this description contains
            // none.
            pc.Description = @"Controls whether build information is exposed in the generated code files. It consists of metadata about the EldeRen environment used, such as version, database server, generation timestamp. It applies to javascript, server-side, and HTML files.";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Web information";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_EXPOSE_DESCRIPTIVE_METADATA = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "EXPOSE_DESCRIPTIVE_METADATA", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_EXPOSE_DESCRIPTIVE_METADATA.ToArray();
            properties.Add(pc);


            // "No" default with BuildAction RebuildAll.
            pc = new PropDefinition("JAVASCRIPT_DEBUG_MODE", "System.String");
            pc.DisplayName = @"Javascript debug mode";
            pc.Description = "Javascript debug mode";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Web information";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_JAVASCRIPT_DEBUG_MODE = new List<Attribute>();
            pc.AddFlag("BuildAction", "RebuildAll");
            pc.Resolvers.SetResolvers("CSHARP", "JAVASCRIPT_DEBUG_MODE", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_JAVASCRIPT_DEBUG_MODE.ToArray();
            properties.Add(pc);


            // The value type is ExeFileType from Jalnora.Elderen.Common, and no converter is
            // named.
            pc = new PropDefinition("JAVA_EXE_PATH", @"Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            pc.DisplayName = @"Java interpreter path";
            pc.Description = "Java interpreter path";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Web information";
            List<Attribute> AttributesFor_JAVA_EXE_PATH = new List<Attribute>();
            // StoreValueByUser has an empty value, and Export gets the text "false". Compiler
            // below carries the same two flags.
            pc.AddFlag("StoreValueByUser", "");
            pc.AddFlag("Export", "false");
            pc.Resolvers.SetResolvers("CSHARP", "JAVA_EXE_PATH", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_JAVA_EXE_PATH.ToArray();
            properties.Add(pc);


            // Two flags: Categories Web:Advanced, as on WEB_AUTO_FOCUS, and BuildAction
            // UpdateWebConfig.
            pc = new PropDefinition("COMPRESS_HTML", "System.String");
            pc.DisplayName = @"Auto compress http traffic";
            pc.Description = "Auto compress http traffic";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Web information";
            pc.DefaultValue = (string)@"Yes";
            List<Attribute> AttributesFor_COMPRESS_HTML = new List<Attribute>();
            pc.AddFlag("Categories", "Web:Advanced");
            pc.AddFlag("BuildAction", "UpdateWebConfig");
            pc.Resolvers.SetResolvers("CSHARP", "COMPRESS_HTML", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_COMPRESS_HTML.ToArray();
            properties.Add(pc);


            // The base is the plain text Help, with BuildAction RebuildAll.
            pc = new PropDefinition("HELPURL", "System.String");
            pc.DisplayName = @"Help files base URL";
            pc.Description = "Help files base URL";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Web information";
            pc.DefaultValue = (string)@"Help";
            List<Attribute> AttributesFor_HELPURL = new List<Attribute>();
            pc.AddFlag("BuildAction", "RebuildAll");
            pc.Resolvers.SetResolvers("CSHARP", "HELPURL", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_HELPURL.ToArray();
            properties.Add(pc);

            // Build Process
            
            pc = new PropDefinition("Compiler", @"Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // Same ExeFileType value and empty converter string as JAVA_EXE_PATH, with the same
            // two flags plus BuildAction RebuildAll. The category is \CSHARP\Build Process.
            pc.DisplayName = @"Compiler Path";
            pc.Description = "Compiler Path";
            pc.ConverterTypeName = @"";
            pc.Category = @"\CSHARP\Build Process";
            List<Attribute> AttributesFor_Compiler = new List<Attribute>();
            pc.AddFlag("StoreValueByUser", "");
            pc.AddFlag("Export", "false");
            pc.AddFlag("BuildAction", "RebuildAll");
            pc.Resolvers.SetResolvers("CSHARP", "Compiler", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_Compiler.ToArray();
            properties.Add(pc);


            // The default is the uppercase token MSBUILD, in the Advanced subgroup.
            pc = new PropDefinition("PROTOTYPE_BUILD", "System.String");
            pc.DisplayName = @"Build Mode";
            pc.Description = "Build Mode";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Build Process\Advanced";
            pc.DefaultValue = (string)@"MSBUILD";
            List<Attribute> AttributesFor_PROTOTYPE_BUILD = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "PROTOTYPE_BUILD", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_PROTOTYPE_BUILD.ToArray();
            properties.Add(pc);


            // Free-text flags string with no default.
            pc = new PropDefinition("CSHARP_COMPILER_FLAGS", "System.String");
            pc.DisplayName = @"Compiler flags";
            pc.Description = "Compiler flags";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Build Process\Advanced";
            List<Attribute> AttributesFor_CSHARP_COMPILER_FLAGS = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "CSHARP_COMPILER_FLAGS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CSHARP_COMPILER_FLAGS.ToArray();
            properties.Add(pc);


            // Same shape as CSHARP_COMPILER_FLAGS.
            pc = new PropDefinition("MSBUILD_COMPILER_OPTIONS", "System.String");
            pc.DisplayName = @"MSBuild options";
            pc.Description = "MSBuild options";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Build Process\Advanced";
            List<Attribute> AttributesFor_MSBUILD_COMPILER_OPTIONS = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "MSBUILD_COMPILER_OPTIONS", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_MSBUILD_COMPILER_OPTIONS.ToArray();
            properties.Add(pc);


            // The default is the uppercase token FACTORY.
            pc = new PropDefinition("CSHARP_CFG_HNDLR", "System.String");
            pc.DisplayName = @"Config HttpHandlers section";
            pc.Description = "Config HttpHandlers section";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Build Process\Advanced";
            pc.DefaultValue = (string)@"FACTORY";
            List<Attribute> AttributesFor_CSHARP_CFG_HNDLR = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "CSHARP_CFG_HNDLR", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CSHARP_CFG_HNDLR.ToArray();
            properties.Add(pc);


            // Single-letter "Y" default.
            pc = new PropDefinition("OVERWRITE_VIRTUALDIR", "System.String");
            pc.DisplayName = @"Overwrite virtual directory";
            pc.Description = "Overwrite virtual directory";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Build Process\Advanced";
            pc.DefaultValue = (string)@"Y";
            List<Attribute> AttributesFor_OVERWRITE_VIRTUALDIR = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "OVERWRITE_VIRTUALDIR", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_OVERWRITE_VIRTUALDIR.ToArray();
            properties.Add(pc);


            // The default is one string, -nogui; it is not split into separate options here.
            pc = new PropDefinition("ReorganizationOptions", "System.String");
            pc.DisplayName = @"Reorganization Options";
            pc.Description = "Reorganization Options";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Build Process\Advanced";
            pc.DefaultValue = (string)@"-nogui";
            List<Attribute> AttributesFor_ReorganizationOptions = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "ReorganizationOptions", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_ReorganizationOptions.ToArray();
            properties.Add(pc);


            // The default holds two space-separated switches in one string, stored and compared as
            // a single value.
            pc = new PropDefinition("CreateDataBaseOptions", "System.String");
            pc.DisplayName = @"Create Database Options";
            pc.Description = "Create Database Options";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Build Process\Advanced";
            pc.DefaultValue = (string)@"-nogui -noverifydatabaseschema";
            List<Attribute> AttributesFor_CreateDataBaseOptions = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "CreateDataBaseOptions", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_CreateDataBaseOptions.ToArray();
            properties.Add(pc);

            // Group Execution
            pc = new PropDefinition("DEPLOY_CLOUD", "System.String");
            // The constructor above creates DEPLOY_CLOUD. Export and Import both receive the text
            // "false", and Categories receives NOSAP.
            pc.DisplayName = @"Deploy to cloud";
            pc.Description = @"Automatic cloud deployment.";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Execution";
            pc.DefaultValue = (string)@"No";
            List<Attribute> AttributesFor_DEPLOY_CLOUD = new List<Attribute>();
            pc.AddFlag("Export", "false");
            pc.AddFlag("Import", "false");
            pc.AddFlag("Categories", "NOSAP");
            pc.Resolvers.SetResolvers("CSHARP", "DEPLOY_CLOUD", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DEPLOY_CLOUD.ToArray();
            properties.Add(pc);


            pc = new PropDefinition("DeployCloudSettingsChanged", "System.Boolean");
            // Boolean false default with the same Export and Import flags as DEPLOY_CLOUD.
            pc.DisplayName = @"Deploy To Cloud Settings Changed";
            pc.Description = @"Used to specify if the deploy to cloud settings has changed and synchronization between EldeRen and the cloud is needed.";
            pc.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Execution";
            pc.DefaultValue = (bool)false;
            List<Attribute> AttributesFor_DeployCloudSettingsChanged = new List<Attribute>();
            pc.AddFlag("Export", "false");
            pc.AddFlag("Import", "false");
            pc.Resolvers.SetResolvers("CSHARP", "DeployCloudSettingsChanged", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DeployCloudSettingsChanged.ToArray();
            properties.Add(pc);


            pc = new PropDefinition("DEPLOY_WEBROOT", "System.String");
            // OnlyDefault takes the value IfReadonly here, unlike the empty value used earlier for
            // the same flag.
            pc.DisplayName = @"Deploy Server URL";
            pc.Description = "Deploy Server URL";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Execution";
            List<Attribute> AttributesFor_DEPLOY_WEBROOT = new List<Attribute>();
            pc.AddFlag("OnlyDefault", "IfReadonly");
            pc.AddFlag("Export", "false");
            pc.AddFlag("Import", "false");
            pc.Resolvers.SetResolvers("CSHARP", "DEPLOY_WEBROOT", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DEPLOY_WEBROOT.ToArray();
            properties.Add(pc);


            pc = new PropDefinition("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", "System.String");
            // No default, only the Export and Import flags with the text "false".
            pc.DisplayName = @"Deploy Virtual Directory";
            pc.Description = "Deploy Virtual Directory";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Execution";
            List<Attribute> AttributesFor_DEPLOY_CLOUD_VIRTUAL_DIRECTORY = new List<Attribute>();
            pc.AddFlag("Export", "false");
            pc.AddFlag("Import", "false");
            pc.Resolvers.SetResolvers("CSHARP", "DEPLOY_CLOUD_VIRTUAL_DIRECTORY", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_DEPLOY_CLOUD_VIRTUAL_DIRECTORY.ToArray();
            properties.Add(pc);


            pc = new PropDefinition("idWebServer", "System.String");
            // Flags StoreValueByUser and Export "false", but no Import flag, unlike the deploy
            // blocks above.
            pc.DisplayName = @"Web Server";
            pc.Description = "Web Server";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Execution";
            List<Attribute> AttributesFor_idWebServer = new List<Attribute>();
            pc.AddFlag("StoreValueByUser", "");
            pc.AddFlag("Export", "false");
            pc.Resolvers.SetResolvers("CSHARP", "idWebServer", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_idWebServer.ToArray();
            properties.Add(pc);


            pc = new PropDefinition("IIS_VERSION", "System.String");
            // Three flags: OnlyDefault IfReadonly, StoreValueByUser and Export "false".
            pc.DisplayName = @"IIS Version";
            pc.Description = "Internet Information Services (IIS) Version";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Execution";
            List<Attribute> AttributesFor_IIS_VERSION = new List<Attribute>();
            pc.AddFlag("OnlyDefault", "IfReadonly");
            pc.AddFlag("StoreValueByUser", "");
            pc.AddFlag("Export", "false");
            pc.Resolvers.SetResolvers("CSHARP", "IIS_VERSION", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_IIS_VERSION.ToArray();
            properties.Add(pc);


            pc = new PropDefinition("WebRoot", "System.String");
            // The default is a local web address, kept as plain text. The flags add
            // ResetEnvironmentPropInNewVersion with the text "true".
            pc.DisplayName = @"Web Root";
            pc.Description = "Web Root";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Execution";
            pc.DefaultValue = (string)@"http://localhost/services/";
            List<Attribute> AttributesFor_WebRoot = new List<Attribute>();
            pc.AddFlag("StoreValueByUser", "");
            pc.AddFlag("Export", "false");
            pc.AddFlag("ResetEnvironmentPropInNewVersion", "true");
            pc.Resolvers.SetResolvers("CSHARP", "WebRoot", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_WebRoot.ToArray();
            properties.Add(pc);

            // Full Text Search
            pc = new PropDefinition("SEARCHABLE", "System.String");
            // The constructor above creates SEARCHABLE. This is the first definition in the full
            // text search category, and it has no default.
            pc.DisplayName = @"Searchable";
            pc.Description = "Searchable";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Full text search options";
            List<Attribute> AttributesFor_SEARCHABLE = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "SEARCHABLE", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_SEARCHABLE.ToArray();
            properties.Add(pc);


            pc = new PropDefinition("SEARCH_ENGINE", "System.String");
            // The default is a token string, held as text.
            pc.DisplayName = @"Search engine";
            pc.Description = "Search engine";
            pc.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            pc.Category = @"\CSHARP\Full text search options";
            pc.DefaultValue = (string)@"SEARCH_ENGINE_LUCENE";
            List<Attribute> AttributesFor_SEARCH_ENGINE = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "SEARCH_ENGINE", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_SEARCH_ENGINE.ToArray();
            properties.Add(pc);


            pc = new PropDefinition("LUCENE_INDEX_DIRECTORY", "System.String");
            // Last definition. Accept returns right after this Add, with no further pass over the
            // collection.
            pc.DisplayName = @"Index directory";
            pc.Description = "Index directory";
            pc.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pc.Category = @"\CSHARP\Full text search options";
            pc.DefaultValue = (string)@"LuceneIndex";
            List<Attribute> AttributesFor_LUCENE_INDEX_DIRECTORY = new List<Attribute>();
            pc.Resolvers.SetResolvers("CSHARP", "LUCENE_INDEX_DIRECTORY", m_parentResolver, m_factory);
            pc.Attributes = AttributesFor_LUCENE_INDEX_DIRECTORY.ToArray();
            properties.Add(pc);

        }
    }
}
