using System;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Controls
{
    /// <summary>
    /// Controller used to implement MIDL specification in DragDrop handling
    /// </summary>
    public interface IDragDropController
    {
        /// <summary>
        /// This method needs to be used as an entry point
        /// for the DragEnter event
        /// </summary>
        /// <param name="sender">IListView host.</param>
        /// <param name="e">DragEventArgs</param>
        void DragEnter(object sender, DragEventArgs e);

        /// <summary>
        /// This method needs to be used as an entry point
        /// for the DragLeave event
        /// </summary>
        /// <param name="sender">IListView host</param>
        /// <param name="e">DragEventArgs</param>
        void DragLeave(object sender, System.EventArgs e);

        /// <summary>
        /// This method needs to be used as an entry point
        /// for the DragOver event
        /// </summary>
        /// <param name="sender">IListView host.</param>
        /// <param name="e">DargEventArgs</param>
        void DragOver(object sender, DragEventArgs e);

        /// <summary>
        /// This method needs to be used as an entry point
        /// for the DragDrop event
        /// </summary>
        /// <param name="sender">IListView host</param>
        /// <param name="e">DragEventArgs</param>
        void DragDrop(object sender, DragEventArgs e);
        
    }
}
