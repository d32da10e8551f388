namespace Jalnora.Architecture.UI.Framework.Objects
{
    /// <summary>
    /// Handler for a change of the data a document part edits.
    /// </summary>
    public delegate void PartDataChangedHandler(object sender, object data);
}
