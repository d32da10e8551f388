using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    /// <summary>
    /// GetAll returns partial objects without GUID or description. GetObject returns null when no
    /// object has the given GUID.
    /// </summary>
    public interface IRemoteModelObjects
    {
        /// <summary>
        /// Gets all objects of type (no GUID nor description are retrieved).
        /// </summary>
        /// <param name="type">Type to be retrieved.</param>
        /// <returns>Enumerator of <see cref="KBObject"/> of the given type</returns>
        IEnumerable<KBObject> GetAll(Guid type);

        /// <summary>
        /// Gets object by given GUID.
        /// </summary>
        /// <param name="objGuid">GUID for object key.</param>
        /// <returns><see cref="KBObject"/> if exists, or null</returns>
        KBObject GetObject(Guid objGuid);
    }
}
