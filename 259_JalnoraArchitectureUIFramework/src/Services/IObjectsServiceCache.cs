/*
 * Declares a cache of knowledge base objects per model. It is queried for all objects, by type, in
 * name order, by partial name or by name pattern. The last two queries can be scoped by namespaces
 * instead of a type Guid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IObjectsServiceCache
    {
        bool IsAvailable { get; }
        /// <summary>
        /// Takes a DoWorkEventArgs, the argument type of a BackgroundWorker's DoWork handler, and
        /// returns a bool.
        /// </summary>
        bool WaitForAvailability(DoWorkEventArgs state);
        int Version { get; }
        IEnumerable<IKBObject> GetAll(KBModel model);
        IEnumerable<IKBObject> GetAll(KBModel model, Guid type);
        IEnumerable<IKBObject> GetAllOrderByName(KBModel model, Guid type);
        IEnumerable<IKBObject> GetByPartialName(KBModel model, Guid type, string partialName);
        IEnumerable<IKBObject> GetByPartialName(KBModel model, IEnumerable<string> namespaces, string partialName);
        IEnumerable<IKBObject> GetByNamePattern(KBModel model, Guid type, string namePattern);
        IEnumerable<IKBObject> GetByNamePattern(KBModel model, IEnumerable<string> namespaces, string namePattern);
        void Refresh();
    }
}
