using System;

namespace Jalnora.Architecture.UI.Framework.Objects
{
    /// <summary>
    /// Builder of part controllers
    /// </summary>
    public interface IControllerBuilder
    {
        /// <summary>
        /// Produces the part controller for the builder identified by Id.
        /// </summary>
        IGxPartController Create();

        Guid Id { get; }
    }

    /// <summary>
    /// Builder of editors
    /// </summary>
    public interface IEditorBuilder
    {
        /// <summary>
        /// Produces the editor view for the builder identified by Id.
        /// </summary>
        IGxView Create();

        Guid Id { get; }
    }
}
