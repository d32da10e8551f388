using System;
using System.Drawing;

namespace Jalnora.Architecture.Common.Helpers
{
    /// <summary>
    /// Pairs an overlay icon with the Guid that identifies it in IconCacheKey.
    /// </summary>
    public class IconOverlay
    {
        private Guid _guid;
        private Icon _icon;

        /// <summary>
        /// Initializes a new instance of the <see cref="IconOverlay"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="icon">The icon.</param>
        public IconOverlay(Guid id, Icon icon)
        {
            this.Guid = id;
            this.Icon = icon;
        }

        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; ; }
        }

        public Icon Icon
        {
            get { return this._icon; }
            set
            {
                this._icon = value;                 
            }
        }
    }

    /// <summary>
    /// Represents a cache key for an icon
    /// </summary>
    public class IconCacheKey
    {
        string name;
        Guid c0;
        Guid c1;
        Guid c2;
        Guid c3;
        Guid c4;

        /// <summary>
        /// Initializes a new instance of the <see cref="IconCacheKey"/> class.
        /// </summary>
        /// <param name="typeName">Name of the type.</param>
        /// <param name="baseIconKey">The base icon key.</param>
        /// <param name="northWestKey">The north west key.</param>
        /// <param name="northEastKey">The north east key.</param>
        /// <param name="southWestKey">The south west key.</param>
        /// <param name="southEastKey">The south east key.</param>
        public IconCacheKey(
            string typeName, 
            Guid baseIconKey, 
            Guid northWestKey, 
            Guid northEastKey, 
            Guid southWestKey, 
            Guid southEastKey)
        {
            this.Name = typeName;
            C0 = baseIconKey;
            C1 = northWestKey;
            C2 = northEastKey;
            // The south-east key is stored in C3 and the south-west key in C4. This is consistent
            // across Equals and GetHashCode, so swapping them only changes which slot a corner
            // uses.
            C3 = southEastKey;
            C4 = southWestKey;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IconCacheKey"/> class.
        /// </summary>
        /// <param name="baseIconOverlay">The base icon overlay.</param>
        /// <param name="northWestOverlay">The north west overlay.</param>
        /// <param name="northEastOverlay">The north east overlay.</param>
        /// <param name="southWestOverlay">The south west overlay.</param>
        /// <param name="southEastOverlay">The south east overlay.</param>
        public IconCacheKey(
            IconOverlay baseIconOverlay,
            IconOverlay northWestOverlay, 
            IconOverlay northEastOverlay, 
            IconOverlay southWestOverlay, 
            IconOverlay southEastOverlay)
            : this(null, baseIconOverlay.Guid, 
            northWestOverlay != null ? northWestOverlay.Guid : Guid.Empty, 
            northEastOverlay != null ? northEastOverlay.Guid : Guid.Empty, 
            southWestOverlay != null ? southWestOverlay.Guid : Guid.Empty, 
            southEastOverlay != null ? southEastOverlay.Guid : Guid.Empty )
        {
        }

        private string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets the C0.
        /// </summary>
        /// <value>The C0.</value>
        private Guid C0
        {
            get { return c0; }
            set { c0 = value; }
        }

        /// <summary>
        /// Gets or sets the C1.
        /// </summary>
        /// <value>The C1.</value>
        private Guid C1
        {
            get { return c1; }
            set { c1 = value; }
        }

        /// <summary>
        /// Gets or sets the C2.
        /// </summary>
        /// <value>The C2.</value>
        private Guid C2
        {
            get { return c2; }
            set { c2 = value; }
        }

        /// <summary>
        /// Gets or sets the C3.
        /// </summary>
        /// <value>The C3.</value>
        private Guid C3
        {
            get { return c3; }
            set { c3 = value; }
        }

        /// <summary>
        /// Gets or sets the C4.
        /// </summary>
        /// <value>The C4.</value>
        private Guid C4
        {
            get { return c4; }
            set { c4 = value; }
        }

        public override bool Equals(object obj)
        {
            IconCacheKey key = obj as IconCacheKey;
            if (key != null)
            {
                return string.Equals(this.Name, key.Name, StringComparison.Ordinal)
                    && C0 == key.C0 && C1 == key.C1 && C2 == key.C2 && C3 == key.C3 && C4 == key.C4;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // A null name hashes as 0. Each field is folded in with multiplier 31, and overflow
            // wraps in the default unchecked context.
            int hash = this.Name != null ? StringComparer.Ordinal.GetHashCode(this.Name) : 0;
            hash = hash * 31 + C0.GetHashCode();
            hash = hash * 31 + C1.GetHashCode();
            hash = hash * 31 + C2.GetHashCode();
            hash = hash * 31 + C3.GetHashCode();
            return hash * 31 + C4.GetHashCode();
        }
    }
}
