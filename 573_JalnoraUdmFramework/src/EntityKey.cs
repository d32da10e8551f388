using Jalnora.Common.Helpers.Types;
using Jalnora.Udm.Architecture.Common.Keys;
using System;
using System.Collections;
using System.ComponentModel;

namespace Jalnora.Udm.Framework
{
    /// <summary>
    /// A key that identifies an entity in an UDM Knowledge Base.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(EntityKeyTypeConverter))]
    public class EntityKey : IComparable, IComparable<EntityKey>
    {
        /// <summary>
        /// Returned by Empty. Any key with an empty Guid and id 0 is equal to it, so IsNullOrEmpty
        /// tests by value, not by reference.
        /// </summary>
        private static readonly EntityKey BLANK_KEY = new EntityKey(Guid.Empty, 0);
        private readonly Guid _type;
        private int _id;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityKey"/> class.
        /// </summary>
        /// <param name="type">The entity's type.</param>
        /// <param name="id">The entity's unique id.</param>
        public EntityKey(Guid type, int id)
        {
            _type = type;
            _id = id;
        }

        /// <summary>
        /// A key of an entity known by its UDM type id and id, whose type Guid is not known here.
        /// </summary>
        public EntityKey(int udmTypeId, int id)
        {
            UdmTypeId = udmTypeId;
            _id = id;
        }

        /// <summary>
        /// A key of an entity known by its type Guid and its own Guid, whose id is not known yet.
        /// </summary>
        public EntityKey(Guid type, Guid guid)
        {
            _type = type;
            GUID = guid;
        }

        /// <summary>
        /// The key of a new entity of the type in the model; the model may be null.
        /// </summary>
        internal EntityKey(Guid type, Model model)
        {
            _type = type;
            m_Model = model;
            EntityType entityType = model?.EntityTypes.Get(t => t.Id == type);
            UdmTypeId = entityType != null ? entityType.GetKey().Id : 0;
        }

        /// <summary>
        /// The key of a new entity of the UDM type key.
        /// </summary>
        internal EntityKey(EntityTypeKey typeKey, Model model)
            : this(typeKey, model, 0)
        {
        }

        internal EntityKey(EntityTypeKey typeKey, int id)
            : this(typeKey, null, id)
        {
        }

        internal EntityKey(EntityTypeKey typeKey, Model model, int id)
        {
            _type = typeKey.GUID;
            m_Model = model;
            UdmTypeId = typeKey.Id;
            _id = id;
        }

        /// <summary>
        /// Gets or sets the entity's global identifier.
        /// </summary>
        public Guid GUID { get; set; }

        [NonSerialized]
        private Model m_Model;

        /// <summary>
        /// Gets the model the key was made in; null for a key made from its values alone.
        /// </summary>
        public Model Model
        {
            get { return m_Model; }
        }

        /// <summary>
        /// Gets or sets the schema (the knowledge base partition) the key was read from; null for none.
        /// </summary>
        public string SchemaUri { get; set; }

        public Guid Guid
        {
            get { return GUID; }
        }

        /// <summary>
        /// A key that holds no stored entity yet (no id).
        /// </summary>
        public bool IsPlaceholder
        {
            get { return _id == 0; }
        }

        /// <summary>
        /// Gets the id of the entity's type in the UDM store.
        /// </summary>
        public int UdmTypeId { get; internal set; }

        /// <summary>
        /// Gets the id of the entity in the UDM store.
        /// </summary>
        public int UdmEntityId
        {
            get { return _id; }
        }

        internal EntityTypeKey ToUdmTypeKey(Model model)
        {
            return ToUdmTypeKey(model.KB);
        }

        internal EntityTypeKey ToUdmTypeKey(UdmKnowledgeBase kb)
        {
            return new EntityTypeKey(kb.Name, UdmTypeId) { GUID = _type };
        }

