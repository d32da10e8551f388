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
        Inactive,
        New,
        Valid,
        Modified,
        Deleted,
        Export,
        Object,
        Design,
        // An object opened in an editor and not yet saved back; an object as its original
        // revision holds it (not editable).
        Open,
        Original,
        // A value being set back to its default, and one whose settings are being changed.
        Resetting,
        Changing,
        // A part whose sub-parts (e.g. its forms) no longer follow their default; an entity that
        // can only be read.
        Legacy,
        RO,
        // The names the knowledge base objects and their history use: an object as loaded (or
        // just saved) is unchanged, the same state the store calls valid; an edit is a
        // modification; a removal is the store's deletion.
        Unchanged = Valid,
        Default = Valid,
        View = Valid,
        Update = Modified,
        Updated = Modified,
        Delete = Deleted,
        // The names the history and the tags use: a creation or addition is new, an edit a
        // modification, a removal a deletion.
        Create = New,
        Add = New,
        Added = New,
        Edit = Modified,
        Removed = Deleted,
        // An object as the store holds it (the valid state); a new one, under its upper-case name.
        UpToDate = Valid,
        NEW = New,
        // The upper-case names the SDT structure gives its items' entities: a new item, one as
        // saved, one removed.
        INSERT = New,
        DEFAULT = Valid,
        DELETE = Deleted,
        // A theme's palette color whose name was changed (its ThemeColor is renamed on save).
        ChangeName = Modified,
        // An object being read while its knowledge base loads (a value of its own, past the
        // members above).
        LoadKB = 32,
        // An object shown only to be picked, e.g. in a selector (a value of its own).
        Select = 33,
        // An object locked on the server, as the lock revisions record it (a value of its own).
        Lock = 34,
        // The patterns' states (values of their own): an object read on import, one taken from
        // the model as it is, one kept offline or on the server, one whose generated objects are
        // kept, one being saved.
        Import = 35,
        FromModel = 36,
        Offline = 37,
        Server = 38,
        Preserve = 39,
        Save = 40,
        // A state not known yet, and a removal (the store's deletion).
        Undefined = Unknown,
        Remove = Deleted,
        // The operation 775's history records for each object of a lock, unlock or commit
        // revision (a value of its own: not a deletion).
        Destroy = 41
    }
}
