using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Helpers
{
    /// <summary>
    /// Esta clase conforma un facad que trata de facilitar el uso de los elementos de
    /// export de objetos KB.
    /// 
    /// El uso recomendado es:
    /// 
    /// using (var source = new KBSerializableModelObjects(Properties.Resources.DefaultKB))
    /// using (var export = new KBExportModelObjects())
    /// {
    ///     Module md = new Module(source);
    ///     export.Copy(md, false);
    ///     WriteExportModelToAxpx(export);
    ///}
    /// </summary>
    public sealed class KBMemoryExportModelObjects : KBExportModelObjects, IKBModelObjectsConfiguration, IKBModelObjectsCacheConfiguration
    {
        /// <summary>
        /// The four tables are static, so one instance of this helper shares them with every other
        /// instance in the process, and entries added by one import stay visible to the next.
        /// </summary>
        private static class WellKnownContainer
        {
            public static Dictionary<Guid, int> RelationCount = new Dictionary<Guid, int>();
            public static Dictionary<Guid, int> ModelCount = new Dictionary<Guid, int>();
            /// <summary>
            /// EntityGuid and GuidEntity map in opposite directions between the same keys and
            /// guids; an entry added to one needs its reverse in the other or lookups by guid and
            /// by key disagree.
            /// </summary>
            public static Dictionary<EntityKey, Guid> EntityGuid = new Dictionary<EntityKey, Guid>();
            public static BaseDictionary<Guid, EntityKey> GuidEntity = new BaseDictionary<Guid, EntityKey>();
        }

        /// <summary>
        /// Returns null instead of a copy, so a caller that clones through this interface gets no
        /// object source back and must check for null.
        /// </summary>
        IKBModelObjects IKBModelObjectsConfiguration.Clone(KBModel factoryModel)
        {
            return null;
        }

        /// <summary>
        /// The factory setters and reset are empty, so configuring this instance through
        /// IKBModelObjectsConfiguration has no effect.
        /// </summary>
        void IKBModelObjectsConfiguration.SetObjectFactoryModel(KBModel model)
        {
        }

        void IKBModelObjectsConfiguration.SetObjectFactoryGuid(Guid guid)
        {
        }

        void IKBModelObjectsConfiguration.ResetObjectFactoryModel()
        {
        }

        /// <summary>
        /// Always returns null whatever service or items are given.
        /// </summary>
        private static IKnowledgeManagerImport GetIEntityImport(IKnowledgeManagerImport importService, IEnumerable<IExportItem> items)
        {
            return null;
        }

        /// <summary>
        /// The cache members are empty, so resetting, removing or invalidating an object leaves the
        /// static tables untouched.
        /// </summary>
        void IKBModelObjectsCacheConfiguration.ResetCaches()
        {
        }

        void IKBModelObjectsCacheConfiguration.RemoveFromCaches(KBObject obj)
        {
        }

        void IKBModelObjectsCacheConfiguration.Invalidate(KBObject obj)
        {
        }

        /// <summary>
        /// Devuelve si se debe considerar un elemento como conocido por Genexus.
        /// El item es desconocido si esta fuera del patrón de los guid conocidos pero se va a considerar como
        /// conocido si es de un tipo anterior a la versión del export
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override bool ConsiderAsKnownItem(IExportItem item)
        {
            // Every export item is treated as known, so no item is ever set aside as unknown,
            // whatever its guid or type.
            return true;
        }

        private void AddInWellKnownMemory(IExportItem item, KBObject obj)
        {
        }

        private void AddRelationToWellKnownMemory(Entity e)
        {
        }

        private void AddEntityToWellKnownMemory(Entity e)
        {
        }

        /// <summary>
        /// Returns null for any item, so callers get no key back for an exported item.
        /// </summary>
        protected override EntityKey ReturnKeyFrom(IExportItem item)
        {
            return null;
        }

        /// <summary>
        /// Libera los recursos no manejados que utiliza el objeto y libera, de forma opcional, los recursos
        /// administrados.
        /// </summary>
        /// <param name="isDisposing">
        /// true para liberar recursos administrados y no administrados; false para liberar solo recursos no administrados.
        /// </param>
        protected override void Dispose(bool isDisposing)
        {
        }

        /// <summary>
        /// Devuelve la clave del elemento compuesto del subelemento <paramref name="key"/>.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public override EntityKey GetCompoundKey(EntityKey key)
        {
            // Returns null, meaning no compound parent, for every key, including keys stored
            // through SaveComposition.
            return null;
        }

        /// <summary>
        /// Devuelve la clave del objeto raíz del subelemento <paramref name="key"/>.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="ofType"></param>
        /// <returns></returns>
        public override EntityKey GetRootCompoundKey(EntityKey key, Guid ofType)
        {
            // Returns null for every key and type, so callers always see no root compound.
            return null;
        }

        /// <summary>
        /// Devuelve las claves de elementos de un tipo.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public override IEnumerable<EntityKey> GetKeys(Guid type)
        {
            // Returns null, not an empty sequence, so a foreach over the result throws a
            // NullReferenceException.
            return null;
        }

        /// <summary>
        /// Guarda una relación entre una entidad compuesta y un subelemento.
        /// </summary>
        /// <param name="compound"></param>
        /// <param name="component"></param>
        public void SaveComposition(Entity compound, Entity component)
        {
        }

        /// <summary>
        /// Devuelve los elementos de un tipo con determinadas claves.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="keysType"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        public override IEnumerable<KBObject> GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys)
        {
            // Returns null, not the lazy GetByCompositionEnumerate sequence, so callers must check
            // for null before iterating.
            return null;
        }

        /// <summary>
        /// Being an iterator, this body runs only when enumerated, and it always yields nothing.
        /// </summary>
        IEnumerable<KBObject> GetByCompositionEnumerate(Guid type, Guid keysType, IEnumerable<int> keys)
        {
            yield break;
        }

        /// <summary>
        /// Devuelve el GUID asociado a un EntityKey. Es mucho más eficiente que KBObject.GetGuid(key).
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public override Guid GetGuid(EntityKey key)
        {
            // Returns the all-zero Guid for every key, which callers cannot tell apart from an
            // unknown key.
            return new Guid();
        }

    }
}
