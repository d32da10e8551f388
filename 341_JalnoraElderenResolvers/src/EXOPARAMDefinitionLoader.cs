/*
 * Registers the property definitions for an external object parameter into a
 * PropDefinitionCollection supplied by the caller. Accept first sets the collection's context
 * resolver from a shared factory. It then builds each property in its own block: a name and value
 * type, display text, a converter type name, a backslash-separated category path, an optional
 * default, optional flags, resolvers bound under the "EXOPARAM" key, and an attribute array. Each
 * finished definition is added to the collection in the order the blocks appear. The factory and
 * the parent resolver are static, so every instance and every call uses the same pair.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The only state is the two static fields, so separate instances produce identical
	/// definitions. Each call to Accept calls Add again for every property name, so calling it
	/// twice on one collection hands the same set of names over twice.
	/// </summary>
	public sealed class EXOPARAMDefinitionLoader: IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialised. Every Accept call uses it both for the
		/// context resolver and as the factory argument of every SetResolvers call, so all
		/// definitions built here share one factory.
		/// </summary>
		static IResolverFactory_v2 m_factory = new EXOPARAMPropertyResolverFactory();
		/// <summary>
		/// Nothing in this class assigns a value, so every SetResolvers call below receives a null
		/// parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;
		/// <summary>
		/// The collection must not be null, because its ContextResolver is assigned before any
		/// definition is built. Results come back only through the collection; nothing is returned.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Done before any definition is added, and it overwrites whatever context resolver the
			// collection already held.
			properties.ContextResolver = m_factory.GetContextResolver();
			
			{
				// Like ExoItemWRAPPEDCOLLECTION further down, this string property names
				// StandardValuesConverter instead of the StringConverter used by the other plain
				// string properties. Its default is the string "inout".
				PropDefinition pd = new PropDefinition("ExoParamAccessType", "System.String");
				pd.DisplayName = "Access Type";
				pd.Description = "Access Type";
				pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				pd.Category = "\\ExternalObjectParameter";
				pd.DefaultValue = "inout";
				// Nothing is ever added, so Attributes is set to a zero-length array. The same
				// empty-list pattern repeats in every block.
				List<Attribute> list = new List<Attribute>();
				// Binds resolvers using the "EXOPARAM" key, the definition's own name, the null
				// parent and the shared factory. The final argument is false in every block, so
				// all properties are registered the same way.
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// The braces around each block scope pd and list, which lets every property reuse
				// those two names without clashing with the previous block.
				PropDefinition pd = new PropDefinition("IntName", "System.String");
				pd.DisplayName = "Internal Name";
				pd.Description = "Internal Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// A plain free-text string with StringConverter, no default and no flags; it sits
				// in the top-level \ExternalObjectParameter category.
				PropDefinition pd = new PropDefinition("ExoItemDesc", "System.String");
				pd.DisplayName = "Description";
				pd.Description = "Description";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// The type is a custom Elderen type named by assembly-qualified string. The
				// converter is left empty, so no converter type is named for this property here.
				PropDefinition pd = new PropDefinition("ExoItemType", "Jalnora.Elderen.Common.CustomTypes.ElderenType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				pd.DisplayName = "Type";
				pd.Description = "Type";
				pd.ConverterTypeName = "";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// Length and Decimals are both Int32 properties with Int32Converter. Only Length
				// is given a default.
				PropDefinition pd = new PropDefinition("ExoItemLength", "System.Int32");
				pd.DisplayName = "Length";
				pd.Description = "Length";
				pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter";
				// The default is the boxed int 8, which matches the declared System.Int32 type.
				// The string "8" would be a different type of value. EXOPROPExoItemLengthResolver
				// in the next file also returns 8 as its default.
				pd.DefaultValue = 8;
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoItemDecimals", "System.Int32");
				pd.DisplayName = "Decimals";
				pd.Description = "Decimals";
				pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// Signed and Collection are Boolean properties with BooleanConverter, and neither
				// sets a default value here.
				PropDefinition pd = new PropDefinition("ExoItemSigned", "System.Boolean");
				pd.DisplayName = "Signed";
				pd.Description = "Signed";
				pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoItemIsCollection", "System.Boolean");
				pd.DisplayName = "Collection";
				pd.Description = "Collection";
				pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// Like ExoItemType, this names a custom Elderen type by an assembly-qualified
				// string and leaves the converter name empty. Unlike ExoItemType, it also carries
				// a flag.
				PropDefinition pd = new PropDefinition("ExoItemBasedOn", "Jalnora.Elderen.Common.CustomTypes.BasedOnReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				pd.DisplayName = "Based on";
				pd.Description = "Based on";
				pd.ConverterTypeName = "";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				// The SpecificationName flag stores a second identifier, "basedon", that differs
				// from the property name. Several properties in the XML Information group below do
				// the same with their own values.
				pd.AddFlag("SpecificationName", "basedon");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// The display text repeats the technical name instead of a readable label. The
				// NoCacheDefault flag is added with an empty string as its value.
				PropDefinition pd = new PropDefinition("ExoTypeRef", "System.Int32");
				pd.DisplayName = "ExternalObjectType";
				pd.Description = "ExternalObjectType";
				pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("NoCacheDefault", "");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("DataTypeString", "System.String");
				pd.DisplayName = "DataTypeString";
				pd.Description = "DataTypeString";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				// The flag name is used as written, and as with NoCacheDefault above, its value is
				// an empty string.
				pd.AddFlag("Vallevan", "");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoParamExternalName", "System.String");
				pd.DisplayName = "External Name";
				pd.Description = "External Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// Shown as "External Type" in the top-level category, while ExoItemExtTypeJAVA
				// further down sits under the Java Information sub-category.
				PropDefinition pd = new PropDefinition("ExoItemExtTypeBeanJAVA", "System.String");
				pd.DisplayName = "External Type";
				pd.Description = "External Type";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// From here on, the categories gain a second path segment. In the C# literal
				// "\\ExternalObjectParameter\\XML Information" each "\\" is one backslash, so the
				// stored text is \ExternalObjectParameter\XML Information.
				PropDefinition pd = new PropDefinition("ExoName", "System.String");
				pd.DisplayName = "XML Name";
				pd.Description = "XML Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\XML Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("SpecificationName", "XmlName");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoNamespace", "System.String");
				pd.DisplayName = "XML Namespace";
				pd.Description = "XML Namespace";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\XML Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("SpecificationName", "XmlNamespace");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// Labelled "Soap Type", though its name is ExoItemExtType. Unlike ExoName and
				// ExoNamespace before it, it adds no SpecificationName flag.
				PropDefinition pd = new PropDefinition("ExoItemExtType", "System.String");
				pd.DisplayName = "Soap Type";
				pd.Description = "Soap Type";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\XML Information";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// A string with StandardValuesConverter and the default "idXmlCollectionWrapped".
				// Its SpecificationName flag, "CollectionSerialization", differs from both its
				// property name and its display name.
				PropDefinition pd = new PropDefinition("ExoItemWRAPPEDCOLLECTION", "System.String");
				pd.DisplayName = "Collection Serialization";
				pd.Description = "Collection Serialization";
				pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				pd.Category = "\\ExternalObjectParameter\\XML Information";
				pd.DefaultValue = "idXmlCollectionWrapped";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("SpecificationName", "CollectionSerialization");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoItemCollectionItemName", "System.String");
				pd.DisplayName = "Collection Item Name";
				pd.Description = "Collection Item Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\XML Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("SpecificationName", "CollectionItemName");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// The DisplayName flag holds ".NET Framework External Name", while pd.DisplayName
				// is ".Net External Name", so the definition carries both strings.
				PropDefinition pd = new PropDefinition("ExoNameCSHARP", "System.String");
				pd.DisplayName = ".Net External Name";
				pd.Description = ".Net External Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\.NET Framework Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("DisplayName", ".NET Framework External Name");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoItemExtTypeCSHARP", "System.String");
				pd.DisplayName = ".Net External Type";
				pd.Description = ".Net External Type";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\.NET Framework Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("DisplayName", ".NET Framework External Type");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// The Core pair sits under "\.NET Information", which is separate from the ".NET
				// Framework Information" sub-category just above. Its DisplayName flags leave out
				// the word Core.
				PropDefinition pd = new PropDefinition("ExoNameNETCORE", "System.String");
				pd.DisplayName = ".Net Core External Name";
				pd.Description = ".Net Core External Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\.NET Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("DisplayName", ".NET External Name");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoItemExtTypeNETCORE", "System.String");
				pd.DisplayName = ".Net Core External Type";
				pd.Description = ".Net Core External Type";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\.NET Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("DisplayName", ".NET External Type");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// The Java, Android and Javascript properties set no flags. The iOS pair adds a
				// DisplayName flag whose text equals its own DisplayName.
				PropDefinition pd = new PropDefinition("ExoNameJAVA", "System.String");
				pd.DisplayName = "Java External Name";
				pd.Description = "Java External Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\Java Information";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoItemExtTypeJAVA", "System.String");
				pd.DisplayName = "Java External Type";
				pd.Description = "Java External Type";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\Java Information";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// Both Ruby properties carry a Categories flag with the value "Deprecated". Apart
				// from that, they are built exactly like the other language pairs.
				PropDefinition pd = new PropDefinition("ExoNameRuby", "System.String");
				pd.DisplayName = "Ruby External Name";
				pd.Description = "Ruby External Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\Ruby Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("Categories", "Deprecated");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoItemExtTypeRuby", "System.String");
				pd.DisplayName = "Ruby External Type";
				pd.Description = "Ruby External Type";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\Ruby Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("Categories", "Deprecated");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// Here the DisplayName flag and pd.DisplayName hold the same text, unlike the .NET
				// entries above, where the two differ.
				PropDefinition pd = new PropDefinition("ExoNameIOS", "System.String");
				pd.DisplayName = "iOS External Name";
				pd.Description = "iOS External Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\iOS Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("DisplayName", "iOS External Name");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoItemExtTypeIOS", "System.String");
				pd.DisplayName = "iOS External Type";
				pd.Description = "iOS External Type";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\iOS Information";
				List<Attribute> list = new List<Attribute>();
				pd.AddFlag("DisplayName", "iOS External Type");
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoNameANDROID", "System.String");
				pd.DisplayName = "Android External Name";
				pd.Description = "Android External Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\Android Information";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				PropDefinition pd = new PropDefinition("ExoItemExtTypeANDROID", "System.String");
				pd.DisplayName = "Android External Type";
				pd.Description = "Android External Type";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\Android Information";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}

			{
				// Javascript gets only an external name, with no matching external-type property.
				// This is the last definition added to the collection.
				PropDefinition pd = new PropDefinition("ExoNameJS", "System.String");
				pd.DisplayName = "Javascript External Name";
				pd.Description = "Javascript External Name";
				pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = "\\ExternalObjectParameter\\Javascript Information";
				List<Attribute> list = new List<Attribute>();
				pd.Resolvers.SetResolvers("EXOPARAM", pd.Name, m_parentResolver, m_factory, false);
				pd.Attributes = list.ToArray();
				properties.Add(pd);
			}
		}
	}
}
