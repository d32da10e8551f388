using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Classes;

namespace Jalnora.Elderen.Common.Collections
{
    /// <summary>
    /// A collection of attribute items
    /// </summary>
    public class AttributeCollection : BaseCollection<Attribute>
    {
    }
}
