namespace Jalnora.Common
{
    /// <summary>
    /// What an object is to its store: a new row to insert or append, the state of an entity
    /// (new, valid, modified, deleted, unknown), an export of it, or an object kept in its own version.
    /// </summary>
    public enum Mode
    {
        Insert,
        Append,
        NoDesign,
        Unknown,
        None,
        Updated,
        Delete,
        Inactive,
        New,
        Valid,
        Modified,
        Deleted,
        Export,
        Object,
        Design,
        // The names the knowledge base objects use: an object as loaded (or just saved) is
        // unchanged, the same state the store calls valid; an edit is a modification.
        Unchanged = Valid,
        Default = Valid,
        View = Valid,
        Update = Modified
    }
}
