/*
 * Adapts Transaction objects to the diagram by creating a TransactionShape for each transaction it
 * is given.
 */
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Diagram.Shapes
{
    public class TransactionAdaptor : KBObjectAdaptor<Transaction>
    {
        protected override KBObjectShape CreateShape(Transaction transaction)
        {
            return new TransactionShape(transaction);
        }
    }
}
