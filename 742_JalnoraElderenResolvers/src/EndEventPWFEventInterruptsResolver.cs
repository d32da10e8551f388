/*
 * Resolver for the end event "interrupts" flag, whose default is true, unlike the other flags here
 * that default to false; it has no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFEventInterruptsResolver : EndEventResourceResolverBase, IDefaultResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }

        #endregion
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion IResolver Members
    }
}
