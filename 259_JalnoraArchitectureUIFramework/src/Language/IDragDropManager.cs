using Jalnora.Architecture.Language;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Language
{
    /// <summary>
    /// Manager in charge of performing DragDrop operations in the language Editor
    /// </summary>
    public interface IDragDropManager
    {
        /// <summary>
        /// Handles the DragEnter event of the host.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
        /// <param name="supportedTypes">The supported types by the host.</param>
        void DragEnter(DragEventArgs e, string[] supportedTypes);

        /// <summary>
        /// Gets the possible drag drop options.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
        /// <param name="supportedTypes">The supported types.</param>
        /// <returns></returns>
        IEnumerable<DragDropOption> GetDragDropOptions(DragEventArgs e, string[] supportedTypes);

        /// <summary>
        /// Performs the drag drop operation based on the event args
        /// </summary>
        /// <param name="e"></param>
        /// <param name="supportedTypes"></param>
        /// <param name="document"></param>
        /// <returns>the result</returns>
        DropResult PerformDrop(System.Windows.Forms.DragEventArgs e, string[] supportedTypes, ICodeDocument document);

        /// <summary>
        /// Performs the drop operation based on the event args and a given DragDropOption
        /// </summary>
        /// <param name="e"></param>
        /// <param name="supportedTypes"></param>
        /// <param name="document"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        DropResult PerformDrop(System.Windows.Forms.DragEventArgs e, string[] supportedTypes, ICodeDocument document, DragDropOption option);
    }
}
