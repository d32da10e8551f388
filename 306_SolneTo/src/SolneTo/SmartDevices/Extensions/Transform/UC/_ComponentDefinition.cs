namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
    using System.Collections;

    /// <summary>
    /// Per-component data for user control transforms, including the template parts of inline user
    /// controls.
    /// </summary>
    public interface _ComponentDefinition
    {
        /// <summary>
        /// Inline User Controls can have templates inside. To renumber template tags,
        /// we store a reference to the inlined UC template in this property.
        /// </summary>
        Hashtable InlineUserControlTemplateParts { get; set; }
    }
}
