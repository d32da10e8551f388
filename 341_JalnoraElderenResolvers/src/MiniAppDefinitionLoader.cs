/*
 * Describes the six properties of a MiniApp object to the property system. Accept puts the
 * factory's context resolver on the collection, then builds and adds Name, Description,
 * MiniAppIdentifier, MiniAppMain, SuperAppApiMock and SuperAppApiExternalObject in that order.
 * Each definition gets its resolvers from the static MiniAppPropertyResolverFactory, keyed by the
 * "MiniApp" prefix and the property name. Rules such as Name refusing null or empty values and
 * MiniAppIdentifier being hidden live in that factory's resolver classes, not here. The three
 * object-reference properties carry a settings attribute, built from a string, that restricts
 * which object types they may point to.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;
using Attribute = System.Attribute;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>Class with the resolver methods for the MiniAppDefinition.</summary>
	public sealed class MiniAppDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Shared by all loader instances; its constructor registers the per-property resolvers
		/// that SetResolvers looks up below, and a plain ContextResolverBase as the context
		/// resolver.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new MiniAppPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so no definition here gets a parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>Method that updates a propertyDefinitionCollection adding values.</summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// For MiniApp this is a plain ContextResolverBase, whereas the menu factory uses a
			// subclass that lists context dependencies.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition Name = new PropDefinition("Name", "System.String");
			Name.DisplayName = "Name";
			Name.Description = "Name";
			Name.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Name.ShouldSerializeType = "true";
			Name.Category = "\\Base properties";
			// Despite its name, this variable is reassigned to a fresh list for each later
			// property and holds that property's attributes.
			List<Attribute> NameAttributes = new List<Attribute>();
			// The Specificable, SpecificationName, AssertSDTProperty and Vallevan flags are added
			// to Name and to Description only; the MiniApp-specific properties get none.
			Name.AddFlag("Specificable", "");
			// The SpecificationName flag carries ObjName here and ObjDesc on Description; the
			// other three flags carry empty values.
			Name.AddFlag("SpecificationName", "ObjName");
			Name.AddFlag("AssertSDTProperty", "");
			Name.AddFlag("Vallevan", "");
			// The factory maps Name to a resolver that refuses null or empty values, and it also
			// registers an after-set handler for Name.
			Name.Resolvers.SetResolvers("MiniApp", "Name", m_parentResolver, m_factory, false);
			Name.Attributes = NameAttributes.ToArray();
			properties.Add(Name);
			// The factory gives Description a custom default resolver and makes its resolver
			// depend on Name.
			PropDefinition Description = new PropDefinition("Description", "System.String");
			Description.DisplayName = "Description";
			Description.Description = "Describe the content or purpose of the element";
			Description.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Description.ShouldSerializeType = "true";
			Description.Category = "\\Base properties";
			NameAttributes = new List<Attribute>();
			Description.AddFlag("Specificable", "");
			Description.AddFlag("SpecificationName", "ObjDesc");
			Description.AddFlag("AssertSDTProperty", "");
			Description.AddFlag("Vallevan", "");
			Description.Resolvers.SetResolvers("MiniApp", "Description", m_parentResolver, m_factory, false);
			Description.Attributes = NameAttributes.ToArray();
			properties.Add(Description);
			PropDefinition MiniAppIdentifier = new PropDefinition("MiniAppIdentifier", "System.String");
			MiniAppIdentifier.DisplayName = "Mini App Identifier";
			// Like the other MiniApp-category properties, this one sets no ShouldSerializeType;
			// its factory resolver always reports it as not visible.
			MiniAppIdentifier.Description = "String that identifies the app for the provising server, it must use the reverse DNS format, i.e com.example.myminiapp";
			MiniAppIdentifier.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			MiniAppIdentifier.Category = "\\MiniApp";
			NameAttributes = new List<Attribute>();
			MiniAppIdentifier.Resolvers.SetResolvers("MiniApp", "MiniAppIdentifier", m_parentResolver, m_factory, false);
			MiniAppIdentifier.Attributes = NameAttributes.ToArray();
			properties.Add(MiniAppIdentifier);
			PropDefinition MiniAppMain = new PropDefinition("MiniAppMain", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			MiniAppMain.DisplayName = "Main Object";
			MiniAppMain.Description = "Main object of the Mini app, it must be one of the mobile objects (Panel, Menu, Work With)";
			MiniAppMain.ConverterTypeName = "";
			MiniAppMain.Category = "\\MiniApp";
			NameAttributes = new List<Attribute>();
			// The attribute is parsed from this string, which lists three allowed object types by
			// id plus a Prop:IsMain=true setting; the result ends up in Attributes below.
			NameAttributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(Prop:IsMain=true, AllowedType=15CF49B5-FC38-4899-91B5-395D02D79889, AllowedType=9BDCC055-174E-4AF6-96CB-A2CEEF6C5F09, AllowedType=D82625FD-5892-40B0-99C9-5C8559C197FC),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			MiniAppMain.Resolvers.SetResolvers("MiniApp", "MiniAppMain", m_parentResolver, m_factory, false);
			MiniAppMain.Attributes = NameAttributes.ToArray();
			properties.Add(MiniAppMain);
			// SuperAppApiMock and SuperAppApiExternalObject each allow just one object type, given
			// by id in their settings attribute.
			PropDefinition SuperAppApiMock = new PropDefinition("SuperAppApiMock", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			SuperAppApiMock.DisplayName = "Super App API Mock";
			SuperAppApiMock.Description = "Mock SuperApp object that expose the same API as the real SuperApp";
			SuperAppApiMock.ConverterTypeName = "";
			SuperAppApiMock.Category = "\\MiniApp";
			NameAttributes = new List<Attribute>();
			NameAttributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=A7E6CCE5-1171-49E9-A6A0-07F137EEDC07),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			SuperAppApiMock.Resolvers.SetResolvers("MiniApp", "SuperAppApiMock", m_parentResolver, m_factory, false);
			SuperAppApiMock.Attributes = NameAttributes.ToArray();
			properties.Add(SuperAppApiMock);
			PropDefinition SuperAppApiExternalObject = new PropDefinition("SuperAppApiExternalObject", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			SuperAppApiExternalObject.DisplayName = "Super App API External Object";
			SuperAppApiExternalObject.Description = "Mock External Object used for SuperApp that are not made in EldeRen";
			SuperAppApiExternalObject.ConverterTypeName = "";
			SuperAppApiExternalObject.Category = "\\MiniApp";
			NameAttributes = new List<Attribute>();
			NameAttributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C163E562-42C6-4158-AD83-5B21A14CF30E),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// The factory's resolvers for the three reference properties add no visibility,
			// read-only or validity rules; each one only returns null dependencies.
			SuperAppApiExternalObject.Resolvers.SetResolvers("MiniApp", "SuperAppApiExternalObject", m_parentResolver, m_factory, false);
			SuperAppApiExternalObject.Attributes = NameAttributes.ToArray();
			properties.Add(SuperAppApiExternalObject);
		}
	}
}
