using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram
{
    [Serializable]
    public partial class DiagramDocument : PropertiesObject, ICollection<DiagramElement>, IDeserializationCallback
    {
        /// <summary>
        /// Key names written by GetObjectData and read back by the serialization constructor;
        /// renaming one breaks reading documents saved before the change.
        /// </summary>
        private const string KEY_MAX_ID = "MaxId";
        private const string KEY_LAYERS = "DiagramLayers";
        private const string KEY_ID_INDEX = "IdIndex";
        private const string KEY_GUID_INDEX = "GuidIndex";

        /// <summary>
        /// Only read and written through Version; it is not serialized, so a deserialized document
        /// starts at 0.
        /// </summary>
        private int m_Version;
        /// <summary>
        /// Highest element id handed out or seen so far; QueryNextId pre-increments it, so the
        /// first generated id is 1 and 0 stays free to mean "no id yet".
        /// </summary>
        private int m_MaxId;
        private DiagramLayerList m_Layers;

        // the internal id index that holds all objects in the document.
        private Dictionary<int, DiagramElement> m_IdIndex;
        // the index that maps element guids to their element objects
        private Dictionary<Guid, DiagramElement> m_GuidIndex;

        // number of pending operations not to notify.
        private int m_EventsPaused = 0;
        /// <summary>
        /// When true, RegisterElement gives every newly indexed named element a name unique among
        /// elements of its type.
        /// </summary>
        private bool m_AutoAssignNames = true;

        /// <summary>
        /// Creates a diagram document.
        /// </summary>
        public DiagramDocument()
        {
            // Every construction path except deserialization goes through InternalInitialize, so
            // each new document starts with empty indices and one default layer.
            InternalInitialize();
        }

        /// <summary>
        /// Creates a diagram document with custom property definitions.
        /// </summary>
        /// <param name="propDefinitionCollection">The definition collection.</param>
        public DiagramDocument(PropDefinitionCollection propDefinitionCollection)
            : base(propDefinitionCollection)
        {
            InternalInitialize();
        }

        public DiagramDocument(object owner, PropDefinitionCollection propDefinitionCollection)
            : base(owner, propDefinitionCollection)
        {
            InternalInitialize();
        }

        public DiagramDocument(Type extendedType)
            : base(extendedType)
        {
            InternalInitialize();
        }

        #region ISerializable Members

        /// <summary>
        /// Initializes a diagram document from a serialization info object.
        /// </summary>
        /// <param name="information">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        public DiagramDocument(SerializationInfo information, StreamingContext context)
        {
            // Restores only the saved fields; the indices and layers come back as serialized, and
            // the layer back-references are repaired later in OnDeserialization.
            m_MaxId = (int)information.GetValue(KEY_MAX_ID, typeof(int));
            m_Layers = (DiagramLayerList)information.GetValue(KEY_LAYERS, typeof(DiagramLayerList));
            m_IdIndex = (Dictionary<int, DiagramElement>)information.GetValue(KEY_ID_INDEX, typeof(Dictionary<int, DiagramElement>));
            m_GuidIndex = (Dictionary<Guid, DiagramElement>)information.GetValue(KEY_GUID_INDEX, typeof(Dictionary<Guid, DiagramElement>));
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The version of this diagram.
        /// </summary>
        public int Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }

        /// <summary>
        /// The list of diagram layers in this document (read-only).
        /// </summary>
        public DiagramLayerList Layers
        {
            // Created lazily because Initialize, which runs from the constructor, reaches Layers
            // before any layer list exists.
            get { return m_Layers ?? (m_Layers = new DiagramLayerList(this)); }
        }

        /// <summary>
        /// True only when no pause is pending; every On* raiser checks this before invoking its
        /// event.
        /// </summary>
        public bool IsEventNotificationActive
        {
            get { return m_EventsPaused == 0; }
        }

        /// <summary>
        /// Should the document automatically assign a unique name to new named elements.
        /// </summary>
        public bool AutoAssignNames
        {
            get { return m_AutoAssignNames; }
            set { m_AutoAssignNames = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Pauses nest: each call must be matched by one ResumeEventNotifications before events
        /// fire again.
        /// </summary>
        public void PauseEventNotofications()
        {
            m_EventsPaused++;
        }

        public void ResumeEventNotifications()
        {
            // Clamped at zero, so an extra resume cannot leave a negative count that would absorb
            // a later pause.
            if (m_EventsPaused > 0)
                m_EventsPaused--;
        }

        /// <summary>
        /// Gets a diagram element by its id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>A diagram element or null if not found.</returns>
        public DiagramElement GetElementById(int id)
        {
            DiagramElement obj;
            // TryGetValue leaves obj null on a miss, which gives the documented null result.
            m_IdIndex.TryGetValue(id, out obj);
            return obj;
        }

        /// <summary>
        /// Gets a diagram element by its guid.
        /// </summary>
        /// <param name="guid">The guid.</param>
        /// <returns>A diagram element or null if not found.</returns>
        public DiagramElement GetElementByGuid(Guid guid)
        {
            DiagramElement obj;
            m_GuidIndex.TryGetValue(guid, out obj);
            return obj;
        }

        /// <summary>
        /// Gets all graphical elements of a specific type, even in composite elements.
        /// </summary>
        /// <typeparam name="TDiagramElement">The graphical element type.</typeparam>
        /// <returns>All diagram elements derived from specified type.</returns>
        public IEnumerable<TDiagramElement> GetElements<TDiagramElement>()
        {
            // Walks the id index, so elements inside composite compartments are included as long
            // as they are registered there.
            using (var e = this.GetEnumerator())
                while (e.MoveNext())
                {
                    var element = e.Current;
                    // is the current element of the specified type?
                    if (element is TDiagramElement)
                        yield return (TDiagramElement)(object)element;
                }
        }

        /// <summary>
        /// Gets all graphical elements in all layers.
        /// </summary>
        /// <param name="name">The element name to query.</param>
        /// <returns>The matching graphical elements.</returns>
        public IEnumerable<INamedDiagramElement> GetElementsByName(string name)
        {
            foreach (INamedDiagramElement named in GetElements<INamedDiagramElement>())
            {
                // Names match case-insensitively, so "Task1" and "task1" are treated as the same
                // name.
                if (String.Equals(named.ElementName, name, StringComparison.InvariantCultureIgnoreCase))
                    yield return named;
            }
        }

        #endregion

        #region Serialization

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // note that the events will not de serialized.
            info.AddValue(KEY_MAX_ID, m_MaxId);
            // m_Layers is serialized as the field, not through Layers, so it stays null when
            // nothing has touched Layers.
            info.AddValue(KEY_LAYERS, m_Layers);
            info.AddValue(KEY_ID_INDEX, m_IdIndex);
            info.AddValue(KEY_GUID_INDEX, m_GuidIndex);
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Pre-increment: with m_MaxId at 7 this returns 8 and stores 8.
        /// </summary>
        protected virtual int QueryNextId()
        {
            return ++m_MaxId;
        }

        /// <summary>
        /// Creates the first layer and makes it the default; Add(DiagramElement) relies on a
        /// default layer existing.
        /// </summary>
        protected virtual void Initialize()
        {
            DiagramLayer defaultLayer = new DiagramLayer(this);
            // The layer must be in the list before it becomes the default; the DefaultLayer setter
            // rejects a layer whose Document differs from the list's.
            Layers.Add(defaultLayer);
            Layers.DefaultLayer = defaultLayer;
        }

        private void InternalInitialize()
        {
            // initialize the indices
            m_IdIndex = new Dictionary<int, DiagramElement>();
            m_GuidIndex = new Dictionary<Guid, DiagramElement>();

            Initialize();
        }

        /// <summary>
        /// Gives the element an id and guid unique in this document, indexes it under both, and
        /// names it if needed. Registering the same element again changes nothing.
        /// </summary>
        internal void RegisterElement(DiagramElement element)
        {
            if (element == null) return;

            DiagramElement foundObj;

            // hasChanged turns false once the element is found already indexed under its own id or
            // guid; indexing and naming are then skipped.
            bool hasChanged = true;
            // Set when a clashing id or guid had to be replaced, so element-specific unique
            // properties are reset as well.
            bool isInfoChanged = false;

            // if we got a valid id we take it and update the maximum id
            if (element.Id > 0)
            {
                // if element with the same id already exists
                if (m_IdIndex.TryGetValue(element.Id, out foundObj))
                {
                    // and if elements are actually different
                    if (foundObj != element)
                    {
                        // need to set the id to something new
                        isInfoChanged = true;
                        // Another element already holds this id, so this one, typically a copy,
                        // gets a fresh id instead.
                        element.Id = QueryNextId();
                    }
                    else
                    {
                        // Same element already under this id: it is registered and the rest is
                        // skipped.
                        hasChanged = false;
                    }
                }
                else if (element.Id > m_MaxId)
                {
                    // Keeps m_MaxId at or above every id in use, so QueryNextId never returns an
                    // id that is already taken.
                    m_MaxId = element.Id;
                }
            }
            else
            {
                // Ids of 0 or below count as unassigned and get the next free id.
                element.Id = QueryNextId();
            }

            if (hasChanged)
            {
                // if we got a valid guid, index the element under the guid
                if (element.Guid != Guid.Empty)
                {
                    // if element with the same guid already exists
                    if (m_GuidIndex.TryGetValue(element.Guid, out foundObj))
                    {
                        // and if elements are actually different
                        if (foundObj != element)
                        {
                            // Guid clash with a different element; a new guid keeps
                            // GetElementByGuid unambiguous.
                            element.Guid = Guid.NewGuid();
                            isInfoChanged = true;
                        }
                        else
                        {
                            // The element is already indexed under its guid, so indexing and
                            // naming are not repeated.
                            hasChanged = false;
                        }
                    }
                }
                else
                {
                    // Guid.Empty counts as unassigned.
                    element.Guid = Guid.NewGuid();
                }

                if (hasChanged)
                {
                    // index objects under their ids
                    m_IdIndex[element.Id] = element;
                    // index objects under their guids
                    m_GuidIndex[element.Guid] = element;

                    if (m_AutoAssignNames)
                    {
                        // if object is named, assign a unique default name to it
                        var named = element as INamedDiagramElement;
                        if (named != null)
                        {
                            // Runs after indexing, so AssignName sees this element in the
                            // enumeration and skips it by reference.
                            AssignName(named);
                        }
                    }

                    if (isInfoChanged)
                    {
                        // Called only after an id or guid clash, so a copy can drop other values
                        // that must stay unique.
                        element.ResetUniqueProperties();
                    }
                }
            }
        }

        internal void UnregisterElement(DiagramElement element)
        {
            // Dictionary.Remove returns false on a missing key, so unregistering twice is
            // harmless.
            m_IdIndex.Remove(element.Id);
            m_GuidIndex.Remove(element.Guid);
        }

        /// <summary>
        /// Gives named elements unique names per type, case-insensitively. Example: with "Task" and
        /// "Task1" taken, a new element named "Task" becomes "Task2".
        /// </summary>
        private void AssignName(INamedDiagramElement named)
        {
            // Used as a set of taken names; only the keys matter.
            Dictionary<string, object> nameDictionary = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

            // all elements except itself
            foreach (var element in this)
            {
                // only elements of the same type
                if (named != element && element.GetType() == named.GetType())
                {
                    // This cast holds because the element has the same runtime type as named,
                    // which implements INamedDiagramElement.
                    var otherNamedObject = (INamedDiagramElement)element;
                    // Simply register name, because we don't want duplicates in the dictionary.
                    nameDictionary[otherNamedObject.ElementName] = null;
                }
            }

            // now we should check if the name is taken, if not set it
            int index = 1;
            // A blank name falls back to the type description, e.g. "Gateway", which is then
            // numbered like any other name.
            string suffixLess = named.ElementName;
            if (String.IsNullOrWhiteSpace(suffixLess))
                suffixLess = ((DiagramElement)named).TypeDescription; // this is used as a name if name is empty

            // this part removes name suffices, as in 'Button1' it removes the digits at the end, 
            // so that the name becomes 'Button'
            string tmpName = suffixLess;
            // Cuts everything from the first digit, e.g. "Step12a" becomes "Step". A name that
            // begins with a digit or has no digits stays whole.
            if (tmpName.Length > 1)
            {
                int i = 0;
                // find the first decimal digit
                while (i < tmpName.Length && !Char.IsDigit(tmpName[i]))
                {
                    i++;
                }
                // found something
                if (i > 0 && i < tmpName.Length)
                {
                    // remove name suffix
                    tmpName = suffixLess.Substring(0, i);
                }
            }
            // Try adding names with number suffixes.
            while (nameDictionary.ContainsKey(suffixLess))
            {
                // Numbering starts at 1 from the cut base: with "Task" and "Task1" taken, this
                // tries Task1, then Task2.
                suffixLess = tmpName + index;
                index++;
            }

            // Unchanged when the original name was free; a free name is never renumbered.
            named.ElementName = suffixLess;
        }

        #endregion
    }
}
