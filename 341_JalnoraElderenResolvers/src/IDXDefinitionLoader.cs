/*
 * Adds six property definitions in the \IDX category to a caller's collection: HelpKeyword,
 * IDXSTOAREA, IDXINISIZE, IDXFEXTENT, IDXNEXTENT and IDXMINEXTENT. Each follows the same steps:
 * create it with a name and a value type name, set display text, converter and category, bind
 * resolvers from the shared IDXPropertyResolverFactory, then add it. The factory's context
 * resolver is set on the collection before the first definition is added.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class IDXDefinitionLoader : IDefinitionLoader
	{
        /// <summary>
        /// One static factory serves every IDXDefinitionLoader; its constructor registers a basic
        /// resolver under each of the six names used below.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new IDXPropertyResolverFactory();
	    /// <summary>
	    /// Stays null and is passed to every SetResolvers call, so none of the definitions gets a
	    /// parent resolver.
	    /// </summary>
	    private static IParentResolver m_parentResolver = null;


	    #region IDefinitionLoader Members

	    public void Accept(PropDefinitionCollection properties)
	    {
	        properties.ContextResolver = m_factory.GetContextResolver();
			
				PropDefinition pd;
                // Value types are given as type name strings; five of the six properties are
                // System.Int32, and IDXSTOAREA is System.String.
                pd = new PropDefinition("HelpKeyword", "System.Int32");
				pd.DisplayName = "HelpKeyword";
				pd.Description = "HelpKeyword";
                // The converter matches the value type: Int32Converter for the integer properties,
                // StringConverter for IDXSTOAREA.
                pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = @"\IDX";
				
				List<Attribute> attributes = new List<Attribute>();

				// Group "IDX" and the property name go to SetResolvers; "HelpKeyword" is the key
				// under which the factory registered IDXHelpKeywordResolver.
				pd.Resolvers.SetResolvers("IDX", "HelpKeyword", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
				// pd is reassigned only after the previous definition has been added, so reusing
				// the variable never skips a definition.
				pd = new PropDefinition("IDXSTOAREA", "System.String");
				pd.DisplayName = "Storage area";
				pd.Description = "Storage area";
                pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = @"\IDX";
				
				// Each definition gets a new empty list, so every IDX definition ends up with an
				// empty Attributes array.
				attributes = new List<Attribute>();

				pd.Resolvers.SetResolvers("IDX", "IDXSTOAREA", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
				pd = new PropDefinition("IDXINISIZE", "System.Int32");
				pd.DisplayName = "Initial size";
				pd.Description = "Initial size";
                pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = @"\IDX";
				
				attributes = new List<Attribute>();

				pd.Resolvers.SetResolvers("IDX", "IDXINISIZE", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
				pd = new PropDefinition("IDXFEXTENT", "System.Int32");
				pd.DisplayName = "First extent size";
				pd.Description = "First extent size";
                pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = @"\IDX";
				
				attributes = new List<Attribute>();

				pd.Resolvers.SetResolvers("IDX", "IDXFEXTENT", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
				pd = new PropDefinition("IDXNEXTENT", "System.Int32");
				// As with the other IDX properties, the display name and the description are the
				// same text.
				pd.DisplayName = "Next extents percentage increase";
				pd.Description = "Next extents percentage increase";
                pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = @"\IDX";
				
				attributes = new List<Attribute>();

				pd.Resolvers.SetResolvers("IDX", "IDXNEXTENT", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
				pd = new PropDefinition("IDXMINEXTENT", "System.Int32");
				pd.DisplayName = "Minimum number of extents";
				pd.Description = "Minimum number of extents";
                pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = @"\IDX";
				
				attributes = new List<Attribute>();

				pd.Resolvers.SetResolvers("IDX", "IDXMINEXTENT", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
	    }
	    #endregion
	}
}
