/*
 * Makes the property applicable only to web panels, stencils and transactions, judged by the
 * object the property bag belongs to.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers.Apply
{
    public class IsWebFormApplyResolver : IApplyResolver
    {
        public bool IsApplicable(IPropertyBag properties)
        {
            KBObject currentObject = PropertyContextHelper.GetObject(properties);

            // When the bag has no current object, the property is treated as applicable rather
            // than hidden.
            return currentObject == null || currentObject.Type == ObjClass.WebPanel || currentObject.Type == ObjClass.Stencil || currentObject.Type == ObjClass.Transaction;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
