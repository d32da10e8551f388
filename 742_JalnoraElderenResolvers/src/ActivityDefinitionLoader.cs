/*
 * Fills a property definition collection for Activity. Accept first sets the collection's context
 * resolver from a factory that all instances share. It then builds three definitions, a boolean
 * trigger and two strings for name and description, and adds them in that order. Each definition
 * is wired to resolvers by the entity name "Activity" plus its property name, so the names used
 * here must match the keys that ActivityPropertyResolverFactory registers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    #region Activity    
    /// <summary>
    /// Permite cargar la definición de propiedades de Activity.
    /// </summary>
    public sealed class ActivityDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Static, so one factory is built when the type is initialized and is reused by every
        /// loader instance and every Accept call.
        /// </summary>
        static IResolverFactory_v2 m_factory = new ActivityPropertyResolverFactory();
        /// <summary>
        /// Never assigned, so each SetResolvers call below receives a null parent resolver.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

        #region IDefinitionLoader Members

        /// <summary>
        /// Crea las propiedades para este definiciones instancia de KBObject.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Establecer el Properties.Provider para las definiciones instancia de KBProxy.
            properties.ContextResolver = m_factory.GetContextResolver();


            PropDefinition pDef;
            // Replaced before each property, so every definition gets its own attribute array;
            // nothing is added to the list, so each array is empty.
            List<Attribute> attributes = new List<Attribute>();
            
            // Definicion de la propiedad ResolversTrigger
            pDef = new PropDefinition("ResolversTrigger", "System.Boolean");

            pDef.DisplayName = "ResolversTrigger";
            pDef.Description = "ResolversTrigger";
            pDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // Set as the string "false", not as a boolean.
            pDef.ShouldSerializeType = "false";
            pDef.Category = "\\FlowElement";

            attributes = new List<Attribute>();
            pDef.Resolvers.SetResolvers("Activity", "ResolversTrigger", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

            // Definicion de la propiedad PWFTaskName
            pDef = new PropDefinition("PWFTaskName", "System.String");

            pDef.DisplayName = "Name";
            pDef.Description = "Name";
            pDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\FlowNode";
            // This empty-string default agrees with the value ActivityPWFTaskNameResolver returns
            // from GetDefaultValue, so a change to one should be made to both.
            pDef.DefaultValue = "";

            attributes = new List<Attribute>();
            pDef.Resolvers.SetResolvers("Activity", "PWFTaskName", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

            // Definicion de la propiedad PWFTaskDsc
            pDef = new PropDefinition("PWFTaskDsc", "System.String");

            pDef.DisplayName = "Description";
            pDef.Description = "Description";
            pDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\FlowNode";
            pDef.DefaultValue = "";

            attributes = new List<Attribute>();
            pDef.Resolvers.SetResolvers("Activity", "PWFTaskDsc", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

        }
        #endregion
    }
    #endregion
}
