using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Helpers
{
    /// <summary>
    /// Implementación de <see cref="KBModelObjects"/> que utiliza un <see cref="KBModel"/>
    /// como origen.
    /// </summary>
    /// <remarks>
    /// Posibilita que un <see cref="KBModel"/> actue como un <see cref="IKBModelObjects"/>, de forma virtual,
    /// y con la distancia crear estructuras más complejas.
    /// </remarks>
    public abstract class KBVirtualModelObjects : IEnumerable<KBObject>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseModel">Objeto origen.</param>
        protected KBVirtualModelObjects(KBModel baseModel)
        {
        }

        /// <summary>
        /// Constructor para utilizar al clonar.
        /// </summary>
        /// <param name="fromModel">Objeto origen.</param>
        protected KBVirtualModelObjects(KBVirtualModelObjects fromModel)
        {
        }

        /// <summary>
        /// Referencia al objeto base.
        /// </summary>
        protected IKBModelObjects Base
        {
            // Returns null, so a subclass that reads Base to delegate calls must override the
            // member that uses it.
            get { return null; }
        }

        /// <summary>
        /// Devuelve un elemento por su clave
        /// </summary>
        /// <param name="key">Clave del elemento</param>
        /// <returns>El elemento de conocimiento</returns>
        public virtual KBObject Get(EntityKey key)
        {
            return null;
        }

        /// <summary>
        /// Devuelve un elemento por su tipo y nombre. El nombre se compara de forma full, según el tipo y namespace del objeto.
        /// </summary>
        /// <param name="type">Tipo del elemento</param>
        /// <param name="name">Nombre del elemento</param>
        /// <returns>El elemento de conocimiento</returns>
        public virtual KBObject Get(Guid type, QualifiedName name)
        {
            return null;
        }

        /// <summary>
        /// Devuelve un elemento por su namespace y su nombre.
        /// </summary>
        /// <remarks>
        /// Antes de utilizar esta función se debe controlar que el tipo de dato ByName tenga la entidad KBSystem.ByName
        /// puesto que en caso de no tenerla puede traer resultados incorrectos
        /// </remarks>
        /// <param name="namespace">Namespace del elemento</param>
        /// <param name="name">Nombre del elemento</param>
        /// <returns></returns>
        public virtual KBObject Get(string @namespace, QualifiedName name)
        {
            return null;
        }

        /// <summary>
        /// Devuelve un elemento por su guid.
        /// </summary>
        /// <param name="guid">Guid del elemento</param>
        /// <returns>El elemento de conocimiento</returns>
        public virtual KBObject Get(Guid guid)
        {
            return null;
        }

        /// <summary>
        /// Devuelve todos los elementos
        /// </summary>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetAll()
        {
            // The base members return null or false, which means "not found" or "nothing"; callers
            // must test for null, because iterating a null sequence throws.
            return null;
        }

        /// <summary>
        /// Devuelve todos los elementos de un tipo
        /// </summary>
        /// <param name="type">Tipo de elemento</param>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetAll(Guid type)
        {
            return null;
        }

        /// <summary>
        /// Calcula el elemento que resuelve un nombre en un namespace, buscando namespaces en
        /// orden creciente de distancia al namespace inicial. De esa forma, si existe más de un elemento
        /// que resuelve ese nombre es posible quedarse con el más cercano en namespaces.
        /// </summary>
        /// <param name="fromModule">Módulo en el que está el nombre.</param>
        /// <param name="type">Tipo del elemento</param>
        /// <param name="name">Nombre del elemento.</param>
        /// <param name="result">Resultado de la resolución de nombres.</param>
        /// <returns><c>true</c> si se encuentra algún elemento que resuelva el
        /// nombre. Si hay más de un elemento, el elegido será el más cercano en namespaces.</returns>
        public virtual bool ResolveName(Module fromModule, Guid? type, string name, out ResolveResult result)
        {
            // The out value is set to null before returning false, as C# requires every out
            // parameter to be assigned before the method returns.
            result = null;
            return false;
        }

        /// <summary>
        /// Calcula el elemento que resuelve un nombre en un namespace, buscando namespaces en
        /// orden creciente de distancia al namespace inicial. De esa forma, si existe más de un elemento
        /// que resuelve ese nombre es posible quedarse con el más cercano en namespaces.
        /// </summary>
        /// <param name="fromModule">Módulo en el que está el nombre.</param>
        /// <param name="types">Tipos de los elementos</param>
        /// <param name="name">Nombre del elemento.</param>
        /// <param name="result">Resultado de la resolución de nombres. Atributo de salida.</param>
        /// <returns><c>true</c> si se encuentra algún elemento que resuelva el
        /// nombre. Si hay más de un elemento en el mismo namespace,
        /// se elige el primero que encuentra y se devuelve como un error en la colección
        /// de errores de resolución de nombres.
        /// </returns>
        public virtual bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveResult result)
        {
            result = null;
            return false;
        }

        /// <summary>
        /// Calcula el elemento que resuelve un nombre en un namespace, buscando namespaces en
        /// orden creciente de distancia al namespace inicial. De esa forma, si existe más de un elemento
        /// que resuelve ese nombre es posible quedarse con el más cercano en namespaces.
        /// </summary>
        /// <param name="fromModule">Módulo en el que está el nombre.</param>
        /// <param name="type">Tipo del elemento</param>
        /// <param name="name">Nombre del elemento.</param>
        /// <param name="result">Resultado de la resolución de nombres.</param>
        /// <returns><c>true</c> si se encuentra algún elemento que resuelva el
        /// nombre. Si hay más de un elemento, el elegido será el más cercano en namespaces.</returns>
        public virtual bool ResolveName(Module fromModule, Guid? type, string name, out ResolveKeyResult result)
        {
            result = null;
            return false;
        }

        /// <summary>
        /// Calcula el elemento que resuelve un nombre en un namespace, buscando namespaces en
        /// orden creciente de distancia al namespace inicial. De esa forma, si existe más de un elemento
        /// que resuelve ese nombre es posible quedarse con el más cercano en namespaces.
        /// </summary>
        /// <param name="fromModule">Módulo en el que está el nombre.</param>
        /// <param name="types">Tipos de los elementos</param>
        /// <param name="name">Nombre del elemento.</param>
        /// <param name="result">Resultado de la resolución de nombres.</param>
        /// <returns><c>true</c> si se encuentra algún elemento que resuelva el
        /// nombre. Si hay más de un elemento en el mismo namespace,
        /// se elige el primero que encuentra y se devuelve como un error en la colección
        /// de errores de resolución de nombres.
        /// </returns>
        public virtual bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveKeyResult result)
        {
            result = null;
            return false;
        }

        /// <summary>
        /// Devuelve las claves de elementos con un nombre y un namespace determinados.
        /// </summary>
        /// <remarks>
        /// Antes de utilizar esta función se debe controlar que el tipo de dato ByName tenga la entidad KBSystem.ByName
        /// puesto que en caso de usarla sin controlar puede traer resultados incorrectos
        /// </remarks>
        /// <param name="namespace">Namespace de los elementos.</param>
        /// <param name="type">Tipo del elemento</param>
        /// <param name="name">Nombre.</param>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetByName(string @namespace, Guid? type, string name)
        {
            return null;
        }

        /// <summary>
        /// Devuelve los elementos que contienen una parte de su nombre.
        /// </summary>
        /// <remarks>
        /// Antes de utilizar esta función se debe controlar que el tipo de dato ByName tenga la entidad KBSystem.ByName
        /// puesto que en caso de no tenerla puede traer resultados incorrectos
        /// </remarks>
        /// <param name="type">Tipo de elemento</param>
        /// <param name="partialName">Parte del nombre</param>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetByPartialName(Guid type, string partialName)
        {
            return null;
        }

        /// <summary>
        /// Devuelve los elementos de todos los módulos solicitados que contienen una parte de su nombre.
        /// </summary>
        /// <remarks>
        /// Antes de utilizar esta función se debe controlar que el tipo de dato ByName tenga la entidad KBSystem.ByName
        /// puesto que en caso de no tenerla puede traer resultados incorrectos
        /// </remarks>
        /// <param name="namespaces"></param>
        /// <param name="partialName"></param>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetByPartialName(IEnumerable<string> namespaces, string partialName)
        {
            return null;
        }

        /// <summary>
        /// Devuelve los elementos que contiene una propiedad con un valor.
        /// </summary>
        /// <param name="propName">Nombre de la propiedad.</param>
        /// <param name="propValue">Valor de la propiedad.</param>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetByPropertyValue(string propName, object propValue)
        {
            return null;
        }

        /// <summary>
        /// Devuelve los elementos de un tipo con determinadas claves.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="keysType"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys)
        {
            return null;
        }

        /// <summary>
        /// Determina si existe un elemento.
        /// </summary>
        /// <param name="type">Tipo del elemento.</param>
        /// <param name="id">Id del elemento.</param>
        /// <returns></returns>
        public virtual bool Exists(Guid type, int id)
        {
            // Both Exists overloads return false for any type, id or name until a subclass
            // overrides them.
            return false;
        }

        /// <summary>
        /// Determina si existe un elemento.
        /// </summary>
        /// <param name="type">Tipo del elemento.</param>
        /// <param name="name">Nombre del elemento.</param>
        /// <returns></returns>
        public virtual bool Exists(Guid type, QualifiedName name)
        {
            return false;
        }

        /// <summary>
        /// Devuelve la clave de un elemento a partir de su nombre (tipo + nombre).
        /// </summary>
        /// <param name="type"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual EntityKey GetKey(Guid type, QualifiedName name)
        {
            return null;
        }

        /// <summary>
        /// Devuelve la clave de un elemento a partir del namespace y el nombre.
        /// </summary>
        /// <remarks>
        /// Antes de utilizar esta función se debe controlar que el tipo de dato ByName tenga la entidad KBSystem.ByName
        /// puesto que en caso de no tenerla puede traer resultados incorrectos
        /// </remarks>
        /// <param name="namespace"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual EntityKey GetKey(string @namespace, QualifiedName name)
        {
            return null;
        }

        /// <summary>
        /// Devuelve la clave de un elemento a partir del guid
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public virtual EntityKey GetKey(Guid guid)
        {
            return null;
        }

        /// <summary>
        /// Devuelve el elemento siguiente a la clave indicada
        /// </summary>
        /// <param name="fromKey"></param>
        /// <returns>Nulo si no hay elemento siguiente</returns>
        public virtual EntityKey GetNextKey(EntityKey fromKey)
        {
            // Null means no following key, so a loop that walks keys with GetNextKey stops at once
            // on this base.
            return null;
        }

        /// <summary>
        /// Devuelve la clave del elemento compuesto del subelemento <paramref name="key"/>.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual EntityKey GetCompoundKey(EntityKey key)
        {
            return null;
        }

        /// <summary>
        /// Devuelve la clave del objeto raíz del subelemento <paramref name="key"/>.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="ofType"></param>
        /// <returns></returns>
        public virtual EntityKey GetRootCompoundKey(EntityKey key, Guid ofType)
        {
            return null;
        }

        /// <summary>
        /// Devuelve la clave de un elemento a partir de su nombre simple.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual KBObjectNameKey GetName(EntityKey key)
        {
            return null;
        }

        /// <summary>
        /// Devuelve el GUID asociado a un EntityKey. Es mucho más eficiente que KBObject.GetGuid(key).
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual Guid GetGuid(EntityKey key)
        {
            // The all-zero Guid is returned for every key, so it cannot serve to tell one key from
            // another.
            return new Guid();
        }

        /// <summary>
        /// Devuelve todas las claves de elementos
        /// </summary>
        /// <returns>Todas las claves</returns>
        public virtual IEnumerable<EntityKey> GetKeys()
        {
            return null;
        }

        /// <summary>
        /// Devuelve las claves de algún tipo determinado
        /// </summary>
        /// <param name="type">Tipo del elemento</param>
        /// <returns>Claves del tipo determinado</returns>
        public virtual IEnumerable<EntityKey> GetKeys(Guid type)
        {
            return null;
        }

        /// <summary>
        /// Devuelve las claves de elementos de un namespace y un nombre determinados.
        /// </summary>
        /// <remarks>
        /// Antes de utilizar esta función se debe controlar que el tipo de dato ByName tenga la entidad KBSystem.ByName
        /// puesto que en caso de no tenerla puede traer resultados incorrectos
        /// </remarks>    
        /// <param name="namespace">Namespace de los elementos.</param>
        /// <param name="type">Tipo del elemento.</param>
        /// <param name="name">Nombre.</param>
        public virtual IEnumerable<EntityKey> GetKeysByName(string @namespace, Guid? type, string name)
        {
            return null;
        }

        /// <summary>
        /// Devuelve las claves de elementos creadas o modificadas a partir de un cierto momento
        /// </summary>
        /// <param name="fromTimestamp">Timestamp a partir del cual encontrar elementos</param>
        /// <returns></returns>
        public virtual IEnumerable<EntityKey> GetKeys(DateTime fromTimestamp)
        {
            return null;
        }

        /// <summary>
        /// Devuelve las claves de elementos creadas o modificadas a partir de un cierto momento en un
        /// número máximo de hasta <paramref name="count"/> elementos
        /// </summary>
        /// <param name="fromTimestamp">Timestamp a partir del cual encontrar elementos</param>
        /// <param name="count">Número máximo de elementos para devolver</param>
        public virtual IEnumerable<EntityKey> GetKeys(DateTime fromTimestamp, int count)
        {
            // The count limit is the maximum number of keys returned; the base returns null
            // whatever the count, even zero or negative.
            return null;
        }

        /// <summary>
        /// Devuelve las claves de elementos modificadas a partir de un cierto momento ordenadas
        /// de más reciente a menos reciente
        /// </summary>
        /// <param name="fromTimestamp">Timestamp a partir del cual encontrar elementos</param>
        public virtual IEnumerable<EntityKey> GetKeysDescending(DateTime fromTimestamp)
        {
            return null;
        }

        /// <summary>
        /// Devuelve las claves de elementos modificadas a partir de un cierto momento ordenadas
        /// de más reciente a menos reciente en un número máximo de hasta <paramref name="count"/> elementos
        /// </summary>
        /// <param name="fromTimestamp">Timestamp a partir del cual encontrar elementos</param>
        /// <param name="count">Número máximo de elementos para devolver</param>
        public virtual IEnumerable<EntityKey> GetKeysDescending(DateTime fromTimestamp, int count)
        {
            // The descending overloads, like the ascending ones, give null here, so callers get no
            // keys in either order.
            return null;
        }

        /// <summary>
        /// Devuelve la clave del padre dentro del arbol jerárquico.
        /// </summary>
        /// <param name="childKey"></param>
        /// <returns></returns>
        public virtual EntityKey GetParentKey(EntityKey childKey)
        {
            return null;
        }

        /// <summary>
        /// Devuelve los hijos de un elemento en el arbol jerárquico.
        /// </summary>
        /// <param name="parent"></param>
        public virtual IEnumerable<KBObject> GetChildren(IKBObject parent)
        {
            return null;
        }

        /// <summary>
        /// Devuelve los hijos, de un tipo determinado, de un elemento en el arbol jerárquico.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetChildren(IKBObject parent, Guid type)
        {
            return null;
        }

        /// <summary>
        /// Devuelve todos los hijos, al menos uno de un tipo determinado, de un elemento en el arbol jerárquico (hijos de los hijos, etc).
        /// </summary>
        /// <param name="parent">Padre</param>
        /// <param name="stopOnObjectsOfParentType">Si es false, continuará buscando sobre los hijos del mismo tipo del padre, hasta encontrar uno de tipo no padre</param>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetAllChildren(IKBObject parent, bool stopOnObjectsOfParentType)
        {
            return null;
        }

        /// <summary>
        /// Devuelve todos los hijos, al menos uno de un tipo determinado, de un elemento en el arbol jerárquico (hijos de los hijos, etc).
        /// </summary>
        /// <param name="parent">Padre</param>
        /// <param name="hierarchyKind">Controla la forma en la que se calculan estos objetos</param>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetAllChildren(IKBObject parent, HierarchyKind hierarchyKind)
        {
            return null;
        }

        /// <summary>
        /// Indica si el objeto tiene objetos hijos.
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public virtual bool HasChildren(IKBObject parent)
        {
            // Both HasChildren overloads answer false, which agrees with GetChildren giving no
            // children.
            return false;
        }

        /// <summary>
        /// Indica si el objeto tiene un hijo de tipo determinado.
        /// </summary>
        public virtual bool HasChildren(IKBObject parent, Guid type)
        {
            return false;
        }

        /// <summary>
        /// Devuelve una versión específica de la entidad
        /// </summary>
        /// <param name="key"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public virtual KBObject GetVersion(EntityKey key, int version)
        {
            return null;
        }

        /// <summary>
        /// Devuelve una versión específica de la entidad
        /// </summary>
        /// <param name="key"></param>
        /// <param name="timestamp"></param>
        /// <param name="evenIfDeleted"></param>
        /// <returns></returns>
        public virtual KBObject GetVersion(EntityKey key, DateTime timestamp, bool evenIfDeleted)
        {
            return null;
        }

        /// <summary>
        /// Devuelve las diferentes versiones de una entidad.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual IEnumerable<KBObject> GetVersions(EntityKey key)
        {
            return null;
        }

        /// <summary>
        /// Devuelve las diferentes versiones de una entidad comenzando desde la piece
        /// con versionStamp mayor.
        /// </summary>
        /// <param name="key"></param>
        public virtual IEnumerable<KBObject> GetVersionsDesc(EntityKey key)
        {
            return null;
        }

        /// <summary>
        /// Devuelve un elemento por su clave
        /// </summary>
        /// <param name="type">Tipo de elemento</param>
        /// <param name="id">Clave del elemento</param>
        /// <returns>Entidad solicitada, nula si no existe</returns>
        public virtual Entity GetEntity(Guid type, int id)
        {
            return null;
        }
        
        /// <summary>
        /// Devuelve un elemento por su Guid
        /// </summary>
        /// <param name="guid">Guid del elemento</param>
        /// <returns>Entidad solicitada, nula si no existe</returns>
        public virtual Entity GetEntity(Guid guid)
        {
            return null;
        }

        /// <summary>
        /// Devuelve un elemento por su tipo y nombre.
        /// </summary>
        /// <param name="type">Tipo del elemento</param>
        /// <param name="name">Nombre del elemento</param>
        /// <returns>Entidades solicitadas</returns>
        public virtual IEnumerable<Entity> GetEntities(Guid type, String name)
        {
            return null;
        }

        /// <summary>
        /// Devuelve las entidades que contienen una parte de su nombre.
        /// </summary>
        /// <param name="type">Tipo de elemento</param>
        /// <param name="partialName">Parte del nombre</param>
        /// <returns>Colección de entidades, vacía si no hay ninguna que cumpla con la condición</returns>
        public virtual IEnumerable<Entity> GetEntitiesByPartialName(Guid type, String partialName)
        {
            return null;
        }

        /// <summary>
        /// Devuelve todas las entidades que se encuentran definidas en la base de datos
        /// </summary>
        /// <param name="type">Tipo de definición de las entidades</param>
        /// <returns>Todas las entidades</returns>
        public virtual IEnumerable<Entity> GetAllEntities(Guid type)
        {
            return null;
        }

        /// <summary>
        /// Sets value to default(T), for example 0 for int or null for a reference type, and
        /// returns false so callers know no property value was read.
        /// </summary>
        public virtual bool GetPropertyValue<T>(EntityKey key, string propName, out T value)
        {
            value = default(T);
            return false;
        }

        /// <summary>
        /// Returns null, so a foreach over this instance throws a NullReferenceException unless a
        /// subclass overrides it.
        /// </summary>
        public virtual IEnumerator<KBObject> GetEnumerator()
        {
            return null;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator goes through the generic one, so an override of the
            // virtual GetEnumerator also covers non-generic enumeration.
            IEnumerable<KBObject> en = this;
            return en.GetEnumerator();
        }
    }
}
