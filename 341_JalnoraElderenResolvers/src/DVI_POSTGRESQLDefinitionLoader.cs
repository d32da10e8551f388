/*
 * Fills a property definition collection with the five properties of a DVI_POSTGRESQL object
 * (HelpKeyword, NAME, LOC, SCHEMA and EXTNAM), all in the "\Dataview index" category. Accept
 * starts by setting the collection's context resolver from a shared
 * DVI_POSTGRESQLPropertyResolverFactory. For each property, in this order, it then makes a
 * PropDefinition, assigns display text, converter and category, and connects its resolvers via
 * SetResolvers with that factory. Each definition is added to the collection once it is complete.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_POSTGRESQLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// A single factory created on first use of the class and shared by all instances. It
		/// registers a resolver under every property name that Accept uses.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DVI_POSTGRESQLPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so null is the parent resolver for each property.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// Set up before the definitions, from the same factory instance the SetResolvers calls
			// receive.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition Propdef;
			// An Int32 property; its resolver returns a fixed default and marks it invisible.
			Propdef = new PropDefinition("HelpKeyword", "System.Int32");
			Propdef.DisplayName = "HelpKeyword";
			Propdef.Description = "HelpKeyword";
			Propdef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Propdef.Category = "\\Dataview index";
			List<Attribute> attributes_atributos0 = new List<Attribute>();
			// The second argument is the key under which the factory constructor stores this
			// property's resolver, so keep both spellings in step. Attributes ends up as an empty
			// array because the list gets no items.
			Propdef.Resolvers.SetResolvers("DVI_POSTGRESQL", "HelpKeyword", m_parentResolver, m_factory, false);			Propdef.Attributes = attributes_atributos0.ToArray();
			properties.Add(Propdef);
			Propdef = new PropDefinition("NAME", "System.String");
			Propdef.DisplayName = "Name";
			Propdef.Description = "Name";
			Propdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Propdef.Category = "\\Dataview index";
			List<Attribute> attributes_atributos1 = new List<Attribute>();
			Propdef.Resolvers.SetResolvers("DVI_POSTGRESQL", "NAME", m_parentResolver, m_factory, false);			Propdef.Attributes = attributes_atributos1.ToArray();
			properties.Add(Propdef);
			Propdef = new PropDefinition("LOC", "System.String");
			Propdef.DisplayName = "Location";
			Propdef.Description = "Location";
			Propdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Propdef.Category = "\\Dataview index";
			List<Attribute> attributes_atributos2 = new List<Attribute>();
			Propdef.Resolvers.SetResolvers("DVI_POSTGRESQL", "LOC", m_parentResolver, m_factory, false);			Propdef.Attributes = attributes_atributos2.ToArray();
			properties.Add(Propdef);
			Propdef = new PropDefinition("SCHEMA", "System.String");
			Propdef.DisplayName = "Schema name";
			Propdef.Description = "Schema name";
			Propdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			Propdef.Category = "\\Dataview index";
			List<Attribute> attributes_atributos3 = new List<Attribute>();
			Propdef.Resolvers.SetResolvers("DVI_POSTGRESQL", "SCHEMA", m_parentResolver, m_factory, false);			Propdef.Attributes = attributes_atributos3.ToArray();
			properties.Add(Propdef);
			Propdef = new PropDefinition("EXTNAM", "System.String");
			Propdef.DisplayName = "Use external name";
			Propdef.Description = "Use external name";
			Propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			Propdef.Category = "\\Dataview index";
			// Same "YES" as the EXTNAM resolver's default value, and one of its two listed values;
			// update both together if this changes.
			Propdef.DefaultValue = "YES";
			List<Attribute> attributes_atributos4 = new List<Attribute>();
			Propdef.Resolvers.SetResolvers("DVI_POSTGRESQL", "EXTNAM", m_parentResolver, m_factory, false);			Propdef.Attributes = attributes_atributos4.ToArray();
			properties.Add(Propdef);
		}
	}
}
