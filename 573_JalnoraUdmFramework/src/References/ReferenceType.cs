namespace Jalnora.Udm.Framework.References
{
    /// <summary>
    /// Type of the Weak Reference.
    /// </summary>
    public enum ReferenceType
    {
        /// <summary>
        /// Weak Reference.
        /// </summary>
        Weak,
        /// <summary>
        /// Hard Reference.
        /// </summary>
        Hard,
        /// <summary>
        /// A reference by key to an object that must exist: the same as a hard reference.
        /// </summary>
        Key = Hard,
        /// <summary>
        /// Weak Reference to a KB that is outside user perimeter.
        /// </summary>
        WeakExternal,
        /// <summary>
        /// No reference.
        /// </summary>
        None = -1,
        All = -2,
    }
}
