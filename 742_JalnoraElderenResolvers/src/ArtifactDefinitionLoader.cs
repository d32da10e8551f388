using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    #region Artifact    
    /// <summary>
    /// Permite cargar la definición de propiedades de Artifact.
    /// </summary>
    public sealed class ArtifactDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Built once and shared by every Accept call.
        /// </summary>
        static IResolverFactory_v2 m_factory = new ArtifactPropertyResolverFactory();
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
            
            // Definicion de la propiedad PWFArtifactName
            pDef = new PropDefinition("PWFArtifactName", "System.String");

            pDef.DisplayName = "Name";
            pDef.Description = "Name";
            pDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\Artifact";

            attributes = new List<Attribute>();
            // The key "PWFArtifactName" must match the factory's registration for the resolver to
            // attach.
            pDef.Resolvers.SetResolvers("Artifact", "PWFArtifactName", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

        }
        #endregion
    }
    #endregion
}
