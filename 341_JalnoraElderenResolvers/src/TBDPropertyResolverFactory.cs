/*
 * Describes the six properties of the TBD object type and wires each one to its resolvers.
 * TBDPropertyResolverFactory fills its inherited tables with resolver objects keyed by property
 * name. TBDDefinitionLoader.Accept then builds one PropDefinition per property and binds it to
 * that factory under the same name through SetResolvers, so each name used in Accept has to match
 * a key registered in the factory constructor. Every loader instance shares one static factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using System.ComponentModel;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class TBDPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Name also gets an after-set handler and Description a custom default resolver, so these
		/// two keys appear in two tables each; the context resolver is assigned after all property
		/// entries.
		/// </summary>
		public TBDPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new TBDNameResolver());
			m_AfterSetHandlersResolver.Add(@"Name", new ObjectNameAfterSetHandler());
			m_CustomDefaultResolver.Add(@"Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new TBDDescriptionResolver());
			m_BasicResolvers.Add("TBDObjNamespace", new TBDTBDObjNamespaceResolver());
			m_BasicResolvers.Add("TBDObjType", new TBDTBDObjTypeResolver());
			m_BasicResolvers.Add("TBDExistingObject", new TBDTBDExistingObjectResolver());
			m_BasicResolvers.Add("TBDIsExternalProgram", new TBDTBDIsExternalProgramResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}

	public sealed class TBDDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type is first used, and handed to the context resolver lookup and
		/// to every SetResolvers call, so all definitions built by any loader share this one
		/// factory.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new TBDPropertyResolverFactory();
		/// <summary>
		/// Stays null and is passed as the parent resolver for every property below.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Appends six definitions in a fixed order: Name, Description, TBDObjNamespace,
		/// TBDObjType, TBDExistingObject, TBDIsExternalProgram; the context resolver is assigned
		/// before any of them is added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition p;

			//Name
			p = new PropDefinition("Name", "System.String");
			p.DisplayName = "Name";
			p.Description = "Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Name and Description differ from the TBD-specific properties below: they serialize
			// their type, sit under Base properties and carry the Specificable flags, with
			// SpecificationName set to ObjName here and ObjDesc for Description.
			p.ShouldSerializeType = "true";
			p.Category = @"\Base properties";
			System.Collections.Generic.List<System.Attribute> attributes_0 = new List<Attribute>();
			p.AddFlag(@"Specificable", "");
			p.AddFlag(@"SpecificationName", "ObjName");
			p.AddFlag(@"AssertSDTProperty", "");
			p.AddFlag(@"Vallevan", "");
			// The first argument is the object type and the second the key looked up in the
			// factory, which registers a Name resolver in its constructor.
			p.Resolvers.SetResolvers("TBD", "Name", m_parentResolver, m_factory, false);
			p.Attributes = attributes_0.ToArray();
			properties.Add(p);

			//Description
			p = new PropDefinition(@"Description", "System.String");
			p.DisplayName = "Description";
			p.Description = "Describe the content or purpose of the element";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = @"\Base properties";
			attributes_0 = new List<Attribute>();
			p.AddFlag(@"Specificable", "");
			p.AddFlag(@"SpecificationName", @"ObjDesc");
			p.AddFlag(@"AssertSDTProperty", "");
			p.AddFlag(@"Vallevan", "");
			p.Resolvers.SetResolvers(@"TBD", @"Description", m_parentResolver, m_factory, false);
			p.Attributes = attributes_0.ToArray();
			properties.Add(p);

			//TBDObjNamespace
			p = new PropDefinition(@"TBDObjNamespace", "System.String");
			p.DisplayName = "Namespace";
			p.Description = "Namespace";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\TBD";
			attributes_0 = new List<Attribute>();
			p.Resolvers.SetResolvers(@"TBD", @"TBDObjNamespace", m_parentResolver, m_factory, false);
			p.Attributes = attributes_0.ToArray();
			properties.Add(p);

			//TBDObjType
			p = new PropDefinition(@"TBDObjType", "System.String");
			p.DisplayName = "Type";
			p.Description = "Type";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\TBD";
			attributes_0 = new List<Attribute>();
			p.Resolvers.SetResolvers(@"TBD", @"TBDObjType", m_parentResolver, m_factory, false);
			p.Attributes = attributes_0.ToArray();
			properties.Add(p);

			//TBDExistingObject
			p = new PropDefinition(@"TBDExistingObject", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Object";
			p.Description = "Object";
			p.ConverterTypeName = "";
			p.Category = @"\TBD";
			attributes_0 = new List<Attribute>();
			p.Resolvers.SetResolvers(@"TBD", @"TBDExistingObject", m_parentResolver, m_factory, false);
			p.Attributes = attributes_0.ToArray();
			properties.Add(p);

			//TBDIsExternalProgram
			p = new PropDefinition(@"TBDIsExternalProgram", "System.Boolean");
			p.DisplayName = "Is External Program";
			p.Description = "Is External Program";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\TBD";
			attributes_0 = new List<Attribute>();
			p.Resolvers.SetResolvers(@"TBD", @"TBDIsExternalProgram", m_parentResolver, m_factory, false);
			p.Attributes = attributes_0.ToArray();
			properties.Add(p);

		}
	}
}
