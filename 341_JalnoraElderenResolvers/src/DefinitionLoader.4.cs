/*
 * Declares the DV_SQLCE property set: a base that lazily builds a shared ResourceManager, one
 * resolver per property, a factory keyed by property name, and a loader that adds the definitions.
 * Accept sets the collection's context resolver from the factory first. It then adds HelpKeyword,
 * NAME, LOC, SCHEMA and EXTNAM in that order, binding each through SetResolvers with the DV_SQLCE
 * prefix and the key the factory registered. The factory and the null parent resolver are static
 * and shared across loader instances.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Elderen.Common.Objects;
using  Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	internal class DV_SQLCEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Because the field is static, it is shared by all resolvers derived from this base and
		/// filled on first request.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	/// <summary>
	/// Unlike the other sets, this HelpKeyword resolver does not implement IDefaultResolver, so it
	/// supplies no default value; it only reports IsVisible as false.
	/// </summary>
	internal sealed class DV_SQLCEHelpKeywordResolver : DV_SQLCEResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public new string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// NAME, LOC and SCHEMA contribute only a GetDependencies that returns null.
	/// </summary>
	internal sealed class DV_SQLCENAMEResolver : DV_SQLCEResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_SQLCELOCResolver : DV_SQLCEResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_SQLCESCHEMAResolver : DV_SQLCEResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}

	
	/// <summary>
	/// The keys match the property names that Accept passes to SetResolvers, including SCHEMA, so
	/// add or rename them on both sides together.
	/// </summary>
	public sealed class DV_SQLCEPropertyResolverFactory : ResolverFactoryBase
	{
			

		public DV_SQLCEPropertyResolverFactory() 
		{
		
			m_BasicResolvers.Add("HelpKeyword",new DV_SQLCEHelpKeywordResolver());
			m_BasicResolvers.Add("NAME",new DV_SQLCENAMEResolver());
			m_BasicResolvers.Add("LOC",new DV_SQLCELOCResolver());
			m_BasicResolvers.Add("SCHEMA",new DV_SQLCESCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM",new DV_SQLCEEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();

		}
	}


	//Resolvers END
	
	

	
	public sealed class DV_SQLCEDefinitionLoader : IDefinitionLoader
	{


		/// <summary>
		/// Initialized with the type and reused by every Accept call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DV_SQLCEPropertyResolverFactory();
		private static IParentResolver  m_parentResolver = null;


		public void Accept(PropDefinitionCollection properties)
		{

			properties.ContextResolver =m_factory.GetContextResolver() ;

			PropDefinition theProp;
			// No DefaultValue is set here, and the resolver offers none, so DV_SQLCE HelpKeyword
			// has no default anywhere in this code.
			theProp = new PropDefinition("HelpKeyword", "System.Int32");
			theProp.DisplayName = "HelpKeyword";
			theProp.Description ="HelpKeyword";
			theProp.ConverterTypeName =  "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			// The list stays empty, so Attributes becomes an empty array rather than null.
			List<Attribute> attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_SQLCE", "HelpKeyword", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("NAME", "System.String");
			theProp.DisplayName = "Name";
			theProp.Description ="Name";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_SQLCE", "NAME", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("LOC", "System.String");
			theProp.DisplayName = "Location";
			theProp.Description ="Location";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_SQLCE", "LOC", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("SCHEMA", "System.String");
			theProp.DisplayName = "Schema name";
			theProp.Description ="Schema name";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_SQLCE", "SCHEMA", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("EXTNAM", "System.String");
			theProp.DisplayName = "Use external name";
			theProp.Description ="Use external name";
			// EXTNAM alone uses the standard-values converter, pairing it with the YES/NO table of
			// DV_SQLCEEXTNAMResolver.
			theProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theProp.Category = "\\Dataviews";
 			// This matches the YES that DV_SQLCEEXTNAMResolver returns as its default.
 			theProp.DefaultValue ="YES";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_SQLCE", "EXTNAM", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

		} 

	}
}
