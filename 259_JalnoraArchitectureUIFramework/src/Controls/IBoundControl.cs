namespace Jalnora.Architecture.UI.Framework.Controls
{
    /// <summary>
    /// Interface for bound WinForms Control.
    /// </summary>
    public interface IBoundControl
    {
        /// <summary>
        /// Sets the specified value.
        /// </summary>
        /// <param name="obj">the new value.</param>
        void SetValue(object obj);
        
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>the value.</returns>
        object GetValue();
    }
}
