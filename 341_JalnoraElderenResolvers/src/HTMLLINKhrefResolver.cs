/*
 * Resolver for the HTMLLINK href property. Beyond HTMLLINKResourceResolverBase it only adds a
 * GetDependencies method that returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLLINKhrefResolver : HTMLLINKResourceResolverBase
   {
      public string[] GetDependencies() { return null; }
   }
}
