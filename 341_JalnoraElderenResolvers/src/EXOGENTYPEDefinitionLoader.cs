/*
 * Builds the property schema for the EXOGENTYPE object. Accept first installs the shared factory's
 * context resolver on the collection, then appends eleven PropDefinition entries in a fixed order,
 * from IntName to ExoItemIsCollection. Each entry gets a name, a CLR type name, display text, a
 * converter type, the same category, an empty attribute array and a resolver binding made through
 * SetResolvers with the object key "EXOGENTYPE". The property names passed to SetResolvers are the
 * keys EXOGENTYPEPropertyResolverFactory registers its resolvers under, so renaming a property
 * here needs the same key renamed in that constructor.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class EXOGENTYPEDefinitionLoader : IDefinitionLoader	
	{
		/// <summary>
		/// Created once by the static initializer and shared by every loader instance; the same
		/// object supplies the context resolver and is passed to each SetResolvers call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new EXOGENTYPEPropertyResolverFactory();
		/// <summary>
		/// Private and never assigned in this class, so every SetResolvers call below receives null
		/// as its parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection has its context resolver from
			// the start.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Types are given as name strings, not Type objects; the converter named beside each
			// must suit that type, as StringConverter does here.
			PropDefinition def = new PropDefinition("IntName", "System.String");
			def.DisplayName = "Internal Name";
			def.Description = "Internal Name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\ExternalObjectGenericType";
			// Every definition in this method gets an empty list, so each Attributes array ends up
			// with zero elements.
			List<Attribute> attributes0 = new List<Attribute>();
			// The second argument repeats the PropDefinition name and is also the key the factory
			// constructor uses for this property's resolvers.
			def.Resolvers.SetResolvers("EXOGENTYPE", "IntName", m_parentResolver, m_factory, false);
			def.Attributes = attributes0.ToArray();
			properties.Add(def);
			def = new PropDefinition("ExoItemDesc", "System.String");
			def.DisplayName = "Description";
			def.Description = "Description";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\ExternalObjectGenericType";
			List<Attribute> attributes1 = new List<Attribute>();
			def.Resolvers.SetResolvers("EXOGENTYPE", "ExoItemDesc", m_parentResolver, m_factory, false);
			def.Attributes = attributes1.ToArray();
			properties.Add(def);
			// An Int32 paired with Int32Converter; its resolver always reports it as not visible.
			def = new PropDefinition("ExoTypeId", "System.Int32");
			def.DisplayName = "Id";
			def.Description = "Id";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\ExternalObjectGenericType";
			List<Attribute> attributes2 = new List<Attribute>();
			def.Resolvers.SetResolvers("EXOGENTYPE", "ExoTypeId", m_parentResolver, m_factory, false);
			def.Attributes = attributes2.ToArray();
			properties.Add(def);
			// The matching resolver rejects null and empty-string values, so this property must be
			// filled in.
			def = new PropDefinition("ExoPropertyName", "System.String");
			def.DisplayName = "Property Name";
			def.Description = "Name used when specifying this this in the variable";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\ExternalObjectGenericType";
			List<Attribute> attributes3 = new List<Attribute>();
			def.Resolvers.SetResolvers("EXOGENTYPE", "ExoPropertyName", m_parentResolver, m_factory, false);
			def.Attributes = attributes3.ToArray();
			properties.Add(def);
			def = new PropDefinition("ExoValidTypes", "System.String");
			def.DisplayName = "Valid Types";
			def.Description = "Comma separeted valid types";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\ExternalObjectGenericType";
			List<Attribute> attributes4 = new List<Attribute>();
			def.Resolvers.SetResolvers("EXOGENTYPE", "ExoValidTypes", m_parentResolver, m_factory, false);
			def.Attributes = attributes4.ToArray();
			properties.Add(def);
			def = new PropDefinition("ExoAllowCollection", "System.Boolean");
			def.DisplayName = "Allow Collection";
			def.Description = "Allow to use collection for the type";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\ExternalObjectGenericType";
			List<Attribute> attributes5 = new List<Attribute>();
			def.Resolvers.SetResolvers("EXOGENTYPE", "ExoAllowCollection", m_parentResolver, m_factory, false);
			def.Attributes = attributes5.ToArray();
			properties.Add(def);
			// Typed by an assembly-qualified name from another assembly and given no converter
			// name. Unlike the string and number entries, it also has custom default and valid
			// resolvers registered in the factory.
			def = new PropDefinition("ExoGenTypeDefault", "Jalnora.Elderen.Common.CustomTypes.ElderenType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Default Type";
			def.Description = "Default type to use when the developer doesn't specify one";
			def.ConverterTypeName = "";
			def.Category = "\\ExternalObjectGenericType";
			List<Attribute> attributes6 = new List<Attribute>();
			def.Resolvers.SetResolvers("EXOGENTYPE", "ExoGenTypeDefault", m_parentResolver, m_factory, false);
			def.Attributes = attributes6.ToArray();
			properties.Add(def);
			// Length, Decimals, Signed and IsCollection all have resolvers that always hide them,
			// and the factory also registers custom default resolvers for each.
			def = new PropDefinition("ExoItemLength", "System.Int32");
			def.DisplayName = "Length";
			def.Description = "Length";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\ExternalObjectGenericType";
			// The only definition here with a DefaultValue; its resolver's GetDefaultValue also
			// yields 8, so changing one without the other leaves two different defaults.
			def.DefaultValue = 8;
			List<Attribute> attributes7 = new List<Attribute>();
			def.Resolvers.SetResolvers("EXOGENTYPE", "ExoItemLength", m_parentResolver, m_factory, false);
			def.Attributes = attributes7.ToArray();
			properties.Add(def);
			def = new PropDefinition("ExoItemDecimals", "System.Int32");
			def.DisplayName = "Decimals";
			def.Description = "Decimals";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\ExternalObjectGenericType";
			List<Attribute> attributes8 = new List<Attribute>();
			def.Resolvers.SetResolvers("EXOGENTYPE", "ExoItemDecimals", m_parentResolver, m_factory, false);
			def.Attributes = attributes8.ToArray();
			properties.Add(def);
			def = new PropDefinition("ExoItemSigned", "System.Boolean");
			def.DisplayName = "Signed";
			def.Description = "Signed";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\ExternalObjectGenericType";
			List<Attribute> attributes9 = new List<Attribute>();
			def.Resolvers.SetResolvers("EXOGENTYPE", "ExoItemSigned", m_parentResolver, m_factory, false);
			def.Attributes = attributes9.ToArray();
			properties.Add(def);
			def = new PropDefinition("ExoItemIsCollection", "System.Boolean");
			def.DisplayName = "Collection";
			def.Description = "Collection";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\ExternalObjectGenericType";
			List<Attribute> attributes10 = new List<Attribute>();
			def.Resolvers.SetResolvers("EXOGENTYPE", "ExoItemIsCollection", m_parentResolver, m_factory, false);
			def.Attributes = attributes10.ToArray();
			properties.Add(def);

		}
	}
}
