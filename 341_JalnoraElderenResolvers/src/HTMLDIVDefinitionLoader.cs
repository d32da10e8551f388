/*
 * Fills a property definition collection with the twelve properties of the HTMLDIV control and
 * binds each one to HTMLDIVPropertyResolverFactory. Accept sets the collection's context resolver
 * from the static factory. For each property it then builds a PropDefinition, sets display text,
 * converter, category, an optional default and flags, and calls SetResolvers with the key under
 * which the factory registers that property's resolvers. The defaults set here for
 * IsAbstractLayoutControl, visible, align and vAlign equal the values their resolvers return, so
 * both sources give the same starting value. If either side changes, the other must change too.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class HTMLDIVDefinitionLoader : IDefinitionLoader
    {        
        /// <summary>
        /// Built once and shared by all Accept calls. Its constructor registers resolvers under
        /// every key used below, so a renamed key here must also be renamed there.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new HTMLDIVPropertyResolverFactory();
        /// <summary>
        /// Null, so no parent resolver is passed to any SetResolvers call.
        /// </summary>
        private static IParentResolver m_parentResolver = null;
		
        public void Accept (PropDefinitionCollection properties)
        {
            // Assigned again on every call. The factory's context resolver lists UserMode and
            // idIsSDControl, which the id, Internalname, visible and align resolvers compare
            // against.
            properties.ContextResolver = m_factory.GetContextResolver();
                
            // No DefaultValue is set here. HTMLDIVHelpKeywordResolver supplies 91 and keeps the
            // property hidden.
            PropDefinition definition1001 = new PropDefinition("HelpKeyword", "System.Int32");
            definition1001.DisplayName = "HelpKeyword";
            definition1001.Description = "HelpKeyword";
            definition1001.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            definition1001.Category = "\\General";
            // Nothing is added to this list, so Attributes becomes an empty array. Every
            // definition below repeats this pattern.
            List<Attribute> attributes1001 = new List<Attribute>();
            definition1001.Resolvers.SetResolvers("HTMLDIV", "HelpKeyword", m_parentResolver, m_factory, false);
            definition1001.Attributes = attributes1001.ToArray();
            properties.Add(definition1001);
			
            // The default false agrees with HTMLDIVIsAbstractLayoutControlResolver, which also
            // makes the property read-only and hidden. The align and vAlign resolvers read this
            // value to decide whether they are shown.
            PropDefinition definition1002 = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
            definition1002.DisplayName = "IsAbstractLayoutControl";
            definition1002.Description = "IsAbstractLayoutControl";
            definition1002.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
            definition1002.Category = "\\General";
            definition1002.DefaultValue = false;
            List<Attribute> attributes1002 = new List<Attribute>();
            definition1002.AddFlag("Specificable", "");
            definition1002.Resolvers.SetResolvers("HTMLDIV", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
            definition1002.Attributes = attributes1002.ToArray();
            properties.Add(definition1002);
			
            // BaseClass and classref below sit in the SMART DEVICES category and set no default.
            // The factory registers a custom default resolver for each of them, and BaseClass's
            // own resolver hides it for every bag.
            PropDefinition definition1003 = new PropDefinition("BaseClass", "System.String");
            definition1003.DisplayName = "BaseClass";
            definition1003.Description = "Control that this control extends. It should be the name of a grid (class) in plain English, such as \"Basic control\". If left blank, class will be applied.";
            definition1003.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1003.Category = "SMART DEVICES";
            List<Attribute> attributes1003 = new List<Attribute>();
            definition1003.AddFlag("WebLayoutProperty", "");
            definition1003.Resolvers.SetResolvers("HTMLDIV", "BaseClass", m_parentResolver, m_factory, false);
            definition1003.Attributes = attributes1003.ToArray();
            properties.Add(definition1003);
			
            PropDefinition definition1004 = new PropDefinition("classref", "System.String");
            definition1004.DisplayName = "Class";
            definition1004.Description = "Control grid where this control is defined. It should be the name of a grid (class) in plain English, such as \"Basic control\". When the generator creates this class, it will create a file called CssClass.htm, where CssClass will be replaced with the control name.";
            definition1004.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1004.Category = "SMART DEVICES";
            List<Attribute> attributes1004 = new List<Attribute>();
            definition1004.AddFlag("WebLayoutProperty", "");
            definition1004.Resolvers.SetResolvers("HTMLDIV", "classref", m_parentResolver, m_factory, false);
            definition1004.Attributes = attributes1004.ToArray();
            properties.Add(definition1004);
			
            // The key is id, but it is shown as Control Name and formatted with firstUpperName.
            // HTMLDIVidResolver makes it applicable only when the context UserMode is 1, and the
            // factory adds ControlNameValidResolver as its validity check.
            PropDefinition definition1005 = new PropDefinition("id", "System.String");
            definition1005.DisplayName = "Control Name";
            definition1005.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
            definition1005.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1005.Category = "Appearance";
            List<Attribute> attributes1005 = new List<Attribute>();
            definition1005.AddFlag("SpecificationFormat", "firstUpperName");
    		definition1005.AddFlag("OnlyDefault","IfReadonly");
            definition1005.Resolvers.SetResolvers("HTMLDIV", "id", m_parentResolver, m_factory, false);
            definition1005.Attributes = attributes1005.ToArray();
            properties.Add(definition1005);
			
            // The height and width properties are plain strings. One shared MeasureValidResolver
            // instance validates both, and their resolvers default each to the empty string.
            PropDefinition definition1006 = new PropDefinition("height", "System.String");
            definition1006.DisplayName = "Height";
            definition1006.Description = "Control height";
            definition1006.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1006.Category = "LAYOUT";
            List<Attribute> attributes1006 = new List<Attribute>();
            definition1006.AddFlag("WebLayoutProperty", "");
            definition1006.Resolvers.SetResolvers("HTMLDIV", "height", m_parentResolver, m_factory, false);
            definition1006.Attributes = attributes1006.ToArray();
            properties.Add(definition1006);
			
            PropDefinition definition1007 = new PropDefinition("width", "System.String");
            definition1007.DisplayName = "Width";
            definition1007.Description = "Control width";
            definition1007.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1007.Category = "LAYOUT";
            List<Attribute> attributes1007 = new List<Attribute>();
            definition1007.AddFlag("WebLayoutProperty", "");
            definition1007.Resolvers.SetResolvers("HTMLDIV", "width", m_parentResolver, m_factory, false);
            definition1007.Attributes = attributes1007.ToArray();
            properties.Add(definition1007);
			
            // The type is given only as a name string and no converter is set, unlike the other
            // definitions. Its resolver offers fifteen semantic element values and defaults to
            // div.
            PropDefinition definition1008 = new PropDefinition("SemanticContent", "Jalnora.Elderen.Common.Objects.Properties.SemanticContent");
            definition1008.DisplayName = "SemanticContent";
            definition1008.Description = "Semantic content of the div";
            definition1008.Category = "LAYOUT";
            List<Attribute> attributes1008 = new List<Attribute>();
            definition1008.AddFlag("WebLayoutProperty", "");
            definition1008.Resolvers.SetResolvers("HTMLDIV", "SemanticContent", m_parentResolver, m_factory, false);
            definition1008.Attributes = attributes1008.ToArray();
            properties.Add(definition1008);
			
            // A second name property, shown as Div Name and formatted with normalizeControlName.
            // HTMLDIVInternalnameResolver makes it applicable only at UserMode 0, while id applies
            // only at UserMode 1. So at UserMode 0 this property applies and at UserMode 1 id
            // does.
            PropDefinition definition1009 = new PropDefinition("Internalname", "System.String");
            definition1009.DisplayName = "Div Name";
            definition1009.Description = "Name of the control in code";
            definition1009.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1009.Category = "Appearance";
            List<Attribute> attributes1009 = new List<Attribute>();
            definition1009.AddFlag("SpecificationFormat", "normalizeControlName");
            definition1009.Resolvers.SetResolvers("HTMLDIV", "Internalname", m_parentResolver, m_factory, false);
            definition1009.Attributes = attributes1009.ToArray();
            properties.Add(definition1009);
			
            // The default true matches HTMLDIVvisibleResolver, which also decides from UserMode
            // and idIsSDControl when the property applies.
            PropDefinition definition1010 = new PropDefinition("visible", "System.Boolean");
            definition1010.DisplayName = "Visible";
            definition1010.Description = "Visible";
            definition1010.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
            definition1010.Category = "APPEARANCE";
            definition1010.DefaultValue = true;
            List<Attribute> attributes1010 = new List<Attribute>();
            definition1010.AddFlag("WebLayoutProperty", "");
            definition1010.Resolvers.SetResolvers("HTMLDIV", "visible", m_parentResolver, m_factory, false);
            definition1010.Attributes = attributes1010.ToArray();
            properties.Add(definition1010);
			
            // The default left is one of the three values that align's resolver accepts: center,
            // left and right.
            PropDefinition definition1011 = new PropDefinition("align", "System.String");
            definition1011.DisplayName = "Horizontal align";
            definition1011.Description = "Horizontal align";
            definition1011.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1011.Category = "APPEARANCE";
            definition1011.DefaultValue = "left";
            List<Attribute> attributes1011 = new List<Attribute>();
            definition1011.AddFlag("WebLayoutProperty", "");
            definition1011.Resolvers.SetResolvers("HTMLDIV", "align", m_parentResolver, m_factory, false);
            definition1011.Attributes = attributes1011.ToArray();
            properties.Add(definition1011);
			
            // The default top is among the values that vAlign's resolver accepts, which are every
            // listed value except baseline.
            PropDefinition definition1012 = new PropDefinition("vAlign", "System.String");
            definition1012.DisplayName = "Vertical align";
            definition1012.Description = "Vertical align";
            definition1012.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1012.Category = "APPEARANCE";
            definition1012.DefaultValue = "top";
            List<Attribute> attributes1012 = new List<Attribute>();
            definition1012.AddFlag("WebLayoutProperty", "");
            definition1012.Resolvers.SetResolvers("HTMLDIV", "vAlign", m_parentResolver, m_factory, false);
            definition1012.Attributes = attributes1012.ToArray();
            properties.Add(definition1012);
        }
    }
}
