/*
 * Adapts Table objects to the diagram by creating a TableShape for each table it is given.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Diagram.Shapes
{
    public class TableAdaptor : KBObjectAdaptor<Table>
    {
        protected override KBObjectShape CreateShape(Table table)
        {
            return new TableShape(table);
        }
    }
}
