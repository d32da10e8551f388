using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Collections
{
    /// <summary>
    /// A collection of attribute items
    /// </summary>
    public class AttributeCollection : BaseCollection<Attribute>
    {
    }
}
