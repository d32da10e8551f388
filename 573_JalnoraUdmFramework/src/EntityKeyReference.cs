using System.Globalization;

namespace Jalnora.Udm.Framework
{
    /// <summary>
    /// An entity key reference with link metadata.
    /// </summary>
    public class EntityKeyReference
    {
        /// <summary>
        /// Type information for business logic links.
        /// </summary>
        public static string BL = Jalnora.Architecture.Common.Objects.UdmLinkKind.BL.ToString();

        /// <summary>
        /// Equality uses both the key and the link information, so the same key with a different
        /// link kind is a different reference.
        /// </summary>
        private EntityKey mRefKey;
        private string mInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityKeyReference"/> class.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="linkTypeInfo">The link type identifier.</param>
        public EntityKeyReference(EntityKey key, string linkTypeInfo)
        {
            mInfo = linkTypeInfo;
            mRefKey = key;
        }

        /// <summary>
        /// Gets or sets the reference key.
        /// </summary>
        /// <value>The reference key.</value>
        public EntityKey Key
        {
            get { return mRefKey; }
            set { mRefKey = value; }
        }

        /// <summary>
        /// Gets or sets the link type information.
        /// </summary>
        /// <value>The link type information.</value>
        public string Info
        {
            get { return mInfo; }
            set { mInfo = value; }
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
            EntityKeyReference oEntityKeyReference = (obj as EntityKeyReference);
            return oEntityKeyReference != null &&
                mRefKey == oEntityKeyReference.mRefKey &&
                mInfo == oEntityKeyReference.mInfo;
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"></see> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the text "key|info". The key text holds its type and id, so references that
            // are equal get equal hashes.
            return string.Format(CultureInfo.CurrentCulture, "{0}|{1}", mRefKey, mInfo).GetHashCode();
        }
    }
}
