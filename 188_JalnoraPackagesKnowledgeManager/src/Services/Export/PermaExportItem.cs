/*
 * Takes a snapshot of a stored entity version for export and loads its precomputed outputs on
 * request. The constructor copies identity data from the entity. RefreshVolatileData then loads
 * three stored outputs for that version, validates the XML one, explores the second to fill the
 * identity maps and references, and binary-deserializes the third into dependencies.
 * GetExtendedMaps exposes those maps plus one map for the item itself. The Serializable classes
 * flatten identity maps and dependencies into plain property holders and convert them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Packages.KnowledgeManager;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
    public class PermaExportItem : IPermaExportItem
    {
        readonly KBModel m_Model;
        private readonly EntityVersionKey m_VersionKey;
        private readonly int m_OutputVersionId;
        private EntityOutput m_XMLOutput;
        private ExploreExportOptions m_Options;

        /// <summary>
        /// A KBObject contributes its own QualifiedName, and any other entity gets one built from
        /// its type and name. NoParts and IgnoreIdMap are fixed here and later decide which XML
        /// output is loaded and whether any maps are returned.
        /// </summary>
        public PermaExportItem(KBModel model, Entity entity, int outputVersion, ExploreExportOptions options)
        {
            m_Options = options;
            m_Model = model;
            if (entity is KBObject)
            {
                QualifiedName = (entity as KBObject).QualifiedName;
            }
            else
            {
                QualifiedName = new QualifiedName(entity.Type, entity.Name);
            }
            Guid = entity.Guid;
            VersionId = entity.VersionId;
            Key = entity.Key;
            m_VersionKey = entity.EntityVersionKey;
            m_OutputVersionId = outputVersion;
            NoParts = PermaExportManager.AvoidExportingParts(entity);
            IgnoreIdMap = PermaExportManager.IgnoreIdMap(entity);
        }

        /// <summary>
        /// Returns false, leaving Maps, References and Dependencies untouched, when any of the
        /// three outputs is missing or the XML output fails IsValidPermaExport. checkIsValidDate is
        /// passed straight to that check. The maps and dependencies are rebuilt only after both
        /// checks pass.
        /// </summary>
        public bool RefreshVolatileData(bool checkIsValidDate)
        {
            var binFormatter = new BinaryFormatter();
            // The output id used for the XML depends on NoParts, so an entity marked to skip parts
            // reads a different stored output.
            m_XMLOutput = m_Model.LoadEntityOutput(m_VersionKey, PermaExportManager.GetOutputId(PermaExportManager.OutputDataType.EntityXml, NoParts), m_OutputVersionId);
            var obj = m_Model.LoadEntityOutput(m_VersionKey, 403, m_OutputVersionId);
            var dep = m_Model.LoadEntityOutput(m_VersionKey, 402, m_OutputVersionId);
            if (m_XMLOutput == null || obj == null || dep == null)
            {
                return false;
            }

            if (!PermaExportManager.IsValidPermaExport(m_XMLOutput, checkIsValidDate))
            {
                return false;
            }

            Maps = new List<IdentityMapItem>();
            Dictionary<Guid, IObjectReferencesAndDependencies> outReferences = new Dictionary<Guid, IObjectReferencesAndDependencies>();
            // The shared options object is changed in place: Settings is created when it is
            // absent, and AvoidFilteringReferencesByIdMap is forced to true before exploring.
            if (m_Options.Settings == null)
                m_Options.Settings = new Jalnora.Architecture.Common.Services.ExportSettings();
            m_Options.Settings.SetPropertyValue("AvoidFilteringReferencesByIdMap", true);
            // Explores the stored object stream with empty item, action and name lists. This fills
            // Maps with identity entries and fills outReferences keyed by Guid.
            KnowledgeManagerService.Service.ExploreDocument(new List<IExportItem>(), m_Options,
                new List<ExportAction>(), Maps, obj.Data.GetStream(), null, new HashSet<string>(), ref outReferences);

            IObjectReferencesAndDependencies reference;
            // References is set only when exploration produced an entry for this item's Guid;
            // otherwise it keeps any earlier value.
            if (outReferences.TryGetValue(Guid, out reference))
            {
                References = reference;
            }

            // The stored dependency output holds a binary-serialized list of
            // SerializableDependency, which is converted here back to KBObjectDependency
            // instances.
            var depList = (List<SerializableDependency>)binFormatter.Deserialize(dep.Data.GetStream());
            Dependencies = depList.Select(dependency => SerializableDependency.FromSerializable(dependency)).ToList();

            return true;
        }

        bool NoParts
        {
            get;
            set;
        }

        bool IgnoreIdMap
        {
            get;
            set;
        }


        public QualifiedName QualifiedName { get; set; }
        public Guid Guid { get; set; }
        public EntityKey Key { get; set; }
        public int VersionId { get; set; }
        public EntityOutput XMLOutput
        {
            get { return m_XMLOutput; }
        }

        public List<IdentityMapItem> Maps { get; set; }
        public List<KBObjectDependency> Dependencies { get; set; }
        public IObjectReferencesAndDependencies References
        {
            get;
            set;
        }

        /// <summary>
        /// Describes this item itself as a default identity map built from its Guid, its key type
        /// and its qualified name.
        /// </summary>
        IdentityMapItem IAsAMap()
        {
            return new DefaultIdentityMap(Guid, Key.Type, QualifiedName.ToString());
        }

        /// <summary>
        /// Yields nothing when the entity ignores id maps. Otherwise it yields the explored maps
        /// followed by exactly one map for this item. Maps is assigned only by a successful
        /// RefreshVolatileData, so that call is expected to come first.
        /// </summary>
        public IEnumerable<IdentityMapItem> GetExtendedMaps()
        {
            if (IgnoreIdMap)
            {
                return Enumerable.Empty<IdentityMapItem>();
            }
            else
            {
                return Maps.Concat(Enumerable.Repeat(IAsAMap(), 1));
            }
        }
    }

    [Serializable]
    public class SerializableMap
    {
        /// <summary>
        /// Keeps only Guid, Name and Type, so any data specific to the map's subclass is not
        /// carried. FromSerializable always rebuilds a DefaultIdentityMap.
        /// </summary>
        public SerializableMap(IdentityMapItem map)
        {
            Guid = map.Guid;
            Name = map.Name;
            Type = map.Type;
        }
        public Guid Guid
        {
            get;
            set;
        }
        public Guid Type
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        internal static IdentityMapItem FromSerializable(SerializableMap map)
        {
            return new DefaultIdentityMap(map.Guid, map.Type, map.Name);
        }
    }

    [Serializable]
    public class SerializableDependantObject
    {
        public Guid Guid
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }
        public SerializableDependantObject()
        {
        }
    }

    [Serializable]
    public class SerializableDependency
    {
        /// <summary>
        /// Copies the properties into an array and each dependant object into a Guid and Name pair,
        /// so the whole dependency can be binary-serialized.
        /// </summary>
        public SerializableDependency(KBObjectDependency dependency)
        {
            Package = dependency.Package;
            Id = dependency.Id;
            Properties = dependency.Properties.ToArray();
            Type = dependency.Type;
            DependantObjects = new List<SerializableDependantObject>();
            foreach (var dep in dependency.DependantObjects)
            {
                DependantObjects.Add(new SerializableDependantObject
                {
                    Guid = dep.Guid,
                    Name = dep.Name
                });
            }
        }
        public List<SerializableDependantObject> DependantObjects
        {
            get;
            set;
        }
        public Guid Package { get; set; }
        public string Type { get; set; }
        public string Id { get; set; }

        public KeyValuePair<string, string>[] Properties { get; set; }

        /// <summary>
        /// Rebuilds a KBObjectDependency from its type, id and properties, restores the package,
        /// and re-adds the dependant objects in their stored order.
        /// </summary>
        internal static KBObjectDependency FromSerializable(SerializableDependency dependency)
        {
            var kbDependency = new KBObjectDependency(dependency.Type, dependency.Id, dependency.Properties)
            {
                Package = dependency.Package
            };
            foreach (var depObj in dependency.DependantObjects)
            {
                kbDependency.AddDependantObject(depObj.Guid, depObj.Name);
            }
            return kbDependency;
        }
    }
}
