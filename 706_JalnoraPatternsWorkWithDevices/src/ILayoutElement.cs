/*
 * Describes a layout tree node by its Id and child Items.
 */
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWithDevices
{
    interface ILayoutElement
    {
        string Id { get; }

        IEnumerable<ILayoutElement> Items { get; }
    }
}
