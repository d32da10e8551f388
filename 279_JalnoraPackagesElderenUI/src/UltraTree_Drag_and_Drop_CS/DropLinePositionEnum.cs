using System;
namespace UltraTree_Drag_and_Drop_CS
{
    /// <summary>
    /// Represents the options that determine the appearance of the node during the drop (horizontal line above, line below or highlight).
    /// </summary>
    [Flags]
    public enum DropLinePositionEnum
    {
        None = 0,
        OnNode = 1,
        AboveNode = 2,
        BelowNode = 4,
        /// <summary>
        /// Combines the three positions, so value 7 allows every drop hint.
        /// </summary>
        All = AboveNode | BelowNode | OnNode
    }
}
