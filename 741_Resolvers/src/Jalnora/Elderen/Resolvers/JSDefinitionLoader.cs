using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Loads the definitions for the different properties supported by JS
	/// </summary>
	public sealed class JSDefinitionLoader : IDefinitionLoader
	{
	
        //A resolver factory is needed to handle dynamic resolvers and standard value converters
		static private IResolverFactory m_factory = new JSPropertyResolverFactory();    

        // No parent resolver is used
        private static IParentResolver m_parentResolver = null;

       
	  /// <summary>
        /// Adds the definitions for the different properties supported by JS
		/// </summary>
		public void Accept(PropDefinitionCollection properties) 
        {
            // Context resolver is constant
            properties.ContextResolver = m_factory.GetContextResolver();

        /* 
         * Property definition creation:
         *      Name: Name of the property (shown as property name)
         *      TypeName: The type of the property
         * Other parameters must be set on the propDefinition instance:
         *      DisplayName
         *      Description
         *      Category
         *      Attribute
        */

            #region General properties

            PropDefinition prop = new PropDefinition("HelpKeyword", typeof(int).FullName);
            // The display text is the raw name; the property is hidden by JSHelpKeywordResolver
            // anyway.
            prop.DisplayName = "HelpKeyword";
            prop.Description = "HelpKeyword";
            // Declared as int, so the framework Int32Converter parses and formats the value.
            prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // Category paths use backslashes; this property sits at the JS root, DECIMAL_MATH
            // under JS\General.
            prop.Category = "\\JS";
            //Attributes
            List<Attribute> attrs = new List<Attribute>();
            //set all resolvers
            prop.Resolvers.SetResolvers("JS", "HelpKeyword", m_parentResolver, m_factory, false);
            //Asign attributes
            prop.Attributes = attrs.ToArray();
            // Add obj to collection
            properties.Add(prop);

            // Reuses the prop and attrs variables; each needs a new instance, otherwise the
            // definition already added to the collection would be changed.
            prop = new PropDefinition("DECIMAL_MATH", typeof(string).FullName);
            prop.DisplayName = "Use decimal arithmetic";
            prop.Description = "Use decimal arithmetic";
            // The standard-values converter limits editing to the entries JSDECIMAL_MATHResolver
            // supplies, so only "N" or "Y" can be picked.
            prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            prop.Category = "\\JS\\General";
            // Same default as JSDECIMAL_MATHResolver.GetDefaultValue; the two must be changed
            // together.
            prop.DefaultValue = "Y";
            //Attributes
            attrs = new List<Attribute>();
            //set all resolvers
            prop.Resolvers.SetResolvers("JS", "DECIMAL_MATH", m_parentResolver, m_factory, false);
            //Asign attributes
            prop.Attributes = attrs.ToArray();
            // Add obj to collection
            properties.Add(prop);

            #endregion
        }
	}

}
