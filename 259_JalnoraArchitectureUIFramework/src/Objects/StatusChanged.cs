namespace Jalnora.Architecture.UI.Framework.Objects
{
    /// <summary>
    /// Handler for a change of a document part's status; sender is the part.
    /// </summary>
    public delegate void StatusChanged(DocumentStatus status, object sender);
}
