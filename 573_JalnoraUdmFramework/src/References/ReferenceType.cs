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
        /// A direct reference: the name callers give a Hard reference.
        /// </summary>
        Direct = Hard,
        /// <summary>
        /// Weak Reference to a KB that is outside user perimeter.
        /// </summary>
        WeakExternal,
        /// <summary>
        /// No reference.
        /// </summary>
        None = -1,
        All = -2,
        /// <summary>
        /// Names the callers give a hard reference: to what an object requires, is composed of,
        /// uses, extends or names explicitly.
        /// </summary>
        Reference = Hard,
        Composed = Hard,
        Required = Hard,
        Use = Hard,
        HardStrong = Hard,
        Explicit = Hard,
        References = Hard,
        Extends = Hard,
        DesignSystem = Hard,
    }
}
