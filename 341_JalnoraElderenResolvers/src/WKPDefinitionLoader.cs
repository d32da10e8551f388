/*
 * Registers the full set of property definitions used under the resolver key "WKP" into a
 * PropDefinitionCollection supplied by the caller. Accept first installs a context resolver taken
 * from a shared static factory. It then builds each definition in turn on one reused local
 * variable: name and declared type, display name, description, converter, category path, any flags
 * and attributes, resolver wiring through the same factory and the parent resolver field, and
 * finally Add. The two static fields are shared by every instance and every call, so all
 * definitions from every call resolve through one factory object. Definitions are added strictly
 * in the order written, with one Add per block.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
    // Properties definition loader
    public sealed class WKPDefinitionLoader : Jalnora.Common.Properties.IDefinitionLoader
    {
        /// <summary>
        /// Created once by the static field initializer, before the class is first used, and shared
        /// by all instances. It is the only factory passed to SetResolvers and also the source of
        /// the context resolver, so every definition from every Accept call resolves through this
        /// one object. It is declared as IResolverFactory_v2 but used only through explicit casts
        /// to IResolverFactory. Those casts are checked at runtime and would throw
        /// InvalidCastException if the object did not implement that interface.
        /// </summary>
        static Jalnora.Common.Properties.IResolverFactory_v2 m_factory = new WKPPropertyResolverFactory();
        /// <summary>
        /// Starts as null and is not assigned anywhere else in the class. Every SetResolvers call
        /// in Accept therefore receives null as its parent resolver, and how that argument is
        /// handled is decided inside SetResolvers.
        /// </summary>
        static Jalnora.Common.Properties.IParentResolver m_parentResolver = null;

        /// <summary>
        /// Fills the given collection and returns nothing; it keeps no state of its own beyond the
        /// two shared static fields. The argument must be non-null: its ContextResolver is written
        /// first, so a null collection throws NullReferenceException before any definition is
        /// added.
        /// </summary>
        public void Accept(Jalnora.Common.Properties.PropDefinitionCollection properties)
        {
            // The context resolver is assigned before any definition is built, so it is already on
            // the collection when the first Add runs. Changing this order would let definitions be
            // added to a collection that has no context resolver yet.
            properties.ContextResolver = ((Jalnora.Common.Properties.IResolverFactory)m_factory).GetContextResolver();

            // One variable serves every block. Each block replaces it with a new PropDefinition
            // before touching any member, so no setting leaks from one definition into the next
            // unless that block assigns it again.
            Jalnora.Common.Properties.PropDefinition prop;

            // The first definition is a string named Name, filed under the category text \Base
            // properties. The doubled backslashes in the literal are C# escapes, so the stored
            // text has single ones. Name and Description are the only two definitions outside the
            // \WKP category tree.
            prop = new Jalnora.Common.Properties.PropDefinition("Name", "System.String");
            prop.DisplayName = "Name";
        prop.Description = "Name";
        // The converter is named by an assembly-qualified type name string rather than a Type
        // object, so the compiler does not check this text and a typo in it still builds.
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        // ShouldSerializeType takes the string "true", not a bool. Only Name and Description set
        // it; every later block leaves it unassigned.
        prop.ShouldSerializeType = "true";
            prop.Category = "\\Base properties";
            // Each block gets its own attribute list, which is turned into an array just before
            // Add. For most definitions, this one included, nothing is added to it, so the
            // resulting array has length zero.
            List<Attribute> prop_000_attributes = new List<Attribute>();

        // Flags are name/value string pairs. Specificable, AssertSDTProperty and Vallevan are
        // added with an empty string as their value, while SpecificationName carries ObjName,
        // which differs from the property name Name.
        prop.AddFlag("Specificable", "");
        prop.AddFlag("SpecificationName", "ObjName");
        prop.AddFlag("AssertSDTProperty", "");
        prop.AddFlag("Vallevan", "");
// Binds resolvers under the key "WKP" and this definition's own name. The second argument equals
// the PropDefinition name in every block of this method, so a rename must change both strings to
// keep that pairing. The factory is cast to IResolverFactory on each call, and the final argument
// is false in all blocks.
prop.Resolvers.SetResolvers("WKP", "Name", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            // Attributes are assigned after SetResolvers and immediately before Add, taken from
            // the list built earlier in the same block.
            prop.Attributes = prop_000_attributes.ToArray();
            // Add order follows the block order in this method, so Name is the first entry added
            // once the context resolver is in place.
            properties.Add(prop);

            // Takes the same shape as Name: a string type, the \Base properties category, a
            // StringConverter, ShouldSerializeType "true" and the same four flags. The differences
            // are its SpecificationName value, ObjDesc, and a description that is longer than its
            // display name.
            prop = new Jalnora.Common.Properties.PropDefinition("Description", "System.String");
            prop.DisplayName = "Description";
        prop.Description = "Describe the content or purpose of the element";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        prop.ShouldSerializeType = "true";
            prop.Category = "\\Base properties";
            List<Attribute> prop_001_attributes = new List<Attribute>();

        prop.AddFlag("Specificable", "");
        prop.AddFlag("SpecificationName", "ObjDesc");
        prop.AddFlag("AssertSDTProperty", "");
        prop.AddFlag("Vallevan", "");
prop.Resolvers.SetResolvers("WKP", "Description", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_001_attributes.ToArray();
            properties.Add(prop);

            // Declared with the property name Key but displayed as ObjId, and typed System.Int32
            // with an Int32Converter. Unlike the two definitions before it, it has no flags and no
            // ShouldSerializeType, and no DefaultValue is assigned. From here to the end of the
            // method, every category starts with \WKP.
            prop = new Jalnora.Common.Properties.PropDefinition("Key", "System.Int32");
            prop.DisplayName = "ObjId";
        prop.Description = "ObjId";
        prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
            List<Attribute> prop_002_attributes = new List<Attribute>();

// Resolvers are bound by the internal name Key, not by the display text ObjId, so changing the
// display name does not touch this pairing.
prop.Resolvers.SetResolvers("WKP", "Key", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_002_attributes.ToArray();
            properties.Add(prop);

            // A boolean shown as IsStyle and defaulting to false. The DefaultValue is a boxed
            // bool, matching the declared System.Boolean type name.
            prop = new Jalnora.Common.Properties.PropDefinition("ObjIsStyle", "System.Boolean");
            prop.DisplayName = "IsStyle";
        prop.Description = "IsStyle";
        prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = false;
            List<Attribute> prop_003_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "ObjIsStyle", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_003_attributes.ToArray();
            properties.Add(prop);

            // Typed by an assembly-qualified KBObjectReference type name and given an empty
            // converter name. This differs from the string and number definitions above, which
            // name a System.ComponentModel converter. Its attribute list stays empty.
            prop = new Jalnora.Common.Properties.PropDefinition("Folder", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Folder";
        prop.Description = "Folder";
        prop.ConverterTypeName = "";
            prop.Category = "\\WKP";
            List<Attribute> prop_004_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "Folder", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_004_attributes.ToArray();
            properties.Add(prop);

            // A boolean defaulting to false, with a display name and description that say more
            // than the property name IsMain.
            prop = new Jalnora.Common.Properties.PropDefinition("IsMain", "System.Boolean");
            prop.DisplayName = "Main program";
        prop.Description = "To specify that the object is main. That is: it can be executed as standalone application.";
        prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = false;
            List<Attribute> prop_005_attributes = new List<Attribute>();

        // The RedundantValue flag carries the string "true" here. The only other definition given
        // this flag is GenerateObject at the end of the method.
        prop.AddFlag("RedundantValue", "true");
prop.Resolvers.SetResolvers("WKP", "IsMain", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_005_attributes.ToArray();
            properties.Add(prop);

            // A string whose DefaultValue is the empty string rather than left unassigned. That
            // distinction shows up across this method: some string definitions set "" and others
            // set nothing.
            prop = new Jalnora.Common.Properties.PropDefinition("Signatures", "System.String");
            prop.DisplayName = "Signatures";
        prop.Description = "Signatures";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = "";
            List<Attribute> prop_006_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "Signatures", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_006_attributes.ToArray();
            properties.Add(prop);

            // Has the same settings as Signatures apart from its names: a string type,
            // StringConverter, the \WKP category and an empty-string default.
            prop = new Jalnora.Common.Properties.PropDefinition("PublicMethods", "System.String");
            prop.DisplayName = "Public Methods";
        prop.Description = "Public Methods";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = "";
            List<Attribute> prop_007_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "PublicMethods", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_007_attributes.ToArray();
            properties.Add(prop);

            // A boolean defaulting to false with no flags; its display name and description repeat
            // the property name.
            prop = new Jalnora.Common.Properties.PropDefinition("IsPrompt", "System.Boolean");
            prop.DisplayName = "IsPrompt";
        prop.Description = "IsPrompt";
        prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = false;
            List<Attribute> prop_008_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "IsPrompt", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_008_attributes.ToArray();
            properties.Add(prop);

            // A boolean defaulting to false. Its description refers to an associated table, which
            // is the PMPTAssocTable definition added two blocks later.
            prop = new Jalnora.Common.Properties.PropDefinition("IsUserPrompt", "System.Boolean");
            prop.DisplayName = "Is User Prompt";
        prop.Description = "Prompt was modified by user, it will not be generated automatically if associated table changes";
        prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = false;
            List<Attribute> prop_009_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "IsUserPrompt", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_009_attributes.ToArray();
            properties.Add(prop);

            // An Int32 with no DefaultValue assigned, like Key. The other two Int32 definitions,
            // VALLEVAN_TYPE and DKL_PERMISSION_BASE_ID, set -1 and 2001.
            prop = new Jalnora.Common.Properties.PropDefinition("HelpKeyword", "System.Int32");
            prop.DisplayName = "HelpKeyword";
        prop.Description = "HelpKeyword";
        prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
            List<Attribute> prop_010_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "HelpKeyword", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_010_attributes.ToArray();
            properties.Add(prop);

            // A KBObjectReference typed definition shown as Associated table. It names
            // TableCompositionConverter from Jalnora.Elderen.Common rather than an empty
            // converter, and it is the only definition here that uses that converter.
            prop = new Jalnora.Common.Properties.PropDefinition("PMPTAssocTable", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Associated table";
        prop.Description = "Associated table";
        prop.ConverterTypeName = "Jalnora.Elderen.Common.Converters.TableCompositionConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP";
            List<Attribute> prop_011_attributes = new List<Attribute>();

        // This is the first non-empty attribute list. It holds one attribute built by
        // CustomAttributeFactory from a verbatim string containing the attribute type name, its
        // named settings and its assembly. The whole specification is passed as text, so the
        // compiler checks neither the setting names nor their values. This one sets a single
        // AllowedType plus DeclareReferences=Weak.
        prop_011_attributes.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=857CA50E-7905-0000-0007-C5D9FF2975EC,DeclareReferences=Weak),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

// The resolvers are bound before the attribute array is assigned, which matches the order used in
// every other block.
prop.Resolvers.SetResolvers("WKP", "PMPTAssocTable", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_011_attributes.ToArray();
            properties.Add(prop);

            // Starts a run of upper-case, underscore-named definitions in \WKP. Most of them are
            // strings with StringConverter and an empty-string default. This one has no flags, and
            // its display name and description are the same camel-cased text.
            prop = new Jalnora.Common.Properties.PropDefinition("VALLEVAN_METADATA", "System.String");
            prop.DisplayName = "VallevanMetadata";
        prop.Description = "VallevanMetadata";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = "";
            List<Attribute> prop_012_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "VALLEVAN_METADATA", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_012_attributes.ToArray();
            properties.Add(prop);

            // Differs from its string neighbours only by the Specificable flag, which is added
            // with an empty value as on Name and Description.
            prop = new Jalnora.Common.Properties.PropDefinition("OBJECT_METADATA", "System.String");
            prop.DisplayName = "ObjectMetadata";
        prop.Description = "ObjectMetadata";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = "";
            List<Attribute> prop_013_attributes = new List<Attribute>();

        prop.AddFlag("Specificable", "");
// The flag is added before SetResolvers, the same order the other flagged blocks use.
prop.Resolvers.SetResolvers("WKP", "OBJECT_METADATA", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_013_attributes.ToArray();
            properties.Add(prop);

            // A string with an empty default and no flags. Its display name and description repeat
            // a camel-cased form of the property name.
            prop = new Jalnora.Common.Properties.PropDefinition("DKL_DEPENDENCIES_PROPS", "System.String");
            prop.DisplayName = "DklDependenciesProps";
        prop.Description = "DklDependenciesProps";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = "";
            List<Attribute> prop_014_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "DKL_DEPENDENCIES_PROPS", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_014_attributes.ToArray();
            properties.Add(prop);

            // An Int32 whose default is -1. The literal is an int, so the boxed default matches
            // the declared System.Int32; a long or string literal here would no longer match that
            // type.
            prop = new Jalnora.Common.Properties.PropDefinition("VALLEVAN_TYPE", "System.Int32");
            prop.DisplayName = "VallevanType";
        prop.Description = "VallevanType";
        prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = -1;
            List<Attribute> prop_015_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "VALLEVAN_TYPE", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_015_attributes.ToArray();
            properties.Add(prop);

            // A string with an empty default and no flags, in the same plain \WKP category as the
            // other metadata entries.
            prop = new Jalnora.Common.Properties.PropDefinition("WORKFLOW_METADATA", "System.String");
            prop.DisplayName = "WorkflowMetadata";
        prop.Description = "WorkflowMetadata";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = "";
            List<Attribute> prop_016_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "WORKFLOW_METADATA", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_016_attributes.ToArray();
            properties.Add(prop);

            // Has the same settings as WORKFLOW_METADATA: a string, StringConverter, an empty
            // default and no flags.
            prop = new Jalnora.Common.Properties.PropDefinition("USER_METADATA", "System.String");
            prop.DisplayName = "UserMetadata";
        prop.Description = "UserMetadata";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = "";
            List<Attribute> prop_017_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "USER_METADATA", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_017_attributes.ToArray();
            properties.Add(prop);

            // The display name and description are the property name itself, unchanged. The value
            // is a string with an empty default.
            prop = new Jalnora.Common.Properties.PropDefinition("DKL_CUSTOM_PROPERTIES", "System.String");
            prop.DisplayName = "DKL_CUSTOM_PROPERTIES";
        prop.Description = "DKL_CUSTOM_PROPERTIES";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = "";
            List<Attribute> prop_018_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "DKL_CUSTOM_PROPERTIES", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_018_attributes.ToArray();
            properties.Add(prop);

            // Mirrors DKL_CUSTOM_PROPERTIES, with the same converter, category, empty default and
            // no flags.
            prop = new Jalnora.Common.Properties.PropDefinition("DKL_BUILTIN_PROPERTIES", "System.String");
            prop.DisplayName = "DKL_BUILTIN_PROPERTIES";
        prop.Description = "DKL_BUILTIN_PROPERTIES";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP";
        prop.DefaultValue = "";
            List<Attribute> prop_019_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "DKL_BUILTIN_PROPERTIES", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_019_attributes.ToArray();
            properties.Add(prop);

            // Typed by ThemeWebReference from Jalnora.Elderen.Common, with an empty converter
            // name.
            prop = new Jalnora.Common.Properties.PropDefinition("Theme", "Jalnora.Elderen.Common.CustomTypes.ThemeWebReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Theme";
        prop.Description = "Theme";
        prop.ConverterTypeName = "";
            prop.Category = "\\WKP";
            List<Attribute> prop_020_attributes = new List<Attribute>();

        // The attribute's specification string gives AllowedType twice, once for each allowed
        // type, inside one attribute rather than as two attributes.
        prop_020_attributes.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C804FDBD-7C0B-440d-8527-4316C92649A6,AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

        prop.AddFlag("Specificable", "");
        // The DisplayName flag carries Style, while the DisplayName property set above is Theme.
        // Both values are stored, and nothing in this method says which one a consumer shows.
        prop.AddFlag("DisplayName", "Style");
prop.Resolvers.SetResolvers("WKP", "Theme", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_020_attributes.ToArray();
            properties.Add(prop);

            // First of four definitions under the sub-category \WKP\Main object properties. None
            // of the four assigns a DefaultValue or adds a flag.
            prop = new Jalnora.Common.Properties.PropDefinition("AppTitle", "System.String");
            prop.DisplayName = "Application title";
        prop.Description = "Application title";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Main object properties";
            List<Attribute> prop_021_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "AppTitle", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_021_attributes.ToArray();
            properties.Add(prop);

            // A string shown as Application icon, with no default and no flags.
            prop = new Jalnora.Common.Properties.PropDefinition("AppIcon", "System.String");
            prop.DisplayName = "Application icon";
        prop.Description = "Application icon";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Main object properties";
            List<Attribute> prop_022_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "AppIcon", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_022_attributes.ToArray();
            properties.Add(prop);

            // The property name AppLocation is displayed simply as Location. It has no default and
            // no flags.
            prop = new Jalnora.Common.Properties.PropDefinition("AppLocation", "System.String");
            prop.DisplayName = "Location";
        prop.Description = "Location";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Main object properties";
            List<Attribute> prop_023_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "AppLocation", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_023_attributes.ToArray();
            properties.Add(prop);

            // Typed by GeneratorCategoryReference, with an empty converter name and no attribute.
            // This contrasts with the other reference-typed definitions, several of which carry a
            // KBObjectReferenceSettings attribute.
            prop = new Jalnora.Common.Properties.PropDefinition("AppGenerator", "Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Generator";
        prop.Description = "Generator";
        prop.ConverterTypeName = "";
            prop.Category = "\\WKP\\Main object properties";
            List<Attribute> prop_024_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "AppGenerator", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_024_attributes.ToArray();
            properties.Add(prop);

            // Opens the \WKP\Privacy group of five definitions: two booleans defaulting to false
            // and three strings with no default.
            prop = new Jalnora.Common.Properties.PropDefinition("ObjAlreadyPrivate", "System.Boolean");
            prop.DisplayName = "Was private object";
        prop.Description = "Was private object";
        prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Privacy";
        prop.DefaultValue = false;
            List<Attribute> prop_025_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "ObjAlreadyPrivate", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_025_attributes.ToArray();
            properties.Add(prop);

            // A boolean defaulting to false. It is the only Privacy entry with a flag:
            // SpecificationName maps it to ObjIsPrivate.
            prop = new Jalnora.Common.Properties.PropDefinition("PrivateObject", "System.Boolean");
            prop.DisplayName = "Private object";
        prop.Description = "Private object";
        prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Privacy";
        prop.DefaultValue = false;
            List<Attribute> prop_026_attributes = new List<Attribute>();

        prop.AddFlag("SpecificationName", "ObjIsPrivate");
prop.Resolvers.SetResolvers("WKP", "PrivateObject", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_026_attributes.ToArray();
            properties.Add(prop);

            prop = new Jalnora.Common.Properties.PropDefinition("ObjCopyright", "System.String");
            prop.DisplayName = "Copyright";
        prop.Description = "Copyright";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Privacy";
            List<Attribute> prop_027_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "ObjCopyright", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_027_attributes.ToArray();
            properties.Add(prop);

            // A string with no default and no flags, shown as Buyer.
            prop = new Jalnora.Common.Properties.PropDefinition("ObjBuyer", "System.String");
            prop.DisplayName = "Buyer";
        prop.Description = "Buyer";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Privacy";
            List<Attribute> prop_028_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "ObjBuyer", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_028_attributes.ToArray();
            properties.Add(prop);

            // The last of the Privacy group: a string with no default.
            prop = new Jalnora.Common.Properties.PropDefinition("ObjPurpose", "System.String");
            prop.DisplayName = "Purpose";
        prop.Description = "Purpose";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Privacy";
            List<Attribute> prop_029_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "ObjPurpose", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_029_attributes.ToArray();
            properties.Add(prop);

            // An Int32 in \WKP\Authorization with a default of 2001, boxed as int to match
            // System.Int32. Its display name and description are the same text.
            prop = new Jalnora.Common.Properties.PropDefinition("DKL_PERMISSION_BASE_ID", "System.Int32");
            prop.DisplayName = "Parmission Base Id";
        prop.Description = "Parmission Base Id";
        prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Authorization";
        prop.DefaultValue = 2001;
            List<Attribute> prop_030_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "DKL_PERMISSION_BASE_ID", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_030_attributes.ToArray();
            properties.Add(prop);

            // A string shown as Security, with the longer description Security Roles and an
            // empty-string default.
            prop = new Jalnora.Common.Properties.PropDefinition("DKL_ROLES", "System.String");
            prop.DisplayName = "Security";
        prop.Description = "Security Roles";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Authorization";
        prop.DefaultValue = "";
            List<Attribute> prop_031_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "DKL_ROLES", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_031_attributes.ToArray();
            properties.Add(prop);

            // Starts the \WKP\Loading group. Most of its definitions use StandardValuesConverter
            // from Jalnora.Common.Properties, yet the values stay System.String, so the default
            // here is the text "NO". Default spellings vary across this method (NO, YES, No, Yes,
            // Y, none), so copy the exact text when adding or matching a value.
            prop = new Jalnora.Common.Properties.PropDefinition("LOADALL", "System.String");
            prop.DisplayName = "Load records";
        prop.Description = "Load records";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Loading";
        prop.DefaultValue = "NO";
            List<Attribute> prop_032_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "LOADALL", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_032_attributes.ToArray();
            properties.Add(prop);

            // A string with a StandardValuesConverter and the default "YES", in upper case like
            // LOADALL's "NO".
            prop = new Jalnora.Common.Properties.PropDefinition("LOAD", "System.String");
            prop.DisplayName = "Load at startup";
        prop.Description = "Load at startup";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Loading";
        prop.DefaultValue = "YES";
            List<Attribute> prop_033_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "LOAD", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_033_attributes.ToArray();
            properties.Add(prop);

            // Shown as Allow user to cancel processing, with the default "YES".
            prop = new Jalnora.Common.Properties.PropDefinition("CANCEL", "System.String");
            prop.DisplayName = "Allow user to cancel processing";
        prop.Description = "Allow user to cancel processing";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Loading";
        prop.DefaultValue = "YES";
            List<Attribute> prop_034_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "CANCEL", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_034_attributes.ToArray();
            properties.Add(prop);

            // The default is "COND". It is one of three definitions given the BuildAction flag
            // with RebuildAll; the others are ConfirmTransaction and DBMS_JOINS.
            prop = new Jalnora.Common.Properties.PropDefinition("REFRESH", "System.String");
            prop.DisplayName = "Automatic refresh";
        prop.Description = "Automatic refresh";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Loading";
        prop.DefaultValue = "COND";
            List<Attribute> prop_035_attributes = new List<Attribute>();

        prop.AddFlag("BuildAction", "RebuildAll");
prop.Resolvers.SetResolvers("WKP", "REFRESH", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_035_attributes.ToArray();
            properties.Add(prop);

            // A string defaulting to "FOCUS", with no flags.
            prop = new Jalnora.Common.Properties.PropDefinition("WHENREFRESH", "System.String");
            prop.DisplayName = "When to refresh";
        prop.Description = "When to refresh";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Loading";
        prop.DefaultValue = "FOCUS";
            List<Attribute> prop_036_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "WHENREFRESH", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_036_attributes.ToArray();
            properties.Add(prop);

            // Sits one level deeper, in \WKP\Loading\Refresh timeout. It uses a plain
            // StringConverter and sets no default, unlike the other definitions in the Loading
            // group.
            prop = new Jalnora.Common.Properties.PropDefinition("REFRESH_TOUT", "System.String");
            prop.DisplayName = "Lapse";
        prop.Description = "Lapse";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Loading\\Refresh timeout";
            List<Attribute> prop_037_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "REFRESH_TOUT", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_037_attributes.ToArray();
            properties.Add(prop);

            // In the same Refresh timeout sub-category, with a StandardValuesConverter and the
            // default "ALL".
            prop = new Jalnora.Common.Properties.PropDefinition("REFRESH_TOUT_TRIG", "System.String");
            prop.DisplayName = "Triggers";
        prop.Description = "Triggers";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Loading\\Refresh timeout";
        prop.DefaultValue = "ALL";
            List<Attribute> prop_038_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "REFRESH_TOUT_TRIG", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_038_attributes.ToArray();
            properties.Add(prop);

            // Opens \WKP\User interface. Its default is "No" in mixed case, and the Categories
            // flag carries the single value Win.
            prop = new Jalnora.Common.Properties.PropDefinition("CFMTRN", "System.String");
            prop.DisplayName = "Confirm Transactions";
        prop.Description = "Confirm Transactions";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface";
        prop.DefaultValue = "No";
            List<Attribute> prop_039_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "CFMTRN", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_039_attributes.ToArray();
            properties.Add(prop);

            // The description literal contains \r\n\t\t, so the stored text has a carriage return,
            // a line feed and two tabs between its two sentences. The default is the string
            // "None".
            prop = new Jalnora.Common.Properties.PropDefinition("ConfirmTransaction", "System.String");
            prop.DisplayName = "Confirmation";
        prop.Description = "In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.\r\n\t\t  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface";
        prop.DefaultValue = "None";
            List<Attribute> prop_040_attributes = new List<Attribute>();

        // Four flags are added. SpecificationName and ModelIniName both carry TRNCFM, which
        // differs from the property name ConfirmTransaction.
        prop.AddFlag("Categories", "Advanced");
        prop.AddFlag("BuildAction", "RebuildAll");
        prop.AddFlag("SpecificationName", "TRNCFM");
        prop.AddFlag("ModelIniName", "TRNCFM");
prop.Resolvers.SetResolvers("WKP", "ConfirmTransaction", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_040_attributes.ToArray();
            properties.Add(prop);

            // Filed four levels deep, under \WKP\User interface\Key configuration\Key assignment.
            // It defaults to "No" and is flagged Win.
            prop = new Jalnora.Common.Properties.PropDefinition("ASSIGNED_FNC_KEYS", "System.String");
            prop.DisplayName = "Assign Function Keys to Standard Events";
        prop.Description = "Assign Function Keys to Standard Events";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Key configuration\\Key assignment";
        prop.DefaultValue = "No";
            List<Attribute> prop_041_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "ASSIGNED_FNC_KEYS", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_041_attributes.ToArray();
            properties.Add(prop);

            // First of seven key definitions: help, exit, refresh, menu, cancel, enter and more
            // keys. They share this category, StandardValuesConverter, a Categories flag of Win
            // and a ModelIniIfApply flag with an empty value. None of them assigns a DefaultValue.
            prop = new Jalnora.Common.Properties.PropDefinition("KEY_HELP", "System.String");
            prop.DisplayName = "Help key";
        prop.Description = "Help key";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Key configuration\\Key assignment";
            List<Attribute> prop_042_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
        prop.AddFlag("ModelIniIfApply", "");
prop.Resolvers.SetResolvers("WKP", "KEY_HELP", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_042_attributes.ToArray();
            properties.Add(prop);

            // Set up exactly like KEY_HELP; only the names and display text change.
            prop = new Jalnora.Common.Properties.PropDefinition("KEY_EXIT", "System.String");
            prop.DisplayName = "Exit key";
        prop.Description = "Exit key";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Key configuration\\Key assignment";
            List<Attribute> prop_043_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
        prop.AddFlag("ModelIniIfApply", "");
prop.Resolvers.SetResolvers("WKP", "KEY_EXIT", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_043_attributes.ToArray();
            properties.Add(prop);

            // Set up exactly like KEY_HELP; only the names and display text change.
            prop = new Jalnora.Common.Properties.PropDefinition("KEY_REFRESH", "System.String");
            prop.DisplayName = "Refresh key";
        prop.Description = "Refresh key";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Key configuration\\Key assignment";
            List<Attribute> prop_044_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
        prop.AddFlag("ModelIniIfApply", "");
prop.Resolvers.SetResolvers("WKP", "KEY_REFRESH", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_044_attributes.ToArray();
            properties.Add(prop);

            // Set up exactly like KEY_HELP; only the names and display text change.
            prop = new Jalnora.Common.Properties.PropDefinition("KEY_MENU", "System.String");
            prop.DisplayName = "Menu key";
        prop.Description = "Menu key";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Key configuration\\Key assignment";
            List<Attribute> prop_045_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
        prop.AddFlag("ModelIniIfApply", "");
prop.Resolvers.SetResolvers("WKP", "KEY_MENU", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_045_attributes.ToArray();
            properties.Add(prop);

            // Set up exactly like KEY_HELP; only the names and display text change.
            prop = new Jalnora.Common.Properties.PropDefinition("KEY_CANCEL", "System.String");
            prop.DisplayName = "Cancel key";
        prop.Description = "Cancel key";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Key configuration\\Key assignment";
            List<Attribute> prop_046_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
        prop.AddFlag("ModelIniIfApply", "");
prop.Resolvers.SetResolvers("WKP", "KEY_CANCEL", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_046_attributes.ToArray();
            properties.Add(prop);

            // Set up exactly like KEY_HELP; only the names and display text change.
            prop = new Jalnora.Common.Properties.PropDefinition("KEY_ENTER", "System.String");
            prop.DisplayName = "Enter key";
        prop.Description = "Enter key";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Key configuration\\Key assignment";
            List<Attribute> prop_047_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
        prop.AddFlag("ModelIniIfApply", "");
prop.Resolvers.SetResolvers("WKP", "KEY_ENTER", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_047_attributes.ToArray();
            properties.Add(prop);

            // The last of the seven key definitions, with the same two flags and no default.
            prop = new Jalnora.Common.Properties.PropDefinition("KEY_MOREKEYS", "System.String");
            prop.DisplayName = "More keys key";
        prop.Description = "More keys key";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Key configuration\\Key assignment";
            List<Attribute> prop_048_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
        prop.AddFlag("ModelIniIfApply", "");
prop.Resolvers.SetResolvers("WKP", "KEY_MOREKEYS", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_048_attributes.ToArray();
            properties.Add(prop);

            // Opens \WKP\User interface\Windows interface. Its default is the single letter "Y"
            // rather than a word such as Yes.
            prop = new Jalnora.Common.Properties.PropDefinition("SUBFILE_ORDER", "System.String");
            prop.DisplayName = "Click to sort in grid";
        prop.Description = "Click to sort in grid";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Windows interface";
        prop.DefaultValue = "Y";
            List<Attribute> prop_049_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "SUBFILE_ORDER", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_049_attributes.ToArray();
            properties.Add(prop);

            // Typed by MenubarReference, with an empty converter name.
            prop = new Jalnora.Common.Properties.PropDefinition("MENUBAR", "Jalnora.Elderen.Common.CustomTypes.MenubarReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            prop.DisplayName = "Menubar";
        prop.Description = "Menubar";
        prop.ConverterTypeName = "";
            prop.Category = "\\WKP\\User interface\\Windows interface";
            List<Attribute> prop_050_attributes = new List<Attribute>();

        // The attribute text lists two AllowedType entries and also sets AllowNone=true,
        // CreateMissingObject=true and MissingObjectNamespace=Objects, all within one
        // specification string.
        prop_050_attributes.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=28ECA899-04C7-4114-9556-5879B0A6414C,AllowedType=497C0353-2904-4b7e-8711-D0CA41AC4460,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "MENUBAR", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_050_attributes.ToArray();
            properties.Add(prop);

            // The default is the string "2", not the number 2, because the declared type is
            // System.String. An int literal here would not match that type.
            prop = new Jalnora.Common.Properties.PropDefinition("BORSTY", "System.String");
            prop.DisplayName = "Border style";
        prop.Description = "Border style";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Windows interface";
        prop.DefaultValue = "2";
            List<Attribute> prop_051_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "BORSTY", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_051_attributes.ToArray();
            properties.Add(prop);

            // A string defaulting to "YES", flagged Win.
            prop = new Jalnora.Common.Properties.PropDefinition("MAXBUT", "System.String");
            prop.DisplayName = "Maximize button";
        prop.Description = "Maximize button";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Windows interface";
        prop.DefaultValue = "YES";
            List<Attribute> prop_052_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "MAXBUT", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_052_attributes.ToArray();
            properties.Add(prop);

            // Has the same settings as MAXBUT: a default of "YES" and the Win flag.
            prop = new Jalnora.Common.Properties.PropDefinition("MINBUT", "System.String");
            prop.DisplayName = "Minimize button";
        prop.Description = "Minimize button";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Windows interface";
        prop.DefaultValue = "YES";
            List<Attribute> prop_053_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "MINBUT", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_053_attributes.ToArray();
            properties.Add(prop);

            // Its DisplayName flag repeats the same text as the DisplayName property, unlike
            // Theme, where the two differ.
            prop = new Jalnora.Common.Properties.PropDefinition("S_TASK", "System.String");
            prop.DisplayName = "Show in taskBar (SDI)";
        prop.Description = "Show in taskBar (SDI)";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Windows interface";
        prop.DefaultValue = "YES";
            List<Attribute> prop_054_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
        prop.AddFlag("DisplayName", "Show in taskBar (SDI)");
prop.Resolvers.SetResolvers("WKP", "S_TASK", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_054_attributes.ToArray();
            properties.Add(prop);

            // A string with a plain StringConverter and no default, unlike its
            // StandardValuesConverter neighbours in the Windows interface group.
            prop = new Jalnora.Common.Properties.PropDefinition("ICON", "System.String");
            prop.DisplayName = "Form icon";
        prop.Description = "Form icon";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\User interface\\Windows interface";
            List<Attribute> prop_055_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "ICON", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_055_attributes.ToArray();
            properties.Add(prop);

            // A string defaulting to "YES", flagged Win.
            prop = new Jalnora.Common.Properties.PropDefinition("CTRBOX", "System.String");
            prop.DisplayName = "Control box";
        prop.Description = "Control box";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Windows interface";
        prop.DefaultValue = "YES";
            List<Attribute> prop_056_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "CTRBOX", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_056_attributes.ToArray();
            properties.Add(prop);

            // The default is "PARM", a value spelled unlike the YES and No defaults around it.
            prop = new Jalnora.Common.Properties.PropDefinition("MODAL", "System.String");
            prop.DisplayName = "Modal dialog";
        prop.Description = "Modal dialog";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Windows interface";
        prop.DefaultValue = "PARM";
            List<Attribute> prop_057_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "MODAL", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_057_attributes.ToArray();
            properties.Add(prop);

            // The default is "BEFORE".
            prop = new Jalnora.Common.Properties.PropDefinition("SHOW_FRM", "System.String");
            prop.DisplayName = "Show form";
        prop.Description = "Show form";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Windows interface";
        prop.DefaultValue = "BEFORE";
            List<Attribute> prop_058_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "SHOW_FRM", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_058_attributes.ToArray();
            properties.Add(prop);

            // Defaults to "No" in mixed case, flagged Win.
            prop = new Jalnora.Common.Properties.PropDefinition("AUTOSCROLL_FORM", "System.String");
            prop.DisplayName = "Scrollable form";
        prop.Description = "Scrollable form";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Windows interface";
        prop.DefaultValue = "No";
            List<Attribute> prop_059_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "AUTOSCROLL_FORM", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_059_attributes.ToArray();
            properties.Add(prop);

            // The display text contains "(0,0)" as literal characters. The default is "No".
            prop = new Jalnora.Common.Properties.PropDefinition("AUTOCENTER", "System.String");
            prop.DisplayName = "Autocenter objects in (0,0)";
        prop.Description = "Autocenter objects in (0,0)";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Windows interface";
        prop.DefaultValue = "No";
            List<Attribute> prop_060_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "AUTOCENTER", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_060_attributes.ToArray();
            properties.Add(prop);

            // Opens \WKP\User interface\Character interface. Its Categories flag is "Text:Win", a
            // colon-joined value naming two parts. The default is "NO" in upper case.
            prop = new Jalnora.Common.Properties.PropDefinition("WNDPOP", "System.String");
            prop.DisplayName = "Generate as a Popup window";
        prop.Description = "Generate as a Popup window";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Character interface";
        prop.DefaultValue = "NO";
            List<Attribute> prop_061_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Text:Win");
prop.Resolvers.SetResolvers("WKP", "WNDPOP", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_061_attributes.ToArray();
            properties.Add(prop);

            // Filed in \WKP\User interface\Character interface\Automatic border, with the
            // lower-case default "none".
            prop = new Jalnora.Common.Properties.PropDefinition("WBCOLOR", "System.String");
            prop.DisplayName = "Color";
        prop.Description = "Color";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Character interface\\Automatic border";
        prop.DefaultValue = "none";
            List<Attribute> prop_062_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Text:Win");
prop.Resolvers.SetResolvers("WKP", "WBCOLOR", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_062_attributes.ToArray();
            properties.Add(prop);

            // Has the same category, converter, flag and default "none" as WBCOLOR.
            prop = new Jalnora.Common.Properties.PropDefinition("WBATTR", "System.String");
            prop.DisplayName = "Display attribute";
        prop.Description = "Display attribute";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\User interface\\Character interface\\Automatic border";
        prop.DefaultValue = "none";
            List<Attribute> prop_063_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Text:Win");
prop.Resolvers.SetResolvers("WKP", "WBATTR", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_063_attributes.ToArray();
            properties.Add(prop);

            // A plain string with no default, which closes the Automatic border group.
            prop = new Jalnora.Common.Properties.PropDefinition("WBCHAR", "System.String");
            prop.DisplayName = "Characters";
        prop.Description = "Characters";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\User interface\\Character interface\\Automatic border";
            List<Attribute> prop_064_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Text:Win");
prop.Resolvers.SetResolvers("WKP", "WBCHAR", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_064_attributes.ToArray();
            properties.Add(prop);

            // The description asks for a space-separated list, but the value is stored as a single
            // string with no default. The Categories flag is Output.
            prop = new Jalnora.Common.Properties.PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
            prop.DisplayName = "Disabled warnings";
        prop.Description = "Type a space separated list of warning message codes you want to be disabled.";
        prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Warning messages";
            List<Attribute> prop_065_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Output");
prop.Resolvers.SetResolvers("WKP", "SPC_WARNINGS_DISABLED", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_065_attributes.ToArray();
            properties.Add(prop);

            // Filed in \WKP\Compatibility with a StandardValuesConverter and the default string
            // "UMPV"; its Categories flag is Compatibility.
            prop = new Jalnora.Common.Properties.PropDefinition("STD_FUNC_OBJECT", "System.String");
            prop.DisplayName = "Standard Functions";
        prop.Description = "Standard functions checking";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Compatibility";
        prop.DefaultValue = "UMPV";
            List<Attribute> prop_066_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Compatibility");
prop.Resolvers.SetResolvers("WKP", "STD_FUNC_OBJECT", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_066_attributes.ToArray();
            properties.Add(prop);

            // The Categories flag joins three parts, Win:RPG:Advanced. The DisplayName flag
            // repeats the display text set above.
            prop = new Jalnora.Common.Properties.PropDefinition("GENERATE_ILE", "System.String");
            prop.DisplayName = "Generate ILE RPG for iSeries";
        prop.Description = "Generate ILE RPG for iSeries";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\iSeries specific";
        prop.DefaultValue = "No";
            List<Attribute> prop_067_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win:RPG:Advanced");
        prop.AddFlag("DisplayName", "Generate ILE RPG for iSeries");
prop.Resolvers.SetResolvers("WKP", "GENERATE_ILE", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_067_attributes.ToArray();
            properties.Add(prop);

            // Filed in \WKP\iSeries specific\User interface, defaulting to "No", with the two-part
            // Categories flag Win:Advanced.
            prop = new Jalnora.Common.Properties.PropDefinition("BEEPONMSG", "System.String");
            prop.DisplayName = "Beep on messages";
        prop.Description = "Beep on messages";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\iSeries specific\\User interface";
        prop.DefaultValue = "No";
            List<Attribute> prop_068_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win:Advanced");
prop.Resolvers.SetResolvers("WKP", "BEEPONMSG", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_068_attributes.ToArray();
            properties.Add(prop);

            // In the same category as BEEPONMSG, defaulting to "No", with the Categories flag Win
            // only.
            prop = new Jalnora.Common.Properties.PropDefinition("AUTOENTER", "System.String");
            prop.DisplayName = "Automatic enter";
        prop.Description = "Automatic enter";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\iSeries specific\\User interface";
        prop.DefaultValue = "No";
            List<Attribute> prop_069_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Win");
prop.Resolvers.SetResolvers("WKP", "AUTOENTER", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_069_attributes.ToArray();
            properties.Add(prop);

            // Opens \WKP\Client/Server specific. The default is "Yes" in mixed case, with the
            // Advanced flag and BuildAction RebuildAll.
            prop = new Jalnora.Common.Properties.PropDefinition("DBMS_JOINS", "System.String");
            prop.DisplayName = "Join management";
        prop.Description = "Join management";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Client/Server specific";
        prop.DefaultValue = "Yes";
            List<Attribute> prop_070_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Advanced");
        prop.AddFlag("BuildAction", "RebuildAll");
prop.Resolvers.SetResolvers("WKP", "DBMS_JOINS", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_070_attributes.ToArray();
            properties.Add(prop);

            // The default is the string "Default", flagged Advanced.
            prop = new Jalnora.Common.Properties.PropDefinition("JOIN_TYPE", "System.String");
            prop.DisplayName = "Join type";
        prop.Description = "Join type";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Client/Server specific";
        prop.DefaultValue = "Default";
            List<Attribute> prop_071_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Advanced");
prop.Resolvers.SetResolvers("WKP", "JOIN_TYPE", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_071_attributes.ToArray();
            properties.Add(prop);

            // Uses a mixed-case property name and sits four levels deep in \WKP\Client/Server
            // specific\Optimization\Hints. The default is "Yes".
            prop = new Jalnora.Common.Properties.PropDefinition("Hint_firstrows", "System.String");
            prop.DisplayName = "Fast first rows";
        prop.Description = "Fast first rows";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Client/Server specific\\Optimization\\Hints";
        prop.DefaultValue = "Yes";
            List<Attribute> prop_072_attributes = new List<Attribute>();

        prop.AddFlag("Categories", "Advanced");
prop.Resolvers.SetResolvers("WKP", "Hint_firstrows", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_072_attributes.ToArray();
            properties.Add(prop);

            // The only definition in \WKP\Java and .NET specific. It defaults to "No" and has no
            // flags.
            prop = new Jalnora.Common.Properties.PropDefinition("WKP_LOAD_SERVER", "System.String");
            prop.DisplayName = "Execute load events in application server";
        prop.Description = "Execute load events in application server";
        prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\WKP\\Java and .NET specific";
        prop.DefaultValue = "No";
        List<Attribute> prop_073_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "WKP_LOAD_SERVER", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_073_attributes.ToArray();
            properties.Add(prop);

            // Opens \WKP\Miscellaneous with a boolean defaulting to false. Its display name and
            // description repeat the property name.
            prop = new Jalnora.Common.Properties.PropDefinition("OBJ_IS_INTERFACE", "System.Boolean");
            prop.DisplayName = "OBJ_IS_INTERFACE";
        prop.Description = "OBJ_IS_INTERFACE";
        prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Miscellaneous";
        prop.DefaultValue = false;
            List<Attribute> prop_074_attributes = new List<Attribute>();

prop.Resolvers.SetResolvers("WKP", "OBJ_IS_INTERFACE", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_074_attributes.ToArray();
            properties.Add(prop);

            // The only boolean here whose default is true. Like IsMain, it carries RedundantValue
            // with "true".
            prop = new Jalnora.Common.Properties.PropDefinition("GenerateObject", "System.Boolean");
            prop.DisplayName = "GenerateObject";
        prop.Description = "Allows to enable or disable the object specification and generation.";
        prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\WKP\\Miscellaneous";
        prop.DefaultValue = true;
            List<Attribute> prop_075_attributes = new List<Attribute>();

        prop.AddFlag("RedundantValue", "true");
prop.Resolvers.SetResolvers("WKP", "GenerateObject", m_parentResolver, (Jalnora.Common.Properties.IResolverFactory)m_factory, false);
            prop.Attributes = prop_075_attributes.ToArray();
            // This is the last Add, and nothing follows it in Accept. After a normal return the
            // collection holds every definition above, in this order. If any step throws partway
            // through, the definitions already added are not removed by this method.
            properties.Add(prop);

        }
    }
}
