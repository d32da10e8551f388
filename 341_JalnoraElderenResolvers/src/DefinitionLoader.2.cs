/*
 * Declares the DV_POSTGRESQL property set: a base that supplies a ResourceManager to its
 * resolvers, one resolver per property, a factory that registers them under property keys, and a
 * loader that builds the matching definitions. Accept first installs the factory's context
 * resolver on the collection. It then adds HelpKeyword, NAME, LOC, SCHEMA and EXTNAM in that
 * order, binding each through SetResolvers with the DV_POSTGRESQL prefix and the same key the
 * factory used. The factory and a null parent resolver are static, so every loader instance shares
 * them.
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
	internal class DV_POSTGRESQLResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Because the field is static, it is shared by every resolver derived from this base and
		/// is built once, on first use.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// GetType() yields the derived resolver's type, so resources are looked up in the
				// assembly that declares that resolver.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	/// <summary>
	/// For any property bag, IsVisible reports false and the default is 38.
	/// </summary>
	internal sealed class DV_POSTGRESQLHelpKeywordResolver : DV_POSTGRESQLResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 38;
			return true;
		}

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
	/// NAME, LOC and SCHEMA add nothing but a GetDependencies that returns null; everything else
	/// comes from the resource-manager base.
	/// </summary>
	internal sealed class DV_POSTGRESQLNAMEResolver : DV_POSTGRESQLResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_POSTGRESQLLOCResolver : DV_POSTGRESQLResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_POSTGRESQLSCHEMAResolver : DV_POSTGRESQLResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}

	
	/// <summary>
	/// These keys are the same strings the loader passes to SetResolvers for each property, so keep
	/// the two in step when a property is added or renamed.
	/// </summary>
	public sealed class DV_POSTGRESQLPropertyResolverFactory : ResolverFactoryBase
	{
			

		public DV_POSTGRESQLPropertyResolverFactory() 
		{
		
			m_BasicResolvers.Add("HelpKeyword",new DV_POSTGRESQLHelpKeywordResolver());
			m_BasicResolvers.Add("NAME",new DV_POSTGRESQLNAMEResolver());
			m_BasicResolvers.Add("LOC",new DV_POSTGRESQLLOCResolver());
			m_BasicResolvers.Add("SCHEMA",new DV_POSTGRESQLSCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM",new DV_POSTGRESQLEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();

		}
	}


	//Resolvers END
	
	
	public sealed class DV_POSTGRESQLDefinitionLoader : IDefinitionLoader
	{


		/// <summary>
		/// Created once at type initialization and reused by every Accept call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DV_POSTGRESQLPropertyResolverFactory();
		private static IParentResolver  m_parentResolver = null;


		public void Accept(PropDefinitionCollection properties)
		{

			properties.ContextResolver =m_factory.GetContextResolver() ;

			PropDefinition theProp;
			theProp = new PropDefinition("HelpKeyword", "System.Int32");
			theProp.DisplayName = "HelpKeyword";
			theProp.Description ="HelpKeyword";
			theProp.ConverterTypeName =  "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			// The list stays empty, so Attributes becomes an empty array rather than null.
			List<Attribute> attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_POSTGRESQL", "HelpKeyword", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("NAME", "System.String");
			theProp.DisplayName = "Name";
			theProp.Description ="Name";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_POSTGRESQL", "NAME", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("LOC", "System.String");
			theProp.DisplayName = "Location";
			theProp.Description ="Location";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_POSTGRESQL", "LOC", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("SCHEMA", "System.String");
			theProp.DisplayName = "Schema name";
			theProp.Description ="Schema name";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_POSTGRESQL", "SCHEMA", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("EXTNAM", "System.String");
			theProp.DisplayName = "Use external name";
			theProp.Description ="Use external name";
			// EXTNAM uses a standard-values converter instead of StringConverter, pairing it with
			// the values resolver the factory registers under this key.
			theProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theProp.Category = "\\Dataviews";
 			// This matches the YES that DV_POSTGRESQLEXTNAMResolver returns as its default and
 			// lists first.
 			theProp.DefaultValue ="YES";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_POSTGRESQL", "EXTNAM", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

		} 

	}
}
