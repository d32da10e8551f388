/*
 * Adds six property definitions for IMAGE objects: Name and Description in the \Base properties
 * category, and IsThemeDependant, IsLanguageDependant, ImageDescriptors and DefaultImage in
 * \IMAGE. Each is created with a name and a value type name, given display text, a converter and a
 * category, tagged with name/value flags through AddFlag, bound to resolvers from the shared
 * IMAGEPropertyResolverFactory, and then added. The context resolver is set on the collection
 * before any definition is added.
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
	public sealed class IMAGEDefinitionLoader : IDefinitionLoader
	{
        /// <summary>
        /// Static and shared by all loader instances; its constructor registers resolvers under the
        /// six property names used below.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new IMAGEPropertyResolverFactory();
	    private static IParentResolver m_parentResolver = null;


	    #region IDefinitionLoader Members

	    public void Accept(PropDefinitionCollection properties)
	    {
	        properties.ContextResolver = m_factory.GetContextResolver();
			
				PropDefinition pd;
                pd = new PropDefinition("Name", "System.String");
				pd.DisplayName = "Name";
				pd.Description = "Name";
                pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				// Only Name and Description set ShouldSerializeType, and the value is the string
				// "true", not a Boolean.
				pd.ShouldSerializeType = "true";
				pd.Category = @"\Base properties";
				
				List<Attribute> attributes = new List<Attribute>();

				// Flags are name/value string pairs; most have empty values, but SpecificationName
				// carries ObjName here and ObjDesc for Description.
				pd.AddFlag("Specificable", "");
				pd.AddFlag("SpecificationName", "ObjName");
				pd.AddFlag("AssertSDTProperty", "");
				pd.AddFlag("Vallevan", "");

				pd.Resolvers.SetResolvers("IMAGE", "Name", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
				pd = new PropDefinition("Description", "System.String");
				pd.DisplayName = "Description";
				pd.Description = "Describe the content or purpose of the element";
                pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.ShouldSerializeType = "true";
				pd.Category = @"\Base properties";
				
				// A new empty list for each definition, so no IMAGE definition gets attributes.
				attributes = new List<Attribute>();

				pd.AddFlag("Specificable", "");
				pd.AddFlag("SpecificationName", "ObjDesc");
				pd.AddFlag("AssertSDTProperty", "");
				pd.AddFlag("Vallevan", "");

				// Every definition uses group "IMAGE"; the second argument matches a key
				// registered in IMAGEPropertyResolverFactory.
				pd.Resolvers.SetResolvers("IMAGE", "Description", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
				pd = new PropDefinition("IsThemeDependant", "System.Boolean");
				pd.DisplayName = "Theme Dependant";
				pd.Description = "Theme Dependant";
                pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = @"\IMAGE";
				
				attributes = new List<Attribute>();

				// NoCacheDefault and OnlyDefault, with empty values, go on IsThemeDependant,
				// IsLanguageDependant and ImageDescriptors.
				pd.AddFlag("NoCacheDefault", "");
				pd.AddFlag("OnlyDefault", "");

				pd.Resolvers.SetResolvers("IMAGE", "IsThemeDependant", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
				pd = new PropDefinition("IsLanguageDependant", "System.Boolean");
				pd.DisplayName = "Language Dependant";
				pd.Description = "Language Dependant";
                pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = @"\IMAGE";
				
				attributes = new List<Attribute>();

				pd.AddFlag("NoCacheDefault", "");
				pd.AddFlag("OnlyDefault", "");

				pd.Resolvers.SetResolvers("IMAGE", "IsLanguageDependant", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
				pd = new PropDefinition("ImageDescriptors", "System.String");
				pd.DisplayName = "ImageDescriptors";
				pd.Description = "ImageDescriptors";
                pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				pd.Category = @"\IMAGE";
				
				attributes = new List<Attribute>();

				pd.AddFlag("NoCacheDefault", "");
				pd.AddFlag("OnlyDefault", "");
				// ImageDescriptors is the only definition with RedundantValue and Export, whose
				// values are the strings "true" and "false".
				pd.AddFlag("RedundantValue", "true");
				pd.AddFlag("Export", "false");

				pd.Resolvers.SetResolvers("IMAGE", "ImageDescriptors", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
				// The value type is an assembly-qualified custom type, the converter type name is
				// empty, and no flags are added.
				pd = new PropDefinition("DefaultImage", "Jalnora.Genexus.Common.ImageItem, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				pd.DisplayName = "DefaultImage";
				pd.Description = "DefaultImage";
                pd.ConverterTypeName = "";
				pd.Category = @"\IMAGE";
				
				attributes = new List<Attribute>();

				pd.Resolvers.SetResolvers("IMAGE", "DefaultImage", m_parentResolver, m_factory);		pd.Attributes = attributes.ToArray();
				properties.Add(pd);
	    }
	    #endregion
	}
}
