using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Helpers
{
    /// <summary>
    /// Implementación de un <see cref="IKBModels"/> que utiliza un <see cref="KnowledgeBase"/>
    /// como origen.
    /// </summary>
    /// <remarks>
    /// Posibilita que un <see cref="KnowledgeBase"/> actue como un <see cref="IKBModels"/>, de forma virtual,
    /// y con la distancia crear estructuras más complejas.
    /// </remarks>
    public abstract class KBVirtualModels : IEnumerable<KBModel>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseKB"></param>
        protected KBVirtualModels(KnowledgeBase baseKB)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="fromKB"></param>
        protected KBVirtualModels(KBVirtualModels fromKB)
        {
        }

        /// <summary>
        /// Referencia al objeto base.
        /// </summary>
        protected IKBModels Base
        {
            // Returns null; a subclass that reaches the source knowledge base through Base must
            // override the members it delegates.
            get { return null; }
        }

        /// <summary>
        /// Devuelve un <see cref="KBModel"/> por su clave
        /// </summary>
        /// <param name="key">Clave del modelo</param>
        /// <returns>El modelo solicitado</returns>
        public virtual KBModel Get(EntityKey key)
        {
            // The Get overloads return null, meaning the model was not found, for any key, guid or
            // name.
            return null;
        }

        /// <summary>
        /// Devuelve un <see cref="KBModel"/> por su Guid
        /// </summary>
        /// <param name="modelGuid">Guid del modelo</param>
        /// <returns>El modelo solicitado</returns>
        public virtual KBModel Get(Guid modelGuid)
        {
            return null;
        }

        /// <summary>
        /// Devuelve un <see cref="KBModel"/> por su nombre
        /// </summary>
        /// <param name="name">Nombre del modelo</param>
        /// <returns>El modelo solicitado</returns>
        public virtual KBModel Get(string name)
        {
            return null;
        }

        /// <summary>
        /// Devuelve todos los modelos de una base de conocimiento
        /// </summary>
        /// <returns>Todos los modelos de la base de conocimiento</returns>
        public virtual IEnumerable<KBModel> GetAll()
        {
            // Returns null, not an empty list, so callers must check for null before iterating the
            // models.
            return null;
        }

        /// <summary>
        /// Devuelve todos los hijos inmediatos de un modelo
        /// </summary>
        /// <param name="modelId">Modelo del cual obtener los hijos</param>
        /// <returns>Hijos del modelo</returns>
        public virtual IEnumerable<KBModel> GetChildren(int modelId)
        {
            return null;
        }

        /// <summary>
        /// Returns null, so enumerating this instance with foreach throws unless a subclass
        /// overrides it.
        /// </summary>
        public virtual IEnumerator<KBModel> GetEnumerator()
        {
            return null;
        }

        /// <summary>
        /// Devuelve una versión específica de un modelo (dada su versión)
        /// </summary>
        /// <param name="key">Modelo cuya versión se quiere obtener</param>
        /// <param name="versionId">Id de versión</param>
        /// <returns>Modelo con determinada versión</returns>
        public virtual KBModel GetVersion(EntityKey key, int versionId)
        {
            return null;
        }

        /// <summary>
        /// Devuelve una versión específica de un modelo (dada una fecha)
        /// </summary>
        /// <param name="key">Modelo cuya versión se quiere obtener</param>
        /// <param name="timestamp">Fecha en la cual se desea obtener la versión</param>
        /// <returns>Modelo con determinada versión</returns>
        public virtual KBModel GetVersion(EntityKey key, DateTime timestamp)
        {
            return null;
        }

        /// <summary>
        /// Devuelve una versión específica del modelo designado (dada su versión)
        /// </summary>
        /// <param name="designModel">Modelo designado</param>
        /// <param name="modelKey">Modelo cuya versión se quiere obtener</param>
        /// <param name="versionId">Id de versión</param>
        /// <returns>Modelo con determinada versión</returns>
        public virtual KBModel GetVersion(KBModel designModel, EntityKey modelKey, int versionId)
        {
            // The designated-model overloads return null just as the plain GetVersion overloads
            // do.
            return null;
        }

        /// <summary>
        /// Devuelve una versión específica del modelo designado (dada su fecha)
        /// </summary>
        /// <param name="designModel">Modelo designado</param>
        /// <param name="modelKey">Modelo cuya versión se quiere obtener</param>
        /// <param name="timestamp">Fecha en la cual se desea obtener la versión</param>
        /// <returns>Modelo con determinada versión</returns>
        public virtual KBModel GetVersion(KBModel designModel, EntityKey modelKey, DateTime timestamp)
        {
            return null;
        }

        /// <summary>
        /// Devuelve las diferentes versiones de un modelo comenzando desde la piece
        /// de menor version stamp. Cada objeto devuelto será un modelo,
        /// de versiones crecientes.
        /// </summary>
        /// <param name="modelId">Modelo</param>
        /// <returns>Modelo con las diferentes versiones de los elementos</returns>
        public virtual IEnumerable<KBModel> GetVersions(int modelId)
        {
            // GetVersions and GetVersionsDesc both return null here, whichever order they
            // describe.
            return null;
        }

        /// <summary>
        /// Devuelve las diferentes versiones de un modelo comenzando desde la piece
        /// con versionStamp mayor. Cada objeto devuelto será un modelo,
        /// de versiones decrecientes.
        /// </summary>
        /// <param name="modelId">Modelo</param>
        public virtual IEnumerable<KBModel> GetVersionsDesc(int modelId)
        {
            return null;
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            // Routing through the generic enumerator means one override of GetEnumerator serves
            // both enumeration interfaces.
            IEnumerable<KBModel> en = this;
            return en.GetEnumerator();
        }
    }
}
