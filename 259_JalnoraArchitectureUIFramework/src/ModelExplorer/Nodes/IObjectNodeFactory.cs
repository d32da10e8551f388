using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
    /// <summary>
    /// Creates new ObjectNode instances and takes advantage 
    /// of interfaces to wrap object list and to filter node children.
    /// </summary>
    public interface IObjectNodeFactory <TKBObject, TNode>
        where TKBObject : KBObject
        where TNode : ObjectNode        
    {
        /// <summary>
        /// The generic constraints make the factory accept only KBObject subtypes and return only
        /// ObjectNode subtypes. Node types are therefore checked at compile time, not by casting.
        /// </summary>
        TNode CreateNode(TKBObject kbObject);
    }
}
