/*
 * Registers resolvers for the Name and Description properties of the UrlRewrite object type and
 * declares those two properties to the property system. UrlRewritePropertyResolverFactory maps
 * Name to a validity resolver plus an after-set handler. It maps Description to a resolver
 * depending on Name, plus a custom default resolver. UrlRewriteDefinitionLoader.Accept builds both
 * definitions and ties each one to that factory through SetResolvers. The factory sits in a static
 * field, so every loader shares one set of resolver instances.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using PropertiesObjectNames = Jalnora.Architecture.Common.Objects.KBObjectProperties;
 


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Gives the same lazily built ResourceManager as the other resolver bases, but this class
	/// keeps its own static field.
	/// </summary>
	internal class UrlRewriteResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static System.Resources.ResourceManager m_ResourceManager;

		#region IResourceManagerResolver Members

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager==null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

	internal sealed class UrlRewriteNameResolver : UrlRewriteResourceResolverBase, IValidResolver
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// Rejects null first, then the empty string, and accepts any other value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag,value,null)==0)
				return false;

			if (TypedCompare(propertyBag,value,"")==0)
				return false;

			return true;
		}

		#endregion
	}

	internal sealed class UrlRewriteDescriptionResolver : UrlRewriteResourceResolverBase
	{
		//Properties d) property/ies on which it depends.
		private static string[] m_dependencies = new string[]{ PropertiesObjectNames.Name };

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// All registrations happen in the constructor, so the maps are complete as soon as an instance
	/// exists.
	/// </summary>
	public sealed class UrlRewritePropertyResolverFactory : ResolverFactoryBase
	{
		public UrlRewritePropertyResolverFactory()
		{
			// Validaciones
			m_BasicResolvers.Add(PropertiesObjectNames.Name, new UrlRewriteNameResolver());
			// Name gets both a validation resolver and an after-set handler, and each is kept in
			// its own map.
			m_AfterSetHandlersResolver.Add(PropertiesObjectNames.Name, new ObjectNameAfterSetHandler());
			// Default
			m_CustomDefaultResolver.Add(PropertiesObjectNames.Description, new ObjectDescriptionResolver());
			m_BasicResolvers.Add(PropertiesObjectNames.Description, new UrlRewriteDescriptionResolver());
			
			// Objeto que resuelve lo que conozca del contexto (Properties.KBObject, Properties.KB) 
			m_ContextResolver = new ContextResolverBase();
		}
	}

	public sealed class UrlRewriteDefinitionLoader  : IDefinitionLoader
	{
		/// <summary>
		/// Built once, when the loader type is first used, and shared by every Accept call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new UrlRewritePropertyResolverFactory();

		/// <summary>
		/// Never assigned, so every SetResolvers call below receives a null parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader Members

		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is set on the collection before any definition is added.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition propDef;

			propDef = new PropDefinition("Name", "System.String");
			propDef.DisplayName = "Name"; // INGLES: "Name";
			propDef.Description = "Name"; // INGLES: "Name";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.ShouldSerializeType = "true";
			propDef.Category = "\\Base properties"; // INGLES: "Base properties";
			// This list stays empty, so Attributes ends up as an empty array.
			List<Attribute> attrs = new List<Attribute>();
			// Property Tags
			propDef.AddFlag("Specificable", "");
			propDef.AddFlag("SpecificationName", "ObjName");
			propDef.AddFlag("AssertSDTProperty", "");
			propDef.AddFlag("Vallevan", "");
			// Resolvers
			propDef.Resolvers.SetResolvers("UrlRewrite", "Name", m_parentResolver, m_factory, false);
			propDef.Attributes = attrs.ToArray();

			properties.Add(propDef);

			// Description repeats Name's setup, except for its SpecificationName of ObjDesc and
			// its own description text.
			propDef = new PropDefinition("Description", "System.String");
			propDef.DisplayName = "Description"; // INGLES: "Description";
			propDef.Description = "Describe the content or purpose of the element"; // INGLES: "Describe the content or purpose of the element";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.ShouldSerializeType = "true";
			propDef.Category = "\\Base properties"; // INGLES: "Base properties";
			attrs = new List<Attribute>();
			// Property Tags
			propDef.AddFlag("Specificable", "");
			propDef.AddFlag("SpecificationName", "ObjDesc");
			propDef.AddFlag("AssertSDTProperty", "");
			propDef.AddFlag("Vallevan", "");
			// Resolvers
			propDef.Resolvers.SetResolvers("UrlRewrite", "Description", m_parentResolver, m_factory, false);
			propDef.Attributes = attrs.ToArray();

			properties.Add(propDef);
		}

		#endregion
	}
}
