/*
 * A domain-typed object that can also be based on an attribute, through AttributeBasedOn.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common
{
    public interface IAttributeTypedObject : IDomainTypedObject
    {
        Jalnora.Elderen.Common.Objects.Attribute AttributeBasedOn
        { 
            get;
            set;
        }
    }
}
