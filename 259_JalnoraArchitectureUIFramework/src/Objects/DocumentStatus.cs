namespace Jalnora.Architecture.UI.Framework.Objects
{
    /// <summary>
    /// Handler for data changes.
    /// </summary>
    public delegate void DataChangedEventHandler(object sender, object data);

    /// <summary>
    /// Handler for data saves.
    /// </summary>
    public delegate void DataSavedEventHandler(object sender, object data);

    /// <summary>
    /// Status of a document
    /// </summary>
    public enum DocumentStatus
    {
        /// <summary>Initialized</summary>
        Initialized = 0,
        /// <summary>Modified and not saved</summary>
        Dirty = 1,
        /// <summary>Saved</summary>
        Saved = 2,
        /// <summary>Edited: the same as Dirty</summary>
        Edited = Dirty,
        /// <summary>Not changed since it was opened or saved</summary>
        NotChanged = 3,
        /// <summary>Not known</summary>
        Unknown = 4
    }
}
