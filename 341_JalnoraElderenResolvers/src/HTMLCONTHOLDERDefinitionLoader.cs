/*
 * Fills a property definition collection with the six properties of the HTMLCONTHOLDER control.
 * Accept first sets the collection's context resolver from the static factory. It then builds each
 * PropDefinition in turn: type name, display text, converter, category, an optional default and
 * any flags. Each definition is bound to that factory through Resolvers.SetResolvers before it is
 * added. The factory and the null parent resolver are static fields, so every Accept call on any
 * instance works with the same factory object.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class HTMLCONTHOLDERDefinitionLoader : IDefinitionLoader
    {        
        /// <summary>
        /// Created once, when the class is first used, and shared by every Accept call. It supplies
        /// both the context resolver and the per-property resolvers that SetResolvers binds.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new HTMLCONTHOLDERPropertyResolverFactory();
        /// <summary>
        /// Stays null, so every SetResolvers call below receives no parent resolver.
        /// </summary>
        private static IParentResolver m_parentResolver = null;
		
        public void Accept (PropDefinitionCollection properties)
        {
            // Assigned at the start of each call, so a repeated call overwrites it with whatever
            // the factory returns again.
            properties.ContextResolver = m_factory.GetContextResolver();
                
            // HelpKeyword is an Int32 with no DefaultValue set here. Any default has to come from
            // the resolvers bound by SetResolvers.
            PropDefinition definition1001 = new PropDefinition("HelpKeyword", "System.Int32");
            definition1001.DisplayName = "HelpKeyword";
            definition1001.Description = "HelpKeyword";
            definition1001.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
            definition1001.Category = "\\General";
            // Nothing is ever added to this list, so Attributes ends up as an empty array. Each
            // definition below follows the same pattern.
            List<Attribute> attributes1001 = new List<Attribute>();
            definition1001.Resolvers.SetResolvers("HTMLCONTHOLDER", "HelpKeyword", m_parentResolver, m_factory, false);
            definition1001.Attributes = attributes1001.ToArray();
            properties.Add(definition1001);
			
            // The key idIsSDControl differs from its display name IsSmartDeviceControl.
            // SetResolvers takes the key, not the display name. The value starts as false.
            PropDefinition definition1002 = new PropDefinition("idIsSDControl", "System.Boolean");
            definition1002.DisplayName = "IsSmartDeviceControl";
            definition1002.Description = "IsSmartDeviceControl";
            definition1002.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
            definition1002.Category = "\\General";
            definition1002.DefaultValue = false;
            List<Attribute> attributes1002 = new List<Attribute>();
            definition1002.Resolvers.SetResolvers("HTMLCONTHOLDER", "idIsSDControl", m_parentResolver, m_factory, false);
            definition1002.Attributes = attributes1002.ToArray();
            properties.Add(definition1002);
			
            PropDefinition definition1003 = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
            definition1003.DisplayName = "IsAbstractLayoutControl";
            definition1003.Description = "IsAbstractLayoutControl";
            definition1003.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
            definition1003.Category = "\\General";
            definition1003.DefaultValue = false;
            List<Attribute> attributes1003 = new List<Attribute>();
            // The Specificable flag, given an empty value, is the only thing that sets this
            // definition apart from the boolean above.
            definition1003.AddFlag("Specificable", "");
            definition1003.Resolvers.SetResolvers("HTMLCONTHOLDER", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
            definition1003.Attributes = attributes1003.ToArray();
            properties.Add(definition1003);
			
            // ControlName carries three flags: the specification format normalizeControlName,
            // Specificable, and OnlyDefault with the value IfReadonly.
            PropDefinition definition1004 = new PropDefinition("ControlName", "System.String");
            definition1004.DisplayName = "ControlName";
            definition1004.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
            definition1004.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1004.Category = "\\General";
            List<Attribute> attributes1004 = new List<Attribute>();
            definition1004.AddFlag("SpecificationFormat", "normalizeControlName");
            definition1004.AddFlag("Specificable", "");
            definition1004.AddFlag("OnlyDefault", "IfReadonly");
            definition1004.Resolvers.SetResolvers("HTMLCONTHOLDER", "ControlName", m_parentResolver, m_factory, false);
            definition1004.Attributes = attributes1004.ToArray();
            properties.Add(definition1004);
			
            // Pgmname and Pgmdesc differ only in key and display text. Both are strings flagged as
            // WebLayoutProperty, with no default set.
            PropDefinition definition1005 = new PropDefinition("PROP_OBJ_CTRL_PGMNAME", "System.String");
            definition1005.DisplayName = "Pgmname";
            definition1005.Description = "Pgmname";
            definition1005.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1005.Category = "\\General";
            List<Attribute> attributes1005 = new List<Attribute>();
            definition1005.AddFlag("WebLayoutProperty", "");
            definition1005.Resolvers.SetResolvers("HTMLCONTHOLDER", "PROP_OBJ_CTRL_PGMNAME", m_parentResolver, m_factory, false);
            definition1005.Attributes = attributes1005.ToArray();
            properties.Add(definition1005);
			
            PropDefinition definition1006 = new PropDefinition("PROP_OBJ_CTRL_PGMDESC", "System.String");
            definition1006.DisplayName = "Pgmdesc";
            definition1006.Description = "Pgmdesc";
            definition1006.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
            definition1006.Category = "\\General";
            List<Attribute> attributes1006 = new List<Attribute>();
            definition1006.AddFlag("WebLayoutProperty", "");
            definition1006.Resolvers.SetResolvers("HTMLCONTHOLDER", "PROP_OBJ_CTRL_PGMDESC", m_parentResolver, m_factory, false);
            definition1006.Attributes = attributes1006.ToArray();
            properties.Add(definition1006);
        }
    }
}
