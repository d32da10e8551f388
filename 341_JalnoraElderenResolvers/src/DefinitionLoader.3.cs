/*
 * Declares the DV_SERVICE property set: a resource-manager base, the HelpKeyword, NAME and LOC
 * resolvers, a factory that maps property keys to resolvers, and a loader that builds the
 * definitions. Accept installs the factory's context resolver on the collection and then adds
 * HelpKeyword, NAME, LOC and EXTNAM in that order. Each definition is bound through SetResolvers
 * with the DV_SERVICE prefix and its own key. The static factory and null parent resolver are
 * shared by all loader instances.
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
	internal class DV_SERVICEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Because the field is static, one ResourceManager serves every resolver derived from this
		/// base; it is created on the first GetResourceManager call.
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
	/// For any property bag, HelpKeyword defaults to 97 and IsVisible reports false.
	/// </summary>
	internal sealed class DV_SERVICEHelpKeywordResolver : DV_SERVICEResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 97;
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
	/// NAME and LOC only supply a GetDependencies that returns null; resources come from the base.
	/// </summary>
	internal sealed class DV_SERVICENAMEResolver : DV_SERVICEResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_SERVICELOCResolver : DV_SERVICEResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}

	
	/// <summary>
	/// Four resolvers are registered here. There is no SCHEMA key, and the loader below defines no
	/// SCHEMA property either, so the two match.
	/// </summary>
	public sealed class DV_SERVICEPropertyResolverFactory : ResolverFactoryBase
	{
			

		public DV_SERVICEPropertyResolverFactory() 
		{
		
			m_BasicResolvers.Add("HelpKeyword",new DV_SERVICEHelpKeywordResolver());
			m_BasicResolvers.Add("NAME",new DV_SERVICENAMEResolver());
			m_BasicResolvers.Add("LOC",new DV_SERVICELOCResolver());
			m_BasicResolvers.Add("EXTNAM",new DV_SERVICEEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();

		}
	}


	//Resolvers END
	

	
	public sealed class DV_SERVICEDefinitionLoader : IDefinitionLoader
	{


		/// <summary>
		/// Built once with the type and reused on every Accept call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DV_SERVICEPropertyResolverFactory();
		private static IParentResolver  m_parentResolver = null;


		public void Accept (PropDefinitionCollection properties)
		{

			properties.ContextResolver =m_factory.GetContextResolver() ;

			PropDefinition theProp;
			theProp = new PropDefinition("HelpKeyword", "System.Int32");
			theProp.DisplayName = "HelpKeyword";
			theProp.Description ="HelpKeyword";
			theProp.ConverterTypeName =  "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			// The list stays empty, so each definition gets an empty Attributes array.
			List<Attribute> attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_SERVICE", "HelpKeyword", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("NAME", "System.String");
			theProp.DisplayName = "Name";
			theProp.Description ="Name";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_SERVICE", "NAME", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("LOC", "System.String");
			theProp.DisplayName = "Location";
			theProp.Description ="Location";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_SERVICE", "LOC", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("EXTNAM", "System.String");
			theProp.DisplayName = "Use external name";
			theProp.Description ="Use external name";
			// Only EXTNAM uses the standard-values converter, paired with the YES/NO table of
			// DV_SERVICEEXTNAMResolver.
			theProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theProp.Category = "\\Dataviews";
 			// This agrees with the YES returned by DV_SERVICEEXTNAMResolver.GetDefaultValue.
 			theProp.DefaultValue ="YES";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_SERVICE", "EXTNAM", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

		} 

	}
}
