/*
 * Registers the property definitions of the XFL object type into a collection. Accept first
 * installs the factory's context resolver, then builds eighteen PropDefinition entries in a fixed
 * order, each with a type name, display text, converter, category and optional default. Each entry
 * is bound to its resolvers through the shared static factory under the same property name. The
 * factory's registrations are keyed by those names, so a property added here needs a matching
 * resolver there, and the defaults set here repeat the values those resolvers return.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class XFLDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// One factory instance, created when the loader type is initialized, serves every Accept
        /// call and every property bound below.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new XFLPropertyResolverFactory();
        /// <summary>
        /// Never assigned, so null is passed as the parent resolver for every property.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

        #region IDefinitionLoader Members

        /// <summary>
        /// Works on the caller's collection: it sets the collection's context resolver and appends
        /// the definitions in order, creating no collection of its own.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Set once for the whole collection; the per-property resolvers are bound separately
            // through SetResolvers below.
            properties.ContextResolver = m_factory.GetContextResolver();

            PropDefinition item = null;

            // Each property replaces this list with a fresh one before filling it, so attributes
            // never carry over from one definition to the next.
            List<System.Attribute> attrs = new List<System.Attribute>();

            // Property name and value type name; the same name string is passed to SetResolvers
            // below and matches the key the factory registers its resolver under.
            item = new PropDefinition("Name", "System.String");
            item.DisplayName = "Name";
            item.Description = "Name";
            item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.ShouldSerializeType = "true";
            // The backslash-separated category strings group properties: Name and Description
            // under Base properties, the rest under XFL or the longer XFL\Caching and
            // XFL\Authorization paths.
            item.Category = @"\Base properties";
            attrs = new List<System.Attribute>();
            // Name and Description carry the same four flags; only the SpecificationName value
            // differs, ObjName here and ObjDesc for Description.
            item.AddFlag("Specificable", "");
            item.AddFlag("SpecificationName", "ObjName");
            item.AddFlag("AssertSDTProperty", "");
            item.AddFlag("Vallevan", "");
            // Binds this property's resolvers through the factory, passing XFL and the property
            // name; for Name the factory holds XFLNameResolver plus an after-set handler.
            item.Resolvers.SetResolvers("XFL", "Name", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            item = new PropDefinition("Description", "System.String");
            item.DisplayName = "Description";
            item.Description = "Describe the content or purpose of the element";
            item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.ShouldSerializeType = "true";
            item.Category = @"\Base properties";
            attrs = new List<System.Attribute>();
            item.AddFlag("Specificable", "");
            item.AddFlag("SpecificationName", "ObjDesc");
            item.AddFlag("AssertSDTProperty", "");
            item.AddFlag("Vallevan", "");
            // For Description the factory holds both a basic resolver, which lists Name as its
            // dependency, and a custom default resolver.
            item.Resolvers.SetResolvers("XFL", "Description", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            // Key is an Int32 shown as ObjId; its resolver reports it read-only and not visible,
            // and no default is set for it here.
            item = new PropDefinition("Key", "System.Int32");
            item.DisplayName = "ObjId";
            item.Description = "ObjId";
            item.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.Category = @"\XFL";
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "Key", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            // Folder and DVDataStore hold reference types named by assembly-qualified strings and
            // get an empty converter type name.
            item = new PropDefinition("Folder", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            item.DisplayName = "Folder";
            item.Description = "Folder";
            item.ConverterTypeName = "";
            item.Category = @"\XFL";
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "Folder", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            item = new PropDefinition("DVAssocTable", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            item.DisplayName = "Associated table";
            item.Description = "Associated table";
            item.ConverterTypeName = "Jalnora.Elderen.Common.Converters.TableCompositionConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
            item.Category = @"\XFL";
            attrs = new List<System.Attribute>();
            // The only property given an attribute: a KBObjectReferenceSettingsAttribute built
            // from its text form with an AllowedType identifier and weak reference declaration.
            // DVAssocTable's attribute array therefore has one element, while every other
            // property's is empty.
            attrs.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=857CA50E-7905-0000-0007-C5D9FF2975EC,DeclareReferences=Weak),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            item.Resolvers.SetResolvers("XFL", "DVAssocTable", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            // No DefaultValue is set on this definition; the factory pairs DVDataStore with a
            // DataStoreDefaultResolver for its default.
            item = new PropDefinition("DVDataStore", "Jalnora.Elderen.Common.CustomTypes.DataStoreCategoryReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            item.DisplayName = "Datastore";
            item.Description = "Datastore";
            item.ConverterTypeName = "";
            item.Category = @"\XFL";
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DVDataStore", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            // The metadata, image and role strings default to empty text, matching the empty
            // string their resolvers return from GetDefaultValue.
            item = new PropDefinition("VALLEVAN_METADATA", "System.String");
            item.DisplayName = "VallevanMetadata";
            item.Description = "VallevanMetadata";
            item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.Category = @"\XFL";
            item.DefaultValue = "";
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "VALLEVAN_METADATA", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            item = new PropDefinition("OBJECT_METADATA", "System.String");
            item.DisplayName = "ObjectMetadata";
            item.Description = "ObjectMetadata";
            item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.Category = @"\XFL";
            item.DefaultValue = "";
            attrs = new List<System.Attribute>();
            // OBJECT_METADATA carries only the Specificable flag, without the other three that
            // Name and Description have.
            item.AddFlag("Specificable", "");
            item.Resolvers.SetResolvers("XFL", "OBJECT_METADATA", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            item = new PropDefinition("DKL_COMMAND_TIMEOUT", "System.Int32");
            item.DisplayName = "Command Timeout";
            item.Description = "Command Timeout";
            item.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.Category = @"\XFL";
            // The default 30 is repeated in XFLDKL_COMMAND_TIMEOUTResolver.GetDefaultValue;
            // changing one without the other leaves the definition and the resolver reporting
            // different defaults.
            item.DefaultValue = 30;
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DKL_COMMAND_TIMEOUT", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            item = new PropDefinition("DKL_DISTINCT", "System.Int32");
            item.DisplayName = "Distinct";
            item.Description = "Distinct";
            // The three Int32 properties using StandardValuesConverter (Distinct, Cache Priority,
            // Data Change Frequency) are the ones whose resolvers supply a fixed value table. Here
            // the default 0 is the False entry of that table.
            item.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            item.Category = @"\XFL";
            item.DefaultValue = 0;
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DKL_DISTINCT", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            // No DefaultValue is set for the external name, and its resolver has no
            // GetDefaultValue either; that resolver only reports the property as not visible.
            item = new PropDefinition("DKL_EXTERNAL_NAME", "System.String");
            item.DisplayName = "Extrenal Name";
            item.Description = "Extrenal Name";
            item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.Category = @"\XFL";
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DKL_EXTERNAL_NAME", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            // The three image properties are set up identically apart from name and display text,
            // each with an empty default.
            item = new PropDefinition("DKL_IMAGE", "System.String");
            item.DisplayName = "Medium Image";
            item.Description = "Medium Image";
            item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.Category = @"\XFL";
            item.DefaultValue = "";
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DKL_IMAGE", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            item = new PropDefinition("DKL_SMALL_IMAGE", "System.String");
            item.DisplayName = "Small Image";
            item.Description = "Small Image";
            item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.Category = @"\XFL";
            item.DefaultValue = "";
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DKL_SMALL_IMAGE", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            item = new PropDefinition("DKL_BIG_IMAGE", "System.String");
            item.DisplayName = "Big Image";
            item.Description = "Big Image";
            item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.Category = @"\XFL";
            item.DefaultValue = "";
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DKL_BIG_IMAGE", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            item = new PropDefinition("DKL_CACHE_PRIORITY", "System.Int32");
            item.DisplayName = "Cache Priority";
            item.Description = "Cache Priority";
            item.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            item.Category = @"\XFL\Caching";
            // Default 2 is the Normal entry of the cache priority table in
            // XFLDKL_CACHE_PRIORITYResolver, whose values run 1 to 4.
            item.DefaultValue = 2;
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DKL_CACHE_PRIORITY", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            item = new PropDefinition("DKL_CACHE_FREQUENCY", "System.Int32");
            item.DisplayName = "Data Change Frequency";
            item.Description = "Data Change Frequency";
            item.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            item.Category = @"\XFL\Caching";
            // Default 1 is the Pretty Often entry of the frequency table, whose values are listed
            // as 1, 2, 5, 4.
            item.DefaultValue = 1;
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DKL_CACHE_FREQUENCY", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            item = new PropDefinition("DKL_PERMISSION_BASE_ID", "System.Int32");
            item.DisplayName = "Parmission Base Id";
            item.Description = "Parmission Base Id";
            item.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.Category = @"\XFL\Authorization";
            // Default 2001 is returned again by XFLDKL_PERMISSION_BASE_IDResolver.GetDefaultValue,
            // so the two must change together.
            item.DefaultValue = 2001;
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DKL_PERMISSION_BASE_ID", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);
            // Last definition; the sequence of Add calls fixes the order in which the eighteen
            // properties are appended to the collection.
            item = new PropDefinition("DKL_ROLES", "System.String");
            item.DisplayName = "Security";
            item.Description = "Security Roles";
            item.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            item.Category = @"\XFL\Authorization";
            item.DefaultValue = "";
            attrs = new List<System.Attribute>();
            item.Resolvers.SetResolvers("XFL", "DKL_ROLES", m_parentResolver, m_factory);

            item.Attributes = attrs.ToArray();
            properties.Add(item);

        }

        #endregion
}
}
