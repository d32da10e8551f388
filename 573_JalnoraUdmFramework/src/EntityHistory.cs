using Jalnora.Udm.Layers;
using System;

namespace Jalnora.Udm.Framework
{
    /// <summary>
    /// An entity history item.
    /// </summary>
    public class EntityHistory
    {
        /// <summary>
        /// Knowledge base used by GetName to open a model; it must be set before GetName is called.
        /// </summary>
        private UdmKnowledgeBase _currentKB;
        /// <summary>
        /// Gets or sets the entry id.
        /// </summary>
        /// <value>The entry id.</value>
        public int EntryId { get; set; }

        private Jalnora.Common.Mode mOperation;
        /// <summary>
        /// Gets or sets the operation.
        /// </summary>
        /// <value>The operation.</value>
        public Jalnora.Common.Mode Operation
        {
            get { return mOperation; }
            set { mOperation = value; }
        }

        /// <summary>
        /// Gets or sets the knowledge base.
        /// </summary>
        /// <value>The KB.</value>
        public UdmKnowledgeBase KB
        {
            get { return _currentKB; }
            set { _currentKB = value; }
        }

        /// <summary>
        /// Gets or sets the entity version.
        /// </summary>
        /// <value>The version.</value>
        public int Version { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityHistory"/> class.
        /// </summary>
        public EntityHistory()
        {
        }

        /// <summary>
        /// Only the key is set; the date, operation and version keep their default values.
        /// </summary>
        internal EntityHistory(EntityKey key)
        {
            _key = key;
        }

        /// <summary>
        /// A copy of another entry: its key, date, operation, version, user, knowledge base and attributes.
        /// </summary>
        protected EntityHistory(EntityHistory history)
        {
            _key = history._key;
            mLastChange = history.mLastChange;
            mOperation = history.mOperation;
            Version = history.Version;
            mUserName = history.mUserName;
            EntryId = history.EntryId;
            _currentKB = history._currentKB;
            if (history.m_Attributes != null)
                Attributes.CopyFrom(history.m_Attributes);
        }

        private EntityHistoryAttributes m_Attributes;
        /// <summary>
        /// Gets the further named values of this entry; they are not part of its serialized text.
        /// </summary>
        public EntityHistoryAttributes Attributes
        {
            get { return m_Attributes ?? (m_Attributes = new EntityHistoryAttributes()); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityHistory"/> class.
        /// </summary>
        /// <param name="key">The entity's key.</param>
        /// <param name="lastChange">The last change date.</param>
        /// <param name="operation">The operation.</param>
        public EntityHistory(EntityKey key, DateTime lastChange, Jalnora.Common.Mode operation)
        {
            _key = key;
            mLastChange = lastChange;
            mOperation = operation;
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override string ToString()
        {
            // ToString gives the same text as SerializeToString, so FromString reads it back.
            return SerializeToString();
        }

        /// <summary>
        /// Deserializes an entity history instance from a string.
        /// </summary>
        /// <param name="serilizedData">A string that contains the data to parse.</param>
        public static EntityHistory FromString(string serilizedData)
        {
            EntityHistory result = new EntityHistory();
            result.DeserializeFromString(serilizedData);
            return result;
        }

        private EntityKey _key;
        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        public EntityKey Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        /// <summary>
        /// Gets the name of this history item.
        /// </summary>
        /// <returns>The name of this history item.</returns>
        /// <remarks>
        /// If the entity is an object, the name is the concatennation of the object's description with the object's version. If the entity is not an object, the name is the concatennation of the entity's type and id.
        /// </remarks>
        public virtual string GetName()
        {
            // The saved states that named an item by its version's comments and root entity are
            // not kept by this framework's store (its State records locks), so the item is named
            // from what it holds: its version, its entity's key (type and id) and its operation.
            // Export entries are named by version and operation only, for example "12. (Export)".
            if (mOperation == Jalnora.Common.Mode.Export)
                return Version + ". (" + mOperation + ")";
            return Version + ". " + Key + " (" + mOperation + ")";
        }

        /// <summary>
        /// Gets this history item's entity type.
        /// </summary>
        /// <value>The type.</value>
        public Guid Type
        {
            get
            {
                return _key.Type;
            }
        }

        /// <summary>
        /// Gets this history item's entity id.
        /// </summary>
        /// <value>The id.</value>
        public int Id
        {
            get
            {
                return _key.Id;
            }
        }

        private DateTime mLastChange;
        /// <summary>
        /// Gets the last change date for this history item.
        /// </summary>
        /// <value>The last change date.</value>
        public DateTime LastChange
        {
            get { return mLastChange; }
            protected internal set { mLastChange = value; }
        }

        private string mUserName;
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string Username
        {
            get { return mUserName; }
            set { mUserName = value; }
        }

        /// <summary>
        /// Serializes this instance to a string.
        /// </summary>
        /// <returns>A string that contains the serialized <see cref="EntityHistory"/> instance data.</returns>
        public string SerializeToString()
        {
            // Layout is key;date;operation;version;user. The key text "(type; id)" has its own
            // ';', so the line has six parts, for example "(guid; 7);2020-01-02
            // 03:04:05;2;12;name". The operation is written as its integer value.
            return _key + ";" + mLastChange.ToString(@"yyyy-MM-dd HH\:mm\:ss") + ";" + ((int)mOperation) + ";" + Version + ";" + mUserName;
        }

        /// <summary>
        /// Deserializes this instance from a string.
        /// </summary>
        /// <param name="val">A string that contains the data to parse.</param>
        public void DeserializeFromString(string val)
        {
            // Part 0 and part 1 together form the key, so the date is part 2, the operation part
            // 3, the version part 4 and the user name part 5.
            string[] oData = val.Split(';');
            // the serialized key itself contains a ';' separator
            EntityKey.TryParse(oData[0] + ";" + oData[1], out _key);
            // DateTime.Parse uses the current culture. The text written above uses a fixed
            // yyyy-MM-dd HH:mm:ss layout.
            mLastChange = DateTime.Parse(oData[2]);
            mOperation = (Jalnora.Common.Mode)int.Parse(oData[3]);
            Version = int.Parse(oData[4]);
            mUserName = oData[5];
        }
    }
}
