using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    #region AppWFProperties    
    /// <summary>
    /// Permite cargar la definición de propiedades de AppWFProperties.
    /// </summary>
    public sealed class AppWFPropertiesDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Built once and shared by every Accept call.
        /// </summary>
        static IResolverFactory_v2 m_factory = new AppWFPropertiesPropertyResolverFactory();
        /// <summary>
        /// Always null, so no parent resolver is used.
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


            // Only one property is defined here.
            PropDefinition pDef;
            List<Attribute> attributes = new List<Attribute>();
            
            // Definicion de la propiedad PWFCallable
            pDef = new PropDefinition("PWFCallable", "System.String");

            pDef.DisplayName = "Callable from workflow";
            pDef.Description = "Callable from workflow";
            pDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\Application Workflow Properties";

            attributes = new List<Attribute>();
            // "AppWFProperties" and "PWFCallable" must match the factory key for the resolver to
            // attach.
            pDef.Resolvers.SetResolvers("AppWFProperties", "PWFCallable", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

        }
        #endregion
    }
    #endregion
}
