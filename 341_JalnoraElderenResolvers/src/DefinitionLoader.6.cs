/*
 * Wires up the DV_ORACLE property set. The factory registers one resolver object per property key
 * plus a ContextResolverBase. DV_ORACLEDefinitionLoader.Accept installs that context resolver on
 * the collection, then adds HelpKeyword, NAME, LOC, SCHEMA and EXTNAM in that order. Each
 * definition is bound through SetResolvers with the DV_ORACLE prefix and its own key, so factory
 * keys and property names must agree. The static factory and null parent resolver are shared by
 * all loader instances.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using  Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The loader's static field constructs this once per loader type, and each constructor call
	/// creates fresh resolver instances.
	/// </summary>
	public sealed class DV_ORACLEPropertyResolverFactory : ResolverFactoryBase
	{
			

		public DV_ORACLEPropertyResolverFactory() 
		{
		
			m_BasicResolvers.Add("HelpKeyword",new DV_ORACLEHelpKeywordResolver());
			m_BasicResolvers.Add("NAME",new DV_ORACLENAMEResolver());
			m_BasicResolvers.Add("LOC",new DV_ORACLELOCResolver());
			m_BasicResolvers.Add("SCHEMA",new DV_ORACLESCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM",new DV_ORACLEEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();

		}
	}


	//Resolvers END
	
	

	
	public sealed class DV_ORACLEDefinitionLoader : IDefinitionLoader
	{


		/// <summary>
		/// Initialized with the type, before the first Accept call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DV_ORACLEPropertyResolverFactory();
		private static IParentResolver  m_parentResolver = null;


		public void Accept(PropDefinitionCollection properties)
		{

			// This applies to the collection as a whole rather than to a single definition, and it
			// is set before any definition is added.
			properties.ContextResolver =m_factory.GetContextResolver() ;

			PropDefinition theProp;
			// HelpKeyword is typed Int32 with Int32Converter; the other four properties are
			// strings.
			theProp = new PropDefinition("HelpKeyword", "System.Int32");
			theProp.DisplayName = "HelpKeyword";
			theProp.Description ="HelpKeyword";
			theProp.ConverterTypeName =  "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			// The list stays empty, so every definition gets an empty Attributes array, not null.
			List<Attribute> attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_ORACLE", "HelpKeyword", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("NAME", "System.String");
			theProp.DisplayName = "Name";
			theProp.Description ="Name";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_ORACLE", "NAME", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("LOC", "System.String");
			theProp.DisplayName = "Location";
			theProp.Description ="Location";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_ORACLE", "LOC", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("SCHEMA", "System.String");
			theProp.DisplayName = "Schema name";
			theProp.Description ="Schema name";
			theProp.ConverterTypeName =  "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			theProp.Category = "\\Dataviews";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_ORACLE", "SCHEMA", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

			theProp = new PropDefinition("EXTNAM", "System.String");
			theProp.DisplayName = "Use external name";
			theProp.Description ="Use external name";
			// Only EXTNAM uses StandardValuesConverter, paired with the YES/NO table that
			// DV_ORACLEEXTNAMResolver registers under this key.
			theProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			theProp.Category = "\\Dataviews";
 			// This matches DV_ORACLEEXTNAMResolver.GetDefaultValue, which also yields YES.
 			theProp.DefaultValue ="YES";
			attributes_theProp = new List<Attribute>();
			theProp.Resolvers.SetResolvers("DV_ORACLE", "EXTNAM", m_parentResolver,m_factory, false);
			theProp.Attributes =attributes_theProp.ToArray() ;
			properties.Add(theProp );

		} 

	}
}
