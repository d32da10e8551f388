namespace Jalnora.Architecture.UI.Framework.Controls
{
    /// <summary>
    /// Node data that can be saved.
    /// </summary>
    public interface ISaveableNodeData
    {
        /// <summary>
        /// Saves the data.
        /// </summary>
        void Save();
    }
}
