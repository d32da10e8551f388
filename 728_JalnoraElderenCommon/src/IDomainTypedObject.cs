/*
 * A typed object whose type can be based on a domain.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common
{
    public interface IDomainTypedObject : ITypedObject
    {
        Domain DomainBasedOn
        { 
            get;
            set;
        }
    }
}