        /// <summary>
        /// The key of the entity's type as the UDM model holds it; null when the model lacks the type.
        /// </summary>
        internal EntityTypeKey GetUdmEntityTypeKey(Jalnora.Udm.Architecture.Common.Objects.IUdmModel model)
        {
            var entityType = model.EntityTypes.Get(t => t.ID == UdmTypeId);
            return entityType != null ? entityType.GetKey() : null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityKey"/> class by copying the specified instance.
        /// </summary>
        /// <param name="key">The instance to copy.</param>
        public EntityKey(EntityKey key)
            : this(key.Type, key.Id)
        {
        }

        /// <summary>
        /// Gets the entity's type.
        /// </summary>
        /// <value>The entity's type.</value>
        public Guid Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Gets the entity's id.
        /// </summary>
        /// <value>The entity's id.</value>
        public int Id
        {
            get { return _id; }
            // Changing Id changes Equals and GetHashCode, so a key whose Id is changed while it
            // sits in a hashed collection can no longer be found there.
            internal set { _id = value; }
        }

        /// <summary>
        /// Creates an instance of the <see cref="EntityKey"/> typed with a <see cref="Type"/> object.
        /// </summary>
        /// <typeparam name="T">The type that will identify the entity.</typeparam>
        /// <param name="id">The unique id that identifies the entity.</param>
        /// <returns>An instance of the <see cref="EntityKey"/> class properly initialized.</returns>
        /// <remarks>
        /// Provides a quick and clean way to create an <see cref="EntityKey"/> instance.
        /// </remarks>
        public static EntityKey CreateKey<T>(int id)
        {
            // Uses the GUID of the CLR type T as the entity type, for example CreateKey<Foo>(5)
            // gives (typeof(Foo).GUID; 5).
            return new EntityKey(typeof(T).GUID, id);
        }

        /// <summary>
        /// Deconstructs the specified type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="id">The id.</param>
        public void Deconstruct(out Guid type, out int id)
        {
            type = _type;
            id = _id;
        }

        /// <summary>
        /// Singleton empty instance.
        /// </summary>
        public static EntityKey Empty
        {
            get { return BLANK_KEY; }
        }

        /// <summary>
        /// Converts an EntityKey to an EntityUdmKey.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="key">The key.</param>
        /// <returns>An EntityUdmKey that is equivalent to the EntityKey.</returns>
        internal static UdmEntityKey ToUdmKey(Model model, EntityKey key)
        {
            // Two overloads exist because the type key can be resolved against either a model or a
            // knowledge base.
            return new UdmEntityKey(key.ToUdmTypeKey(model), key.Id);
        }

        /// <summary>
        /// Converts an EntityKey to an EntityUdmKey.
        /// </summary>
        /// <param name="kb">The knowledge base.</param>
        /// <param name="key">The key.</param>
        /// <returns>An EntityUdmKey that is equivalent to the EntityKey.</returns>
        internal static UdmEntityKey ToUdmKey(UdmKnowledgeBase kb, EntityKey key)
        {
            return new UdmEntityKey(key.ToUdmTypeKey(kb), key.Id);
        }

        /// <summary>
        /// Converts an EntityUdmKey to an EntityKey.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="udmKey">The udm key.</param>
        /// <returns>An EntityUdmKey that is equivalent to the EntityKey.</returns>
        internal static EntityKey FromUdmKey(Model model, UdmEntityKey udmKey)
        {
            return new EntityKey(EntityTypeKey.FromUdmKey(model, udmKey.TypeKey), udmKey.Id);
        }

        /// <summary>
        /// Converts an EntityUdmKey to an EntityKey.
        /// </summary>
        /// <param name="kb">The knowledge base.</param>
        /// <param name="udmKey">The udm key.</param>
        /// <returns>An EntityUdmKey that is equivalent to the EntityKey.</returns>
        internal static EntityKey FromUdmKey(UdmKnowledgeBase kb, UdmEntityKey udmKey)
        {
            return new EntityKey(EntityTypeKey.FromUdmKey(kb, udmKey.TypeKey), udmKey.Id);
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override string ToString()
        {
            // The format is "(type; id)". TryParse reads this form back, and EntityHistory relies
            // on the ';' inside it.
            return "(" + _type + "; " + _id + ")";
        }

        /// <summary>
        /// Parses the specified string to obtain the entity key value.
        /// </summary>
        /// <param name="keyStr">The string to parse.</param>
        /// <param name="key">The initialized key.</param>
        /// <returns>
        /// <c>true</c> when the specified string can be interpreted correctly into an <see cref="EntityKey"/> instance, otherwise <c>false</c>.
        /// </returns>
        public static bool TryParse(string keyStr, out EntityKey key)
        {
            // Parentheses are removed before splitting, so "(guid; 42)" becomes ["guid", " 42"];
            // the leading space is accepted by int.TryParse. A null string throws here.
            keyStr = keyStr.Replace("(", "").Replace(")", "");

            string[] oStrValues = keyStr.Split(';');
            var oKeyType = oStrValues.Length > 0 ? oStrValues[0] : default;
            var oKeyId = oStrValues.Length > 1 ? oStrValues[1] : default;

            Guid type;
            int id;
            // key stays null whenever false is returned, including when the string has no ';' and
            // the id part is missing.
            key = null;
            if (!Guid.TryParse(oKeyType, out type))
                return false;
            if (!int.TryParse(oKeyId, out id))
                return false;
            key = new EntityKey(type, id);
            return true;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"></see> to compare with the current <see cref="T:System.Object"></see>.</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            EntityKey oEntityKey = (obj as EntityKey);

            return oEntityKey != null &&
                _type.Equals(oEntityKey._type) &&
                _id == oEntityKey._id;
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with the current instance.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects being compared. The return value has these meanings:
        /// Value Meaning Less than zero This instance is less than <paramref name="obj"/>.
        /// Zero This instance is equal to <paramref name="obj"/>.
        /// Greater than zero This instance is greater than <paramref name="obj"/>.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// <paramref name="obj"/> is not of the same type as this instance.
        /// </exception>
        public int CompareTo(object obj)
        {
            // Delegates to the typed overload after checking that obj is an EntityKey.
            var oOther = ClassUtils.ValidateClass<EntityKey>(obj);
            return this.CompareTo(oOther);
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="other">An entity key to compare with the current instance.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the entity keys being compared. The return value has these meanings:
        /// Value Meaning Less than zero This instance is less than <paramref name="other"/>.
        /// Zero This instance is equal to <paramref name="other"/>.
        /// Greater than zero This instance is greater than <paramref name="other"/>.
        /// </returns>
        public int CompareTo(EntityKey other)
        {
            // Keys are ordered by type first and then by id, so keys of the same type sort next to
            // each other.
            int oTypeCompare = this._type.CompareTo(other._type);
            if (oTypeCompare != 0)
                return oTypeCompare;

            return Comparer.Default.Compare(_id, other._id);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"></see> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override int GetHashCode()
        {
            // XOR of the two hashes gives equal hashes for equal keys, as Equals requires.
            int oResult = _type.GetHashCode();
            oResult = oResult ^ _id.GetHashCode();
            return oResult;
        }

        /// <summary>
        /// Tests for equality between two <see cref="EntityKey"/> objects.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns><c>true</c> if the left and right operands are equal; otherwise, <c>false</c>.</returns>
        public static bool operator ==(EntityKey left, EntityKey right)
        {
            // The casts to object call reference equality; without them the operator would call
            // itself without end.
            return (left == (object)null && right == (object)null) ||
                (left != (object)null && left.Equals(right));
        }

        /// <summary>
        /// Tests for inequality between two <see cref="EntityKey"/> objects.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns><c>true</c> if the left and right operands are not equal; otherwise, <c>false</c>.</returns>
        public static bool operator !=(EntityKey left, EntityKey right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Determines whether the specified key is empty.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns><c>true</c> if the key is empty, otherwise <c>false</c>.</returns>
        public static bool IsNullOrEmpty(EntityKey key)
        {
            return key == (object)null || key == BLANK_KEY;
        }

        /// <summary>
        /// Gets whether this key is the empty key.
        /// </summary>
        public bool IsNull
        {
            get { return this == BLANK_KEY; }
        }
    }
}
