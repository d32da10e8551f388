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
        /// A direct reference: the name callers give a Hard reference.
        /// </summary>
        Direct = Hard,
        /// <summary>
        /// A reference by key to an object that must exist: the same as a hard reference.
        /// </summary>
        Key = Hard,
        /// <summary>
        /// Weak Reference to a KB that is outside user perimeter.
        /// </summary>
        WeakExternal,
        /// <summary>
        /// The kinds of link the parts record: where a name is declared, a use, the first
        /// (initial) reference, a reference to a whole object, a strong one, an attribute set in
        /// an index, and a part's reference to an object or to another part.
        /// </summary>
        DeclaredIn,
        Uses,
        Initial,
        Object,
        Strong,
        SetInIndex,
        PartToObject,
        PartToPart,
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
        /// <summary>
        /// More names the parts give: a structure declaring its attributes (where they are
        /// declared), and a hard reference to a table's attribute, a theme's color, a user control
        /// and an object a URL rewrite calls.
        /// </summary>
        Declaration = DeclaredIn,
        Case = Hard,
        General = Hard,
        ExplicitCall = Hard,
        /// <summary>
        /// 627's names: a weak reference to a data store or environment category, and the legacy
        /// references a process diagram keeps to the objects its deprecated properties named.
        /// </summary>
        Category = Weak,
        LegacyWorkflow = Weak,
    }
}
