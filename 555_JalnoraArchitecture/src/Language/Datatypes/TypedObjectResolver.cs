using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Language.Datatypes
{
    /// <summary>
    /// Provides an interface to resolve a KBObject as an ITypedObjectInfo 
    /// to be invoked during the definition parsing.
    /// </summary>
    public abstract class TypedObjectResolver
    {
        /// <summary>
        /// Returns the ITypedObjectInfo for the specified KBObject. This method must never returns NULL.
        /// </summary>
        /// <param name="info">The current parser info.</param>
        /// <param name="obj">The KBObject instance to resolve.</param>
        /// <returns>An object that implements ITypedObjectInfo.</returns>
        public abstract ITypedObjectInfo Get(ParserInfo info, KBObject obj);
    }//TypedObjectResolver
}
