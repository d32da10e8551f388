/*
 * Builds the property definitions of an SDT level and adds them to the collection passed in, in a
 * fixed order: name and description, object type, the collection flag, collection item name, then
 * XML and JSON serialization settings. Each definition gets display text, a type converter, a
 * category path, an optional default and flags. It hands its runtime behavior to the shared
 * resolver factory through SetResolvers, keyed by the type name SDTLEVEL and the property name.
 * The collection's context resolver is taken from the same factory before any property is added.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class SDTLEVELDefinitionLoader : IDefinitionLoader
	{
		#region IDefinitionLoader Members

		/// <summary>
		/// One factory instance is shared by every loader and every Accept call. Its constructor
		/// registers resolvers under the same property names passed to SetResolvers below.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new SDTLEVELPropertyResolverFactory();
		/// <summary>
		/// Never assigned after this, so every SetResolvers call here passes null as the parent
		/// resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any property is added. This factory's context resolver lists
			// AttEditReadonly and IsStandardVariable, the two context values that
			// SDTLEVELAttCollectionResolver.IsReadOnly reads.
			properties.ContextResolver = m_factory.GetContextResolver();
			//SDTLEVEL.Name
			PropDefinition propDefinition;
			// A fresh list is created for each property, but nothing is added to it, so every
			// definition gets an empty Attributes array.
			List<Attribute> attrib;
			propDefinition = new PropDefinition("Name", "System.String");
			propDefinition.DisplayName = "Name";
			propDefinition.Description = "Name";
			// Converters are named by assembly-qualified type-name strings: string properties use
			// StringConverter, list-valued ones StandardValuesConverter, and AttCollection
			// BooleanConverter.
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is set, as a string, only on Name and Description.
			propDefinition.ShouldSerializeType = "true";
			// Category paths are backslash-separated: Name and Description sit under Base
			// properties, and the rest sit under SDTLEVEL or its XML Information and Json
			// Information subgroups.
			propDefinition.Category = "\\Base properties";
			attrib = new List<Attribute>();
			// Flags are string name/value pairs. Specificable and Vallevan appear only on Name and
			// Description, while AssertSDTProperty is added to every property that also has a
			// SpecificationName.
			propDefinition.AddFlag("Specificable", "");
			propDefinition.AddFlag("SpecificationName", "ObjName");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.AddFlag("Vallevan", "");
			// Binds the definition to resolvers under type SDTLEVEL and property Name. The last
			// argument is false for every property in this loader.
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "Name", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.Description
			propDefinition = new PropDefinition("Description", "System.String");
			// Description carries no DefaultValue. The factory registers ObjectDescriptionResolver
			// as its custom default and SDTLEVELDescriptionResolver, which depends on Name, as its
			// basic resolver.
			propDefinition.DisplayName = "Description";
			propDefinition.Description = "Describe the content or purpose of the element";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = "\\Base properties";
			attrib = new List<Attribute>();
			propDefinition.AddFlag("Specificable", "");
			propDefinition.AddFlag("SpecificationName", "ObjDesc");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.AddFlag("Vallevan", "");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "Description", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.OBJ_TYPE
			propDefinition = new PropDefinition("OBJ_TYPE", "System.String");
			propDefinition.DisplayName = "Object type";
			propDefinition.Description = "Object type";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\SDTLEVEL";
			// Matches the default that SDTLEVELOBJ_TYPEResolver returns. That resolver keeps the
			// property hidden and read-only, and with this value the AttCollection flag is hidden
			// and a true value for it is invalid.
			propDefinition.DefaultValue = "id_OTYPE_ATT";
			attrib = new List<Attribute>();
			// Export, set to false, appears only here. OBJ_TYPE has no SpecificationName or
			// AssertSDTProperty flag.
			propDefinition.AddFlag("Export", "false");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "OBJ_TYPE", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.AttCollection
			propDefinition = new PropDefinition("AttCollection", "System.Boolean");
			propDefinition.DisplayName = "Collection";
			propDefinition.Description = "Collection";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\SDTLEVEL";
			// DefaultValue is the boolean false, not a string, matching
			// SDTLEVELAttCollectionResolver.GetDefaultValue. This property has no flags at all,
			// though four other resolvers list it as a dependency.
			propDefinition.DefaultValue = false;
			attrib = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "AttCollection", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.idCollectionItemName
			propDefinition = new PropDefinition("idCollectionItemName", "System.String");
			// No DefaultValue here; the factory adds SdtCollectionItemNameDefaultResolver. Its
			// basic resolver hides it when AttCollection compares 0 to false.
			propDefinition.DisplayName = "Collection Item Name";
			propDefinition.Description = "Collection Item Name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\SDTLEVEL";
			attrib = new List<Attribute>();
			propDefinition.AddFlag("SpecificationName", "CollectionItemName");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "idCollectionItemName", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.idXmlName
			propDefinition = new PropDefinition("idXmlName", "System.String");
			propDefinition.DisplayName = "XML Name";
			propDefinition.Description = "XML Name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\SDTLEVEL\\XML Information";
			// The empty default matches SDTLEVELidXmlNameResolver, which reports this property
			// applicable only while idWRAPPEDCOLLECTION compares 0 to idXmlCollectionWrapped.
			propDefinition.DefaultValue = "";
			attrib = new List<Attribute>();
			propDefinition.AddFlag("SpecificationName", "XmlName");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "idXmlName", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.idXmlCollectionItemName
			propDefinition = new PropDefinition("idXmlCollectionItemName", "System.String");
			propDefinition.DisplayName = "XML Collection Item Name";
			propDefinition.Description = "XML Collection Item Name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// No DefaultValue. Its resolver reports it applicable only while AttCollection
			// compares 0 to true.
			propDefinition.Category = "\\SDTLEVEL\\XML Information";
			attrib = new List<Attribute>();
			propDefinition.AddFlag("SpecificationName", "XmlCollectionItemName");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "idXmlCollectionItemName", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.idXmlNamespace
			propDefinition = new PropDefinition("idXmlNamespace", "System.String");
			propDefinition.DisplayName = "XML Namespace";
			propDefinition.Description = "XML Namespace";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\SDTLEVEL\\XML Information";
			// Empty default, also returned by SDTLEVELidXmlNamespaceResolver, which sets no other
			// rules.
			propDefinition.DefaultValue = "";
			attrib = new List<Attribute>();
			propDefinition.AddFlag("SpecificationName", "XmlNamespace");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "idXmlNamespace", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.idWRAPPEDCOLLECTION
			propDefinition = new PropDefinition("idWRAPPEDCOLLECTION", "System.String");
			propDefinition.DisplayName = "Collection Serialization";
			propDefinition.Description = "Collection Serialization";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\SDTLEVEL\\XML Information";
			// The default is the first of the two ids its resolver offers. That resolver reports
			// it applicable only while AttCollection compares 0 to true, and idXmlName depends on
			// it.
			propDefinition.DefaultValue = "idXmlCollectionWrapped";
			attrib = new List<Attribute>();
			propDefinition.AddFlag("SpecificationName", "CollectionSerialization");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "idWRAPPEDCOLLECTION", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.idXmlInclude
			propDefinition = new PropDefinition("idXmlInclude", "System.String");
			propDefinition.DisplayName = "XML Null Serialization";
			propDefinition.Description = "XML Null Serialization";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\SDTLEVEL\\XML Information";
			attrib = new List<Attribute>();
			propDefinition.AddFlag("SpecificationName", "XmlInclude");
			propDefinition.AddFlag("AssertSDTProperty", "");
			// The only definition with a BuildAction flag. It has no DefaultValue; the factory
			// registers XmlNullSerializationDefaultResolver for its default.
			propDefinition.AddFlag("BuildAction", "RebuildSdts");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "idXmlInclude", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.idJsonName
			propDefinition = new PropDefinition("idJsonName", "System.String");
			propDefinition.DisplayName = "Json Name";
			propDefinition.Description = "Json Name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\SDTLEVEL\\Json Information";
			// Empty default, matching SDTLEVELidJsonNameResolver.
			propDefinition.DefaultValue = "";
			attrib = new List<Attribute>();
			propDefinition.AddFlag("SpecificationName", "JsonName");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "idJsonName", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.idJsonInclude
			propDefinition = new PropDefinition("idJsonInclude", "System.String");
			propDefinition.DisplayName = "Json Null Serialization";
			propDefinition.Description = "Select whether a null value should be serialized as empty or not at all.";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\SDTLEVEL\\Json Information";
			// No DefaultValue; the factory registers JsonNullSerializationDefaultResolver as its
			// custom default.
			attrib = new List<Attribute>();
			propDefinition.AddFlag("SpecificationName", "JsonInclude");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "idJsonInclude", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);

			//SDTLEVEL.idWRAPPEDJSONCOLLECTION
			propDefinition = new PropDefinition("idWRAPPEDJSONCOLLECTION", "System.String");
			propDefinition.DisplayName = "Json Collection Serialization";
			propDefinition.Description = "Specify the way collections are serialized";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\SDTLEVEL\\Json Information";
			// Reuses the XML id idXmlCollectionWrapped as its default.
			// SDTLEVELidWRAPPEDJSONCOLLECTIONResolver offers the same two ids as the XML
			// collection setting.
			propDefinition.DefaultValue = "idXmlCollectionWrapped";
			attrib = new List<Attribute>();
			propDefinition.AddFlag("SpecificationName", "JsonCollectionSerialization");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.Resolvers.SetResolvers("SDTLEVEL", "idWRAPPEDJSONCOLLECTION", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attrib.ToArray();
			properties.Add(propDefinition);
		}

		#endregion IDefinitionLoader Members
	}
}
