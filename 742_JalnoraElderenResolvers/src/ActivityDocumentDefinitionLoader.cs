/*
 * Fills a property definition collection for ActivityDocument. Accept sets the context resolver
 * from the shared static factory, then adds nine definitions in a fixed order. The first is a
 * document reference typed as KBObjectReference; the other eight are booleans that form
 * enabled/required pairs for create, read, update and delete. Every definition follows the same
 * steps: construct it with a name and type name, set display text, converter and category, bind
 * resolvers under "ActivityDocument" plus the property name, then attach an empty attribute array
 * and add it. Only the read-enabled flag gets a default here.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
    #region ActivityDocument    
    /// <summary>
    /// Permite cargar la definición de propiedades de ActivityDocument.
    /// </summary>
    public sealed class ActivityDocumentDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// One factory per type, shared by every instance. Its constructor registers resolvers
        /// under exactly the nine property names bound below, so renaming a property here needs the
        /// same change there.
        /// </summary>
        static IResolverFactory_v2 m_factory = new ActivityDocumentPropertyResolverFactory();
        /// <summary>
        /// Left null, so no definition below is bound to a parent resolver.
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


            // Reused for all nine definitions. The variable is reassigned before each one is
            // configured, and by then each earlier object is already in the collection.
            PropDefinition pDef;
            List<Attribute> attributes = new List<Attribute>();
            
            // Definicion de la propiedad PWFDocRef
            pDef = new PropDefinition("PWFDocRef", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");

            pDef.DisplayName = "Document";
            pDef.Description = "Document";
            // Empty for the reference property, while each boolean definition below names
            // BooleanConverter explicitly.
            pDef.ConverterTypeName = "";
            // All nine definitions share this category string, so a change to it has to be
            // repeated in each block.
            pDef.Category = "\\ActivityDocument";

            attributes = new List<Attribute>();
            // Binds by entity and property name; ActivityDocumentPWFDocRefResolver, registered
            // under this name, reports no dependencies.
            pDef.Resolvers.SetResolvers("ActivityDocument", "PWFDocRef", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

            // Definicion de la propiedad PWFDocCreateEnabled
            pDef = new PropDefinition("PWFDocCreateEnabled", "System.Boolean");

            // Display text and description are identical for each boolean, pairing an operation
            // with "enabled" or "required".
            pDef.DisplayName = "Create enabled";
            pDef.Description = "Create enabled";
            // Full assembly-qualified name of BooleanConverter, given as a string so the type is
            // resolved by name rather than referenced directly.
            pDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\ActivityDocument";

            attributes = new List<Attribute>();
            pDef.Resolvers.SetResolvers("ActivityDocument", "PWFDocCreateEnabled", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

            // Definicion de la propiedad PWFDocCreateRequired
            pDef = new PropDefinition("PWFDocCreateRequired", "System.Boolean");

            // Each required flag follows its enabled flag, so the collection holds create, read,
            // update and delete as adjacent pairs.
            pDef.DisplayName = "Create required";
            pDef.Description = "Create required";
            pDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\ActivityDocument";

            attributes = new List<Attribute>();
            pDef.Resolvers.SetResolvers("ActivityDocument", "PWFDocCreateRequired", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

            // Definicion de la propiedad PWFDocReadEnabled
            pDef = new PropDefinition("PWFDocReadEnabled", "System.Boolean");

            pDef.DisplayName = "Read enabled";
            pDef.Description = "Read enabled";
            pDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\ActivityDocument";
            // Boxed boolean true, the same value ActivityDocumentPWFDocReadEnabledResolver gives
            // from GetDefaultValue. The other seven booleans set no DefaultValue here, so a change
            // to this default should be made in both places.
            pDef.DefaultValue = true;

            attributes = new List<Attribute>();
            pDef.Resolvers.SetResolvers("ActivityDocument", "PWFDocReadEnabled", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

            // Definicion de la propiedad PWFDocReadRequired
            pDef = new PropDefinition("PWFDocReadRequired", "System.Boolean");

            pDef.DisplayName = "Read required";
            pDef.Description = "Read required";
            pDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\ActivityDocument";

            attributes = new List<Attribute>();
            pDef.Resolvers.SetResolvers("ActivityDocument", "PWFDocReadRequired", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

            // Definicion de la propiedad PWFDocUpdateEnabled
            pDef = new PropDefinition("PWFDocUpdateEnabled", "System.Boolean");

            pDef.DisplayName = "Update enabled";
            pDef.Description = "Update enabled";
            pDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\ActivityDocument";

            attributes = new List<Attribute>();
            pDef.Resolvers.SetResolvers("ActivityDocument", "PWFDocUpdateEnabled", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

            // Definicion de la propiedad PWFDocUpdateRequired
            pDef = new PropDefinition("PWFDocUpdateRequired", "System.Boolean");

            pDef.DisplayName = "Update required";
            pDef.Description = "Update required";
            pDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\ActivityDocument";

            attributes = new List<Attribute>();
            pDef.Resolvers.SetResolvers("ActivityDocument", "PWFDocUpdateRequired", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

            // Definicion de la propiedad PWFDocDeleteEnabled
            pDef = new PropDefinition("PWFDocDeleteEnabled", "System.Boolean");

            pDef.DisplayName = "Delete enabled";
            pDef.Description = "Delete enabled";
            pDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\ActivityDocument";

            attributes = new List<Attribute>();
            pDef.Resolvers.SetResolvers("ActivityDocument", "PWFDocDeleteEnabled", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

            // Definicion de la propiedad PWFDocDeleteRequired
            pDef = new PropDefinition("PWFDocDeleteRequired", "System.Boolean");

            pDef.DisplayName = "Delete required";
            pDef.Description = "Delete required";
            pDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            pDef.Category = "\\ActivityDocument";

            attributes = new List<Attribute>();
            // A property appended after this block would follow the same pattern, with its name
            // registered in the ActivityDocumentPropertyResolverFactory constructor like the nine
            // here.
            pDef.Resolvers.SetResolvers("ActivityDocument", "PWFDocDeleteRequired", m_parentResolver, m_factory, false);

            pDef.Attributes = attributes.ToArray();
            properties.Add(pDef);

        }
        #endregion
    }
    #endregion
}
