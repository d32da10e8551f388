namespace Jalnora.Common
{
    /// <summary>
    /// What an object is to its store: a new row to insert or append, the state of an entity
    /// (new, valid, modified, deleted, unknown), or an export of it.
    /// </summary>
    public enum Mode
    {
        Insert,
        Append,
        Unknown,
        New,
        Valid,
        Modified,
        Deleted,
        Export,
        // The names the knowledge base objects use: an object as loaded (or just saved) is
        // unchanged, the same state the store calls valid; an edit is a modification.
        Unchanged = Valid,
        Default = Valid,
        View = Valid,
        Update = Modified
    }
}
