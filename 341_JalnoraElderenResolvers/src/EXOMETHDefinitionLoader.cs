/*
 * Builds the property schema for the EXOMETH object type by filling a caller-supplied
 * PropDefinitionCollection. Accept first attaches a context resolver from the shared static
 * factory, then creates a fixed, ordered list of PropDefinition entries, each with a name, a value
 * type, display text, a converter, a category path, optional flags and a default, and optional
 * resolvers. Each definition is wired to value resolvers through the same static factory and the
 * same static parent resolver. The class keeps no per-instance state, so every instance and every
 * call produces the same definitions. Callers must supply a non-null collection, because the first
 * line of Accept dereferences it.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader by pushing definitions into a collection rather than returning
	/// them. Both fields are static, so every loader instance shares one factory and one parent
	/// resolver.
	/// </summary>
	public sealed class EXOMETHDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Mutates the given collection and returns nothing. Definitions are added in the order
		/// written, from the main category down to the XML return element group. Calling Accept
		/// twice on the same collection calls Add again with the same names; how repeated names are
		/// handled is up to PropDefinitionCollection. A null argument throws NullReferenceException
		/// at the first statement, before anything is added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is obtained from the static factory on every call and is set
			// before any definition is added. The collection therefore already carries it when the
			// first Add runs.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Each definition below follows one fixed sequence: construct with the property name
			// and the assembly-qualified type name, set the display text, converter and category,
			// optionally set a default and flags, attach resolvers, assign attributes, then add
			// it. The value type is given as a string, not a Type, so this class needs no
			// compile-time reference to it.
			PropDefinition intName = new PropDefinition("IntName", "System.String");
			intName.DisplayName = "Internal Name";
			intName.Description = "Internal Name";
			// System.ComponentModel.StringConverter is named by its full assembly-qualified
			// string. Resolving that string to a type happens in code outside this method, so a
			// typo here does not fail at compile time.
			intName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Verbatim string, so the backslash stays literal. Categories form a
			// backslash-separated path whose root is \ExternalObjectMethod. Later definitions add
			// a second segment, such as \ExternalObjectMethod\Java Information, to form subgroups.
			intName.Category = @"\ExternalObjectMethod";
			List<Attribute> intNameAttributes = new List<Attribute>();
			// The first argument is the EXOMETH type key and the second repeats the definition's
			// own name. Every call in this method keeps that pairing, so a renamed or new
			// definition must change both strings together. The factory and parent resolver are
			// the shared static fields, and the final argument is false on every call.
			intName.Resolvers.SetResolvers("EXOMETH", "IntName", m_parentResolver, m_factory, false);
			intName.Attributes = intNameAttributes.ToArray();
			// Add runs only after the definition is fully configured. Every definition below
			// follows this same order, so the collection never receives a half-filled entry.
			properties.Add(intName);
			PropDefinition exoItemDesc = new PropDefinition("ExoItemDesc", "System.String");
			exoItemDesc.DisplayName = "Description";
			exoItemDesc.Description = "Description";
			exoItemDesc.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemDesc.Category = @"\ExternalObjectMethod";
			List<Attribute> exoItemDescAttributes = new List<Attribute>();
			exoItemDesc.Resolvers.SetResolvers("EXOMETH", "ExoItemDesc", m_parentResolver, m_factory, false);
			exoItemDesc.Attributes = exoItemDescAttributes.ToArray();
			properties.Add(exoItemDesc);
			// The value type here is a custom ElderenType from Jalnora.Elderen.Common, named by
			// assembly-qualified string, unlike the System primitives used for most definitions.
			PropDefinition exoItemType = new PropDefinition("ExoItemType", "Jalnora.Elderen.Common.CustomTypes.ElderenType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			exoItemType.DisplayName = "Type";
			exoItemType.Description = "Type";
			// This is one of only two definitions, together with ExoItemBasedOn, that set an empty
			// converter type name instead of naming a System.ComponentModel converter. Both have
			// custom value types.
			exoItemType.ConverterTypeName = "";
			exoItemType.Category = @"\ExternalObjectMethod";
			List<Attribute> exoItemTypeAttributes = new List<Attribute>();
			exoItemType.Resolvers.SetResolvers("EXOMETH", "ExoItemType", m_parentResolver, m_factory, false);
			exoItemType.Attributes = exoItemTypeAttributes.ToArray();
			properties.Add(exoItemType);
			// First definition with a default value. The declared type is System.Int32, and the
			// boxed int 8 assigned below matches it.
			PropDefinition exoItemLength = new PropDefinition("ExoItemLength", "System.Int32");
			exoItemLength.DisplayName = "Length";
			exoItemLength.Description = "Length";
			exoItemLength.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemLength.Category = @"\ExternalObjectMethod";
			// The literal 8 boxes as an int, matching the System.Int32 type above. A default whose
			// runtime type differs from the declared type would not line up with Int32Converter.
			exoItemLength.DefaultValue = 8;
			List<Attribute> exoItemLengthAttributes = new List<Attribute>();
			exoItemLength.Resolvers.SetResolvers("EXOMETH", "ExoItemLength", m_parentResolver, m_factory, false);
			exoItemLength.Attributes = exoItemLengthAttributes.ToArray();
			properties.Add(exoItemLength);
			// Declared Int32 with Int32Converter but no DefaultValue, unlike ExoItemLength just
			// above.
			PropDefinition exoItemDecimals = new PropDefinition("ExoItemDecimals", "System.Int32");
			exoItemDecimals.DisplayName = "Decimals";
			exoItemDecimals.Description = "Decimals";
			exoItemDecimals.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemDecimals.Category = @"\ExternalObjectMethod";
			List<Attribute> exoItemDecimalsAttributes = new List<Attribute>();
			exoItemDecimals.Resolvers.SetResolvers("EXOMETH", "ExoItemDecimals", m_parentResolver, m_factory, false);
			exoItemDecimals.Attributes = exoItemDecimalsAttributes.ToArray();
			properties.Add(exoItemDecimals);
			// Boolean definitions pair System.Boolean with BooleanConverter. ExoItemSigned and
			// ExoItemIsCollection set no default; ExoMethodMtom below is the only Boolean given an
			// explicit false.
			PropDefinition exoItemSigned = new PropDefinition("ExoItemSigned", "System.Boolean");
			exoItemSigned.DisplayName = "Signed";
			exoItemSigned.Description = "Signed";
			exoItemSigned.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemSigned.Category = @"\ExternalObjectMethod";
			List<Attribute> exoItemSignedAttributes = new List<Attribute>();
			exoItemSigned.Resolvers.SetResolvers("EXOMETH", "ExoItemSigned", m_parentResolver, m_factory, false);
			exoItemSigned.Attributes = exoItemSignedAttributes.ToArray();
			properties.Add(exoItemSigned);
			PropDefinition exoItemIsCollection = new PropDefinition("ExoItemIsCollection", "System.Boolean");
			exoItemIsCollection.DisplayName = "Collection";
			exoItemIsCollection.Description = "Collection";
			exoItemIsCollection.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemIsCollection.Category = @"\ExternalObjectMethod";
			List<Attribute> exoItemIsCollectionAttributes = new List<Attribute>();
			exoItemIsCollection.Resolvers.SetResolvers("EXOMETH", "ExoItemIsCollection", m_parentResolver, m_factory, false);
			exoItemIsCollection.Attributes = exoItemIsCollectionAttributes.ToArray();
			properties.Add(exoItemIsCollection);
			// The second definition with a custom type, BasedOnReference. Like ExoItemType, it has
			// no converter name.
			PropDefinition exoItemBasedOn = new PropDefinition("ExoItemBasedOn", "Jalnora.Elderen.Common.CustomTypes.BasedOnReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			exoItemBasedOn.DisplayName = "Based on";
			exoItemBasedOn.Description = "Based on";
			exoItemBasedOn.ConverterTypeName = "";
			exoItemBasedOn.Category = @"\ExternalObjectMethod";
			List<Attribute> exoItemBasedOnAttributes = new List<Attribute>();
			// Adds the flag before resolvers are attached, as every flagged definition in this
			// method does. The SpecificationName flag pairs this property with the key basedon.
			// ExoName, ExoItemWRAPPEDCOLLECTION and ExoItemCollectionItemName carry the same flag
			// name with their own keys.
			exoItemBasedOn.AddFlag("SpecificationName", "basedon");
			exoItemBasedOn.Resolvers.SetResolvers("EXOMETH", "ExoItemBasedOn", m_parentResolver, m_factory, false);
			exoItemBasedOn.Attributes = exoItemBasedOnAttributes.ToArray();
			properties.Add(exoItemBasedOn);
			// Integer-typed definition whose display name and description both repeat
			// ExternalObjectType verbatim, without spacing.
			PropDefinition exoTypeRef = new PropDefinition("ExoTypeRef", "System.Int32");
			exoTypeRef.DisplayName = "ExternalObjectType";
			exoTypeRef.Description = "ExternalObjectType";
			exoTypeRef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoTypeRef.Category = @"\ExternalObjectMethod";
			List<Attribute> exoTypeRefAttributes = new List<Attribute>();
			// NoCacheDefault appears only on this definition. Its value is empty, so the flag's
			// name is what distinguishes it.
			exoTypeRef.AddFlag("NoCacheDefault", "");
			exoTypeRef.Resolvers.SetResolvers("EXOMETH", "ExoTypeRef", m_parentResolver, m_factory, false);
			exoTypeRef.Attributes = exoTypeRefAttributes.ToArray();
			properties.Add(exoTypeRef);
			PropDefinition dataTypeString = new PropDefinition("DataTypeString", "System.String");
			dataTypeString.DisplayName = "DataTypeString";
			dataTypeString.Description = "DataTypeString";
			dataTypeString.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			dataTypeString.Category = @"\ExternalObjectMethod";
			List<Attribute> dataTypeStringAttributes = new List<Attribute>();
			// DataTypeString carries the Vallevan flag with an empty value, so only the flag's
			// presence counts.
			dataTypeString.AddFlag("Vallevan", "");
			dataTypeString.Resolvers.SetResolvers("EXOMETH", "DataTypeString", m_parentResolver, m_factory, false);
			dataTypeString.Attributes = dataTypeStringAttributes.ToArray();
			properties.Add(dataTypeString);
			// Sits in the root \ExternalObjectMethod category even though its name ends in JAVA.
			// The Java-named definitions further down go in \ExternalObjectMethod\Java
			// Information.
			PropDefinition exoItemExtTypeBeanJAVA = new PropDefinition("ExoItemExtTypeBeanJAVA", "System.String");
			exoItemExtTypeBeanJAVA.DisplayName = "External Type";
			exoItemExtTypeBeanJAVA.Description = "External Type";
			exoItemExtTypeBeanJAVA.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemExtTypeBeanJAVA.Category = @"\ExternalObjectMethod";
			List<Attribute> exoItemExtTypeBeanJAVAAttributes = new List<Attribute>();
			exoItemExtTypeBeanJAVA.Resolvers.SetResolvers("EXOMETH", "ExoItemExtTypeBeanJAVA", m_parentResolver, m_factory, false);
			exoItemExtTypeBeanJAVA.Attributes = exoItemExtTypeBeanJAVAAttributes.ToArray();
			properties.Add(exoItemExtTypeBeanJAVA);
			// The definitions from here to ExoMethodParametersStyle use Jalnora's
			// StandardValuesConverter instead of a System.ComponentModel converter. Each of them
			// also sets a string DefaultValue.
			PropDefinition exoMethodProtocol = new PropDefinition("ExoMethodProtocol", "System.String");
			exoMethodProtocol.DisplayName = "Protocol";
			exoMethodProtocol.Description = "Protocol";
			// Every definition in this method that names StandardValuesConverter also assigns a
			// DefaultValue. There are seven: Protocol, Style, Use, Parameters Style, External
			// Member Type, Java Method Throws Exceptions and Collection Serialization.
			exoMethodProtocol.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			exoMethodProtocol.Category = @"\ExternalObjectMethod";
			// The default is a plain string token, stored as given and matching the System.String
			// value type.
			exoMethodProtocol.DefaultValue = "idSoap11";
			List<Attribute> exoMethodProtocolAttributes = new List<Attribute>();
			exoMethodProtocol.Resolvers.SetResolvers("EXOMETH", "ExoMethodProtocol", m_parentResolver, m_factory, false);
			exoMethodProtocol.Attributes = exoMethodProtocolAttributes.ToArray();
			properties.Add(exoMethodProtocol);
			// Same shape as ExoMethodProtocol: a string with StandardValuesConverter and an
			// id-prefixed string default.
			PropDefinition exoMethodStyle = new PropDefinition("ExoMethodStyle", "System.String");
			exoMethodStyle.DisplayName = "Style";
			exoMethodStyle.Description = "Style";
			exoMethodStyle.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			exoMethodStyle.Category = @"\ExternalObjectMethod";
			exoMethodStyle.DefaultValue = "idDocument";
			List<Attribute> exoMethodStyleAttributes = new List<Attribute>();
			exoMethodStyle.Resolvers.SetResolvers("EXOMETH", "ExoMethodStyle", m_parentResolver, m_factory, false);
			exoMethodStyle.Attributes = exoMethodStyleAttributes.ToArray();
			properties.Add(exoMethodStyle);
			// The internal name says InputUse, while the display name and description are just
			// Use.
			PropDefinition exoMethodInputUse = new PropDefinition("ExoMethodInputUse", "System.String");
			exoMethodInputUse.DisplayName = "Use";
			exoMethodInputUse.Description = "Use";
			exoMethodInputUse.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			exoMethodInputUse.Category = @"\ExternalObjectMethod";
			exoMethodInputUse.DefaultValue = "idLiteral";
			List<Attribute> exoMethodInputUseAttributes = new List<Attribute>();
			exoMethodInputUse.Resolvers.SetResolvers("EXOMETH", "ExoMethodInputUse", m_parentResolver, m_factory, false);
			exoMethodInputUse.Attributes = exoMethodInputUseAttributes.ToArray();
			properties.Add(exoMethodInputUse);
			// The only definition in the main category with a description longer than its display
			// name. That text is what users see as the explanation of the setting.
			PropDefinition exoMethodParametersStyle = new PropDefinition("ExoMethodParametersStyle", "System.String");
			exoMethodParametersStyle.DisplayName = "Parameters Style";
			exoMethodParametersStyle.Description = "Indicates the structure of the method's SOAP message. A bare message does not contain any additional wrapper elements or namespaces, and contains only the SOAP envelope and body. A wrapped message contains additional wrapper elements that are used to define the structure and format of the data";
			exoMethodParametersStyle.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			exoMethodParametersStyle.Category = @"\ExternalObjectMethod";
			// The default idWrapped is a string token. It follows the same id-prefixed pattern as
			// the other StandardValuesConverter defaults.
			exoMethodParametersStyle.DefaultValue = "idWrapped";
			List<Attribute> exoMethodParametersStyleAttributes = new List<Attribute>();
			exoMethodParametersStyle.Resolvers.SetResolvers("EXOMETH", "ExoMethodParametersStyle", m_parentResolver, m_factory, false);
			exoMethodParametersStyle.Attributes = exoMethodParametersStyleAttributes.ToArray();
			properties.Add(exoMethodParametersStyle);
			// Boolean definition with an explicit false default. Its display name EnableMTOM
			// differs from the internal name ExoMethodMtom.
			PropDefinition exoMethodMtom = new PropDefinition("ExoMethodMtom", "System.Boolean");
			exoMethodMtom.DisplayName = "EnableMTOM";
			exoMethodMtom.Description = "EnableMTOM";
			exoMethodMtom.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodMtom.Category = @"\ExternalObjectMethod";
			// false boxes as bool, matching the System.Boolean type declared above.
			exoMethodMtom.DefaultValue = false;
			List<Attribute> exoMethodMtomAttributes = new List<Attribute>();
			exoMethodMtom.Resolvers.SetResolvers("EXOMETH", "ExoMethodMtom", m_parentResolver, m_factory, false);
			exoMethodMtom.Attributes = exoMethodMtomAttributes.ToArray();
			properties.Add(exoMethodMtom);
			// The address, port type name, port type namespace and action definitions that follow
			// are plain strings with StringConverter, no default and no flags.
			PropDefinition exoMethodAddress = new PropDefinition("ExoMethodAddress", "System.String");
			exoMethodAddress.DisplayName = "Address";
			exoMethodAddress.Description = "Address";
			exoMethodAddress.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodAddress.Category = @"\ExternalObjectMethod";
			List<Attribute> exoMethodAddressAttributes = new List<Attribute>();
			exoMethodAddress.Resolvers.SetResolvers("EXOMETH", "ExoMethodAddress", m_parentResolver, m_factory, false);
			exoMethodAddress.Attributes = exoMethodAddressAttributes.ToArray();
			properties.Add(exoMethodAddress);
			PropDefinition exoMethodPortTypeName = new PropDefinition("ExoMethodPortTypeName", "System.String");
			exoMethodPortTypeName.DisplayName = "PortTypeName";
			exoMethodPortTypeName.Description = "PortTypeName";
			exoMethodPortTypeName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodPortTypeName.Category = @"\ExternalObjectMethod";
			List<Attribute> exoMethodPortTypeNameAttributes = new List<Attribute>();
			exoMethodPortTypeName.Resolvers.SetResolvers("EXOMETH", "ExoMethodPortTypeName", m_parentResolver, m_factory, false);
			exoMethodPortTypeName.Attributes = exoMethodPortTypeNameAttributes.ToArray();
			properties.Add(exoMethodPortTypeName);
			PropDefinition exoMethodPortTypeNamespace = new PropDefinition("ExoMethodPortTypeNamespace", "System.String");
			exoMethodPortTypeNamespace.DisplayName = "PortTypeNamespace";
			exoMethodPortTypeNamespace.Description = "PortTypeNamespace";
			exoMethodPortTypeNamespace.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodPortTypeNamespace.Category = @"\ExternalObjectMethod";
			List<Attribute> exoMethodPortTypeNamespaceAttributes = new List<Attribute>();
			exoMethodPortTypeNamespace.Resolvers.SetResolvers("EXOMETH", "ExoMethodPortTypeNamespace", m_parentResolver, m_factory, false);
			exoMethodPortTypeNamespace.Attributes = exoMethodPortTypeNamespaceAttributes.ToArray();
			properties.Add(exoMethodPortTypeNamespace);
			PropDefinition exoMethodAction = new PropDefinition("ExoMethodAction", "System.String");
			exoMethodAction.DisplayName = "Action";
			exoMethodAction.Description = "Action";
			exoMethodAction.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodAction.Category = @"\ExternalObjectMethod";
			List<Attribute> exoMethodActionAttributes = new List<Attribute>();
			exoMethodAction.Resolvers.SetResolvers("EXOMETH", "ExoMethodAction", m_parentResolver, m_factory, false);
			exoMethodAction.Attributes = exoMethodActionAttributes.ToArray();
			properties.Add(exoMethodAction);
			// The property name is ExoName, but the display name and flag present it as an XML
			// name.
			PropDefinition exoName = new PropDefinition("ExoName", "System.String");
			exoName.DisplayName = "XML Name";
			exoName.Description = "XML Name";
			exoName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoName.Category = @"\ExternalObjectMethod";
			List<Attribute> exoNameAttributes = new List<Attribute>();
			// SpecificationName flag with the key XmlName. It is the same flag name used on
			// ExoItemBasedOn, with a different key.
			exoName.AddFlag("SpecificationName", "XmlName");
			exoName.Resolvers.SetResolvers("EXOMETH", "ExoName", m_parentResolver, m_factory, false);
			exoName.Attributes = exoNameAttributes.ToArray();
			properties.Add(exoName);
			// The request namespace, response element name and response namespace that follow are
			// plain string definitions in the root category.
			PropDefinition exoMethodRequestNamespace = new PropDefinition("ExoMethodRequestNamespace", "System.String");
			exoMethodRequestNamespace.DisplayName = "Request Namespace";
			exoMethodRequestNamespace.Description = "Request Namespace";
			exoMethodRequestNamespace.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodRequestNamespace.Category = @"\ExternalObjectMethod";
			List<Attribute> exoMethodRequestNamespaceAttributes = new List<Attribute>();
			exoMethodRequestNamespace.Resolvers.SetResolvers("EXOMETH", "ExoMethodRequestNamespace", m_parentResolver, m_factory, false);
			exoMethodRequestNamespace.Attributes = exoMethodRequestNamespaceAttributes.ToArray();
			properties.Add(exoMethodRequestNamespace);
			PropDefinition exoMethodResponseElementName = new PropDefinition("ExoMethodResponseElementName", "System.String");
			exoMethodResponseElementName.DisplayName = "Response XML Name";
			exoMethodResponseElementName.Description = "Response XML Name";
			exoMethodResponseElementName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodResponseElementName.Category = @"\ExternalObjectMethod";
			List<Attribute> exoMethodResponseElementNameAttributes = new List<Attribute>();
			exoMethodResponseElementName.Resolvers.SetResolvers("EXOMETH", "ExoMethodResponseElementName", m_parentResolver, m_factory, false);
			exoMethodResponseElementName.Attributes = exoMethodResponseElementNameAttributes.ToArray();
			properties.Add(exoMethodResponseElementName);
			PropDefinition exoMethodResponseNamespace = new PropDefinition("ExoMethodResponseNamespace", "System.String");
			exoMethodResponseNamespace.DisplayName = "Response Namespace";
			exoMethodResponseNamespace.Description = "Response Namespace";
			exoMethodResponseNamespace.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodResponseNamespace.Category = @"\ExternalObjectMethod";
			List<Attribute> exoMethodResponseNamespaceAttributes = new List<Attribute>();
			exoMethodResponseNamespace.Resolvers.SetResolvers("EXOMETH", "ExoMethodResponseNamespace", m_parentResolver, m_factory, false);
			exoMethodResponseNamespace.Attributes = exoMethodResponseNamespaceAttributes.ToArray();
			properties.Add(exoMethodResponseNamespace);
			// ExoMethodExternalName is a separate property from the platform-specific external
			// names further down. It stays in the root category.
			PropDefinition exoMethodExternalName = new PropDefinition("ExoMethodExternalName", "System.String");
			exoMethodExternalName.DisplayName = "External Name";
			exoMethodExternalName.Description = "External Name";
			exoMethodExternalName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodExternalName.Category = @"\ExternalObjectMethod";
			List<Attribute> exoMethodExternalNameAttributes = new List<Attribute>();
			exoMethodExternalName.Resolvers.SetResolvers("EXOMETH", "ExoMethodExternalName", m_parentResolver, m_factory, false);
			exoMethodExternalName.Attributes = exoMethodExternalNameAttributes.ToArray();
			properties.Add(exoMethodExternalName);
			// ExoMethodIsFactory and ExoMethodIsStatic are Booleans with no DefaultValue, unlike
			// ExoMethodMtom.
			PropDefinition exoMethodIsFactory = new PropDefinition("ExoMethodIsFactory", "System.Boolean");
			exoMethodIsFactory.DisplayName = "Is Factory";
			exoMethodIsFactory.Description = "Is Factory";
			exoMethodIsFactory.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodIsFactory.Category = @"\ExternalObjectMethod";
			List<Attribute> exoMethodIsFactoryAttributes = new List<Attribute>();
			exoMethodIsFactory.Resolvers.SetResolvers("EXOMETH", "ExoMethodIsFactory", m_parentResolver, m_factory, false);
			exoMethodIsFactory.Attributes = exoMethodIsFactoryAttributes.ToArray();
			properties.Add(exoMethodIsFactory);
			PropDefinition exoMethodIsStatic = new PropDefinition("ExoMethodIsStatic", "System.Boolean");
			exoMethodIsStatic.DisplayName = "Is Static";
			exoMethodIsStatic.Description = "Is Static";
			exoMethodIsStatic.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodIsStatic.Category = @"\ExternalObjectMethod";
			List<Attribute> exoMethodIsStaticAttributes = new List<Attribute>();
			exoMethodIsStatic.Resolvers.SetResolvers("EXOMETH", "ExoMethodIsStatic", m_parentResolver, m_factory, false);
			exoMethodIsStatic.Attributes = exoMethodIsStaticAttributes.ToArray();
			properties.Add(exoMethodIsStatic);
			// The last root-category definition. Every definition after it uses a two-segment
			// category path.
			PropDefinition exoExternalMember = new PropDefinition("ExoExternalMember", "System.String");
			exoExternalMember.DisplayName = "External Member Type";
			exoExternalMember.Description = "External Member Type";
			exoExternalMember.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			exoExternalMember.Category = @"\ExternalObjectMethod";
			// A string token default, tied to the StandardValuesConverter named above, like the
			// other StandardValuesConverter definitions.
			exoExternalMember.DefaultValue = "idExoExternalMemberDefault";
			List<Attribute> exoExternalMemberAttributes = new List<Attribute>();
			exoExternalMember.Resolvers.SetResolvers("EXOMETH", "ExoExternalMember", m_parentResolver, m_factory, false);
			exoExternalMember.Attributes = exoExternalMemberAttributes.ToArray();
			properties.Add(exoExternalMember);
			// The platform groups begin here. Each group pairs an external-name property with an
			// external-type property under its own subcategory.
			PropDefinition exoNameCSHARP = new PropDefinition("ExoNameCSHARP", "System.String");
			exoNameCSHARP.DisplayName = ".Net External Name";
			exoNameCSHARP.Description = ".Net External Name";
			exoNameCSHARP.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// This is a two-segment category path. The second segment .NET Framework Information
			// starts with a dot, which the verbatim string keeps as written.
			exoNameCSHARP.Category = @"\ExternalObjectMethod\.NET Framework Information";
			List<Attribute> exoNameCSHARPAttributes = new List<Attribute>();
			// A DisplayName flag is added alongside the DisplayName property, and the two values
			// differ: .Net External Name versus .NET Framework External Name. Both values are kept
			// on the definition.
			exoNameCSHARP.AddFlag("DisplayName", ".NET Framework External Name");
			exoNameCSHARP.Resolvers.SetResolvers("EXOMETH", "ExoNameCSHARP", m_parentResolver, m_factory, false);
			exoNameCSHARP.Attributes = exoNameCSHARPAttributes.ToArray();
			properties.Add(exoNameCSHARP);
			PropDefinition exoItemExtTypeCSHARP = new PropDefinition("ExoItemExtTypeCSHARP", "System.String");
			exoItemExtTypeCSHARP.DisplayName = ".Net External Type";
			exoItemExtTypeCSHARP.Description = ".Net External Type";
			exoItemExtTypeCSHARP.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemExtTypeCSHARP.Category = @"\ExternalObjectMethod\.NET Framework Information";
			List<Attribute> exoItemExtTypeCSHARPAttributes = new List<Attribute>();
			exoItemExtTypeCSHARP.AddFlag("DisplayName", ".NET Framework External Type");
			exoItemExtTypeCSHARP.Resolvers.SetResolvers("EXOMETH", "ExoItemExtTypeCSHARP", m_parentResolver, m_factory, false);
			exoItemExtTypeCSHARP.Attributes = exoItemExtTypeCSHARPAttributes.ToArray();
			properties.Add(exoItemExtTypeCSHARP);
			// The NETCORE pair uses its own subcategory, \ExternalObjectMethod\.NET Information,
			// separate from the .NET Framework group above.
			PropDefinition exoNameNETCORE = new PropDefinition("ExoNameNETCORE", "System.String");
			exoNameNETCORE.DisplayName = ".Net Core External Name";
			exoNameNETCORE.Description = ".Net Core External Name";
			exoNameNETCORE.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoNameNETCORE.Category = @"\ExternalObjectMethod\.NET Information";
			List<Attribute> exoNameNETCOREAttributes = new List<Attribute>();
			// As with the CSHARP pair, the flag value .NET External Name differs from the
			// DisplayName property .Net Core External Name.
			exoNameNETCORE.AddFlag("DisplayName", ".NET External Name");
			exoNameNETCORE.Resolvers.SetResolvers("EXOMETH", "ExoNameNETCORE", m_parentResolver, m_factory, false);
			exoNameNETCORE.Attributes = exoNameNETCOREAttributes.ToArray();
			properties.Add(exoNameNETCORE);
			PropDefinition exoItemExtTypeNETCORE = new PropDefinition("ExoItemExtTypeNETCORE", "System.String");
			exoItemExtTypeNETCORE.DisplayName = ".Net Core External Type";
			exoItemExtTypeNETCORE.Description = ".Net Core External Type";
			exoItemExtTypeNETCORE.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemExtTypeNETCORE.Category = @"\ExternalObjectMethod\.NET Information";
			List<Attribute> exoItemExtTypeNETCOREAttributes = new List<Attribute>();
			exoItemExtTypeNETCORE.AddFlag("DisplayName", ".NET External Type");
			exoItemExtTypeNETCORE.Resolvers.SetResolvers("EXOMETH", "ExoItemExtTypeNETCORE", m_parentResolver, m_factory, false);
			exoItemExtTypeNETCORE.Attributes = exoItemExtTypeNETCOREAttributes.ToArray();
			properties.Add(exoItemExtTypeNETCORE);
			// The Java pair has no DisplayName flag, unlike the .NET and iOS groups. Only the
			// DisplayName property supplies its label.
			PropDefinition exoNameJAVA = new PropDefinition("ExoNameJAVA", "System.String");
			exoNameJAVA.DisplayName = "Java External Name";
			exoNameJAVA.Description = "Java External Name";
			exoNameJAVA.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoNameJAVA.Category = @"\ExternalObjectMethod\Java Information";
			List<Attribute> exoNameJAVAAttributes = new List<Attribute>();
			exoNameJAVA.Resolvers.SetResolvers("EXOMETH", "ExoNameJAVA", m_parentResolver, m_factory, false);
			exoNameJAVA.Attributes = exoNameJAVAAttributes.ToArray();
			properties.Add(exoNameJAVA);
			PropDefinition exoItemExtTypeJAVA = new PropDefinition("ExoItemExtTypeJAVA", "System.String");
			exoItemExtTypeJAVA.DisplayName = "Java External Type";
			exoItemExtTypeJAVA.Description = "Java External Type";
			exoItemExtTypeJAVA.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemExtTypeJAVA.Category = @"\ExternalObjectMethod\Java Information";
			List<Attribute> exoItemExtTypeJAVAAttributes = new List<Attribute>();
			exoItemExtTypeJAVA.Resolvers.SetResolvers("EXOMETH", "ExoItemExtTypeJAVA", m_parentResolver, m_factory, false);
			exoItemExtTypeJAVA.Attributes = exoItemExtTypeJAVAAttributes.ToArray();
			properties.Add(exoItemExtTypeJAVA);
			// The third member of the Java Information group. It is a StandardValuesConverter
			// string whose default is the token NO.
			PropDefinition exoMethodThrows = new PropDefinition("ExoMethodThrows", "System.String");
			exoMethodThrows.DisplayName = "Java Method Throws Exceptions";
			exoMethodThrows.Description = "Java Method Throws Exceptions";
			exoMethodThrows.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			exoMethodThrows.Category = @"\ExternalObjectMethod\Java Information";
			// The default is the string NO, not a Boolean, because the declared type is
			// System.String.
			exoMethodThrows.DefaultValue = "NO";
			List<Attribute> exoMethodThrowsAttributes = new List<Attribute>();
			exoMethodThrows.Resolvers.SetResolvers("EXOMETH", "ExoMethodThrows", m_parentResolver, m_factory, false);
			exoMethodThrows.Attributes = exoMethodThrowsAttributes.ToArray();
			properties.Add(exoMethodThrows);
			// Both Ruby definitions carry a Categories flag with the value Deprecated. No other
			// definition in this method uses that flag.
			PropDefinition exoNameRuby = new PropDefinition("ExoNameRuby", "System.String");
			exoNameRuby.DisplayName = "Ruby External Name";
			exoNameRuby.Description = "Ruby External Name";
			exoNameRuby.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoNameRuby.Category = @"\ExternalObjectMethod\Ruby Information";
			List<Attribute> exoNameRubyAttributes = new List<Attribute>();
			// The flag is attached before resolvers, matching the order used for every flagged
			// definition.
			exoNameRuby.AddFlag("Categories", "Deprecated");
			exoNameRuby.Resolvers.SetResolvers("EXOMETH", "ExoNameRuby", m_parentResolver, m_factory, false);
			exoNameRuby.Attributes = exoNameRubyAttributes.ToArray();
			properties.Add(exoNameRuby);
			PropDefinition exoItemExtTypeRuby = new PropDefinition("ExoItemExtTypeRuby", "System.String");
			exoItemExtTypeRuby.DisplayName = "Ruby External Type";
			exoItemExtTypeRuby.Description = "Ruby External Type";
			exoItemExtTypeRuby.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemExtTypeRuby.Category = @"\ExternalObjectMethod\Ruby Information";
			List<Attribute> exoItemExtTypeRubyAttributes = new List<Attribute>();
			// The same Deprecated flag as on ExoNameRuby. The two Ruby definitions are flagged
			// together.
			exoItemExtTypeRuby.AddFlag("Categories", "Deprecated");
			exoItemExtTypeRuby.Resolvers.SetResolvers("EXOMETH", "ExoItemExtTypeRuby", m_parentResolver, m_factory, false);
			exoItemExtTypeRuby.Attributes = exoItemExtTypeRubyAttributes.ToArray();
			properties.Add(exoItemExtTypeRuby);
			// In the iOS pair, the DisplayName flag repeats the DisplayName property exactly. In
			// the .NET groups, the two values differ.
			PropDefinition exoNameIOS = new PropDefinition("ExoNameIOS", "System.String");
			exoNameIOS.DisplayName = "iOS External Name";
			exoNameIOS.Description = "iOS External Name";
			exoNameIOS.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoNameIOS.Category = @"\ExternalObjectMethod\iOS Information";
			List<Attribute> exoNameIOSAttributes = new List<Attribute>();
			// The flag value is identical to the DisplayName property set above.
			exoNameIOS.AddFlag("DisplayName", "iOS External Name");
			exoNameIOS.Resolvers.SetResolvers("EXOMETH", "ExoNameIOS", m_parentResolver, m_factory, false);
			exoNameIOS.Attributes = exoNameIOSAttributes.ToArray();
			properties.Add(exoNameIOS);
			PropDefinition exoItemExtTypeIOS = new PropDefinition("ExoItemExtTypeIOS", "System.String");
			exoItemExtTypeIOS.DisplayName = "iOS External Type";
			exoItemExtTypeIOS.Description = "iOS External Type";
			exoItemExtTypeIOS.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemExtTypeIOS.Category = @"\ExternalObjectMethod\iOS Information";
			List<Attribute> exoItemExtTypeIOSAttributes = new List<Attribute>();
			exoItemExtTypeIOS.AddFlag("DisplayName", "iOS External Type");
			exoItemExtTypeIOS.Resolvers.SetResolvers("EXOMETH", "ExoItemExtTypeIOS", m_parentResolver, m_factory, false);
			exoItemExtTypeIOS.Attributes = exoItemExtTypeIOSAttributes.ToArray();
			properties.Add(exoItemExtTypeIOS);
			// The Android pair, like the Java pair, has no flags.
			PropDefinition exoNameANDROID = new PropDefinition("ExoNameANDROID", "System.String");
			exoNameANDROID.DisplayName = "Android External Name";
			exoNameANDROID.Description = "Android External Name";
			exoNameANDROID.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoNameANDROID.Category = @"\ExternalObjectMethod\Android Information";
			List<Attribute> exoNameANDROIDAttributes = new List<Attribute>();
			exoNameANDROID.Resolvers.SetResolvers("EXOMETH", "ExoNameANDROID", m_parentResolver, m_factory, false);
			exoNameANDROID.Attributes = exoNameANDROIDAttributes.ToArray();
			properties.Add(exoNameANDROID);
			PropDefinition exoItemExtTypeANDROID = new PropDefinition("ExoItemExtTypeANDROID", "System.String");
			exoItemExtTypeANDROID.DisplayName = "Android External Type";
			exoItemExtTypeANDROID.Description = "Android External Type";
			exoItemExtTypeANDROID.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemExtTypeANDROID.Category = @"\ExternalObjectMethod\Android Information";
			List<Attribute> exoItemExtTypeANDROIDAttributes = new List<Attribute>();
			exoItemExtTypeANDROID.Resolvers.SetResolvers("EXOMETH", "ExoItemExtTypeANDROID", m_parentResolver, m_factory, false);
			exoItemExtTypeANDROID.Attributes = exoItemExtTypeANDROIDAttributes.ToArray();
			properties.Add(exoItemExtTypeANDROID);
			// The Javascript pair begins. It is followed by a separate Javascript Module
			// Information subgroup of three definitions.
			PropDefinition exoNameJS = new PropDefinition("ExoNameJS", "System.String");
			exoNameJS.DisplayName = "Javascript External Name";
			exoNameJS.Description = "Javascript External Name";
			exoNameJS.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoNameJS.Category = @"\ExternalObjectMethod\Javascript Information";
			List<Attribute> exoNameJSAttributes = new List<Attribute>();
			exoNameJS.Resolvers.SetResolvers("EXOMETH", "ExoNameJS", m_parentResolver, m_factory, false);
			exoNameJS.Attributes = exoNameJSAttributes.ToArray();
			properties.Add(exoNameJS);
			// Shares the display name Javascript External Name with ExoNameJS. The two are told
			// apart by their internal names and categories, and this one has the description
			// Method name.
			PropDefinition exoExtNameJSModule = new PropDefinition("ExoExtNameJSModule", "System.String");
			exoExtNameJSModule.DisplayName = "Javascript External Name";
			exoExtNameJSModule.Description = "Method name";
			exoExtNameJSModule.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoExtNameJSModule.Category = @"\ExternalObjectMethod\Javascript Module Information";
			List<Attribute> exoExtNameJSModuleAttributes = new List<Attribute>();
			exoExtNameJSModule.Resolvers.SetResolvers("EXOMETH", "ExoExtNameJSModule", m_parentResolver, m_factory, false);
			exoExtNameJSModule.Attributes = exoExtNameJSModuleAttributes.ToArray();
			properties.Add(exoExtNameJSModule);
			// The module path is a plain string with no validation here. The description is the
			// only place its expected form is stated.
			PropDefinition exoMemberJsModulePath = new PropDefinition("ExoMemberJsModulePath", "System.String");
			exoMemberJsModulePath.DisplayName = "Javascript Module Path";
			exoMemberJsModulePath.Description = "The module to import from. This is often a relative or absolute path name to the .js file containing the module.";
			exoMemberJsModulePath.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMemberJsModulePath.Category = @"\ExternalObjectMethod\Javascript Module Information";
			List<Attribute> exoMemberJsModulePathAttributes = new List<Attribute>();
			exoMemberJsModulePath.Resolvers.SetResolvers("EXOMETH", "ExoMemberJsModulePath", m_parentResolver, m_factory, false);
			exoMemberJsModulePath.Attributes = exoMemberJsModulePathAttributes.ToArray();
			properties.Add(exoMemberJsModulePath);
			// A Boolean with no DefaultValue. The description is the only text that explains when
			// to set it.
			PropDefinition exoAsyncJSModule = new PropDefinition("ExoAsyncJSModule", "System.Boolean");
			exoAsyncJSModule.DisplayName = "Should Await For Completion";
			exoAsyncJSModule.Description = "Set to true if the function implementation returns a promise that require awaiting for completion.";
			exoAsyncJSModule.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoAsyncJSModule.Category = @"\ExternalObjectMethod\Javascript Module Information";
			List<Attribute> exoAsyncJSModuleAttributes = new List<Attribute>();
			exoAsyncJSModule.Resolvers.SetResolvers("EXOMETH", "ExoAsyncJSModule", m_parentResolver, m_factory, false);
			exoAsyncJSModule.Attributes = exoAsyncJSModuleAttributes.ToArray();
			properties.Add(exoAsyncJSModule);
			// Starts the XML Return Element Info subgroup. The last five definitions of the method
			// belong to it.
			PropDefinition exoMethodReturnParmName = new PropDefinition("ExoMethodReturnParmName", "System.String");
			exoMethodReturnParmName.DisplayName = "XML Return Element Name";
			exoMethodReturnParmName.Description = "XML Return Element Name";
			exoMethodReturnParmName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodReturnParmName.Category = @"\ExternalObjectMethod\XML Return Element Info";
			List<Attribute> exoMethodReturnParmNameAttributes = new List<Attribute>();
			exoMethodReturnParmName.Resolvers.SetResolvers("EXOMETH", "ExoMethodReturnParmName", m_parentResolver, m_factory, false);
			exoMethodReturnParmName.Attributes = exoMethodReturnParmNameAttributes.ToArray();
			properties.Add(exoMethodReturnParmName);
			PropDefinition exoMethodReturnParmNamespace = new PropDefinition("ExoMethodReturnParmNamespace", "System.String");
			exoMethodReturnParmNamespace.DisplayName = "XML Return Element Namespace";
			exoMethodReturnParmNamespace.Description = "XML Return Element Namespace";
			exoMethodReturnParmNamespace.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoMethodReturnParmNamespace.Category = @"\ExternalObjectMethod\XML Return Element Info";
			List<Attribute> exoMethodReturnParmNamespaceAttributes = new List<Attribute>();
			// The Specificable flag with the value IfApply is used only on this definition.
			exoMethodReturnParmNamespace.AddFlag("Specificable", "IfApply");
			exoMethodReturnParmNamespace.Resolvers.SetResolvers("EXOMETH", "ExoMethodReturnParmNamespace", m_parentResolver, m_factory, false);
			exoMethodReturnParmNamespace.Attributes = exoMethodReturnParmNamespaceAttributes.ToArray();
			properties.Add(exoMethodReturnParmNamespace);
			// Internal name ExoItemExtType with the display name Soap Type. It is distinct from
			// the platform-specific ExoItemExtType* definitions above.
			PropDefinition exoItemExtType = new PropDefinition("ExoItemExtType", "System.String");
			exoItemExtType.DisplayName = "Soap Type";
			exoItemExtType.Description = "Soap Type";
			exoItemExtType.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemExtType.Category = @"\ExternalObjectMethod\XML Return Element Info";
			List<Attribute> exoItemExtTypeAttributes = new List<Attribute>();
			exoItemExtType.Resolvers.SetResolvers("EXOMETH", "ExoItemExtType", m_parentResolver, m_factory, false);
			exoItemExtType.Attributes = exoItemExtTypeAttributes.ToArray();
			properties.Add(exoItemExtType);
			// A string with StandardValuesConverter and the default idXmlCollectionWrapped. It
			// also carries a SpecificationName flag with the key CollectionSerialization.
			PropDefinition exoItemWRAPPEDCOLLECTION = new PropDefinition("ExoItemWRAPPEDCOLLECTION", "System.String");
			exoItemWRAPPEDCOLLECTION.DisplayName = "Collection Serialization";
			exoItemWRAPPEDCOLLECTION.Description = "Collection Serialization";
			exoItemWRAPPEDCOLLECTION.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			exoItemWRAPPEDCOLLECTION.Category = @"\ExternalObjectMethod\XML Return Element Info";
			exoItemWRAPPEDCOLLECTION.DefaultValue = "idXmlCollectionWrapped";
			List<Attribute> exoItemWRAPPEDCOLLECTIONAttributes = new List<Attribute>();
			// The third SpecificationName flag. It uses a key different from the display name's
			// spacing.
			exoItemWRAPPEDCOLLECTION.AddFlag("SpecificationName", "CollectionSerialization");
			exoItemWRAPPEDCOLLECTION.Resolvers.SetResolvers("EXOMETH", "ExoItemWRAPPEDCOLLECTION", m_parentResolver, m_factory, false);
			exoItemWRAPPEDCOLLECTION.Attributes = exoItemWRAPPEDCOLLECTIONAttributes.ToArray();
			properties.Add(exoItemWRAPPEDCOLLECTION);
			// The last definition added. It carries the fourth SpecificationName flag with the key
			// CollectionItemName, and no default.
			PropDefinition exoItemCollectionItemName = new PropDefinition("ExoItemCollectionItemName", "System.String");
			exoItemCollectionItemName.DisplayName = "Collection Item Name";
			exoItemCollectionItemName.Description = "Collection Item Name";
			exoItemCollectionItemName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			exoItemCollectionItemName.Category = @"\ExternalObjectMethod\XML Return Element Info";
			List<Attribute> exoItemCollectionItemNameAttributes = new List<Attribute>();
			exoItemCollectionItemName.AddFlag("SpecificationName", "CollectionItemName");
			exoItemCollectionItemName.Resolvers.SetResolvers("EXOMETH", "ExoItemCollectionItemName", m_parentResolver, m_factory, false);
			exoItemCollectionItemName.Attributes = exoItemCollectionItemNameAttributes.ToArray();
			properties.Add(exoItemCollectionItemName);
		}

		/// <summary>
		/// Static and initialized once per type, so every Accept call on every instance uses the
		/// same factory. It supplies both the collection's context resolver and the factory
		/// argument to each SetResolvers call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new EXOMETHPropertyResolverFactory();
		/// <summary>
		/// Nothing in this class assigns it, so it stays null. Every SetResolvers call above
		/// receives null as the parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null; 
	}
}
