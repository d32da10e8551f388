/*
 * Lists an object's public method signatures and the entity keys those signatures depend on.
 */
using System.Collections.Generic;


namespace Jalnora.Elderen.Common.Objects
{
    public interface IPublicMethodsInfo
    {
        IEnumerable<Signature> GetPublicMethods();
        IEnumerable<Jalnora.Udm.Framework.EntityKey> GetPublicMethodDependencies();
    }
}
