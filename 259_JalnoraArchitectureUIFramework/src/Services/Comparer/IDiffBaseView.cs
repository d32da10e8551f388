using Jalnora.Common.Framework.Commands;
using System;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
    /// <summary>
    /// When user selects a different view, what will be shown to the user. 
    /// </summary>
    /// <remarks>
    /// <para>Must be registered in <see cref="IDiffBaseViewService"/>. </para>
    /// <para>Every <see cref="IDiffBaseView"/> type must be registered only once.</para>
    /// <para>The current every <see cref="IDiffBaseView"/> will be disposed and recreated on every change (<see cref="Control"/> must not be disposed outside).</para>
    /// </remarks>
    public interface IDiffBaseView : ICommandTarget, IDisposable
    {
        /// <summary>
        /// Readonly Name of the <see cref="IDiffBaseView"/>.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Readonly UI Element of the <see cref="IDiffBaseView"/>.
        /// </summary>
        Control Control { get; }

        /// <summary>
        /// Called when the colors are changed. 
        /// </summary>
        /// <remarks>
        /// <para>Called before creating the <see cref="IDiffBaseView"/>.</para>
        /// <para>Called when GeneXus theme or color configuration is changed.</para>        
        /// </remarks>
        void OnColorChanged();

        /// <summary>
        /// Called when the object is unloaded. 
        /// </summary>
        void Release();
    }
}
