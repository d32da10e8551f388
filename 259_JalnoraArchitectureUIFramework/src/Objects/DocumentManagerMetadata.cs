using System;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.UI.Framework.Objects
{
    /// <summary>
    /// Builder of document managers
    /// </summary>
    public interface IDocumentManagerBuilder
    {
        /// <summary>
        /// Returns a document manager service. Each call may create a new instance, so callers
        /// should not assume it returns a shared one.
        /// </summary>
        IDocumentManagerService Create();

        /// <summary>
        /// Identifier that tells builders apart. Keep it stable, because lookups key on it rather
        /// than on the type.
        /// </summary>
        Guid Id { get; }
    }

    /// <summary>
    /// Maps an object type to its document manager.
    /// </summary>
    public interface IDocumentManagerMap
    {
        /// <summary>
        /// Gets the object type.
        /// </summary>
        Guid ObjectType { get; }

        /// <summary>
        /// Gets the document manager.
        /// </summary>
        IDocumentManagerService Manager { get; }
    }

    /// <summary>
    /// Interface to provide Document Managers for a Service Provider.
    /// </summary>
    public interface IDocumentManagerServiceProvider
    {
        /// <summary>
        /// Enumerates the maps defined in the provider.
        /// </summary>
        /// <returns>The enumerable list of maps.</returns>
        System.Collections.Generic.IEnumerable<IDocumentManagerMap> GetDocumentManagers();
    }
}
