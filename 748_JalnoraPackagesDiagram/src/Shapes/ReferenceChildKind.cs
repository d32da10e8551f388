using Jalnora.Udm.Framework.References;
using Jalnora.Packages.Diagram.Shapes.Filters;

namespace Jalnora.Packages.Diagram.Shapes
{
    /// <summary>
    /// Represents a Reference's child kind
    /// </summary>
    public enum ReferenceChildKind
	{
        /// <summary>
        /// None
        /// </summary>
		None,
        /// <summary>
        /// Child
        /// </summary>
		Child,
        /// <summary>
        /// Reference
        /// </summary>
		Reference,
        /// <summary>
        /// Reference with double arrow
        /// </summary>
		ReferenceDouble,
        /// <summary>
        /// Reference with child
        /// </summary>
		ReferenceChild,
        /// <summary>
        /// Reference parent of another
        /// </summary>
		ReferenceParent,
        /// <summary>
        /// Reference with double arrow and child
        /// </summary>
		ReferenceDoubleChild
	}

}
