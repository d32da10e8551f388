/*
 * Adapts a version-2 design-system JSON resolver to the version-1 interface by wrapping it.
 * ApplyForWeb, validation and writing all forward to the wrapped resolver.
 */
using Jalnora.Elderen.Common.Helpers;
using static Jalnora.Elderen.Common.Helpers.DesignStylesJsonWriter;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
    public static class DesignSystemResolverExtensions
    {
        public static IDesignSystemToJsonResolver ToJsonResolverV1(this IDesignSystemToJsonResolver2 resolver)
        {
            return new AdapterJsonResolverV2toV1(resolver);
        }

        #region Inner Classes
        private class AdapterJsonResolverV2toV1 : IDesignSystemToJsonResolver, IDesignSystemToJsonResolverValid
        {
            private readonly IDesignSystemToJsonResolver2 m_Resolver;
            public AdapterJsonResolverV2toV1(IDesignSystemToJsonResolver2 resolver)
            {
                m_Resolver = resolver;
            }
            public bool ApplyForWeb => m_Resolver.ApplyForWeb;

            public bool ValidateProperty(IWriterForResolver writer, Property property, out string validateMessage)
            {
                // Validation is forwarded only if the wrapped resolver also implements the
                // validation interface. Otherwise every property passes with a null message.
                if (m_Resolver is IDesignSystemToJsonResolverValid validResolver)
                {
                    return validResolver.ValidateProperty(writer, property, out validateMessage);
                }
                validateMessage = null;
                return true;
            }

            public void WriteProperties(DesignStylesJsonWriter writer, Property property)
            {
                // The wrapped resolver's bool result is dropped, because the version-1 method
                // returns nothing.
                m_Resolver.WriteProperties(writer, property);
            }
        }

        #endregion

    }
}
