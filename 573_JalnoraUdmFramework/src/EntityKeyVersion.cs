using Jalnora.Udm.Architecture.Common.Keys;
using System;

namespace Jalnora.Udm.Framework
{
    /// <summary>
    /// A key that identifies a particular version of an entity in an UDM Knowledge Base.
    /// </summary>
    /// <remarks>
    /// The version ordinal uniquely identifies an instance of an entity of a specified type at some point in time. 
    /// </remarks>
    public class EntityKeyVersion
    {
        /// <summary>
        /// Both parts are readonly and the key is a new copy made by the constructor, so the Id of
        /// that key is not shared with the caller's key.
        /// </summary>
        readonly private EntityKey mKey;
        readonly private int mVersion;

        /// <summary>
        /// Gets the entity key.
        /// </summary>
        /// <value>The entity key.</value>
        public EntityKey Key
        {
            get { return mKey; }
        }

        /// <summary>
        /// Gets the version ordinal.
        /// </summary>
        /// <value>The version ordinal.</value>
        public int Version
        {
            get { return mVersion; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityKeyVersion"/> class.
        /// </summary>
        /// <param name="type">The type of the entity.</param>
        /// <param name="id">The entity's unique id.</param>
        /// <param name="version">The version ordinal of the entity.</param>
        public EntityKeyVersion(Guid type, int id, int version)
        {
            // A new key is built, so later changes to an Id passed in through a key do not reach
            // this instance.
            mKey = new EntityKey(type, id);
            mVersion = version;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityKeyVersion"/> class.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="version">The version ordinal of the entity.</param>
        public EntityKeyVersion(EntityKey key, int version):this(key.Type, key.Id, version)
        {
        }

        /// <summary>
        /// Converts an EntityVersionKey to an EntityKeyVersion.
        /// </summary>
        /// <param name="kb">The knowledge base.</param>
        /// <param name="udmKey">The udm key.</param>
        /// <returns>An EntityVersionKey that is equivalent to the EntityKeyVersion.</returns>
        internal static EntityKeyVersion FromUdmKey(UdmKnowledgeBase kb, EntityVersionKey udmKey)
        {
            return new EntityKeyVersion(EntityKey.FromUdmKey(kb, udmKey.EntityKey), udmKey.Version);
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
            EntityKeyVersion oEntityKeyVersion = (obj as EntityKeyVersion);
            // Two instances are equal only when both the entity key and the version ordinal match.
            return oEntityKeyVersion != null &&
                mKey.Equals(oEntityKeyVersion.mKey) &&
                mVersion == oEntityKeyVersion.mVersion;
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"></see> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override int GetHashCode()
        {
            // The key hash is combined with XOR with the version, matching Equals.
            int oResult = mKey.GetHashCode();
            oResult = oResult ^ mVersion.GetHashCode();
            return oResult;
        }

        /// <summary>
        /// Tests for equality between two <see cref="EntityKeyVersion"/> objects.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns><c>true</c> if the left and right operands are equal; otherwise, <c>false</c>.</returns>
        public static bool operator ==(EntityKeyVersion left, EntityKeyVersion right)
        {
            // The casts to object avoid a recursive call of this operator.
            return (left == (object)null && right == (object)null) ||
                (left != (object)null && left.Equals(right));
        }

        /// <summary>
        /// Tests for inequality between two <see cref="EntityKeyVersion"/> objects.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns><c>true</c> if the left and right operands are not equal; otherwise, <c>false</c>.</returns>
        public static bool operator !=(EntityKeyVersion left, EntityKeyVersion right)
        {
            return !(left == right);
        }
    }
}
