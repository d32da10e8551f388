/*
 * Marks an external-object method as an event, exposed under the element name "ExternalEvent",
 * with no behaviour of its own.
 */
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
    [KmwElement(Name = "ExternalEvent")]
    public class ExternalObjectEvent : ExternalObjectMethod
    {
        public ExternalObjectEvent(EXOStructurePart structure) : base(structure)        {
        }
    }
}
