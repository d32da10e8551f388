/*
 * Resolver for the HTMLLINK classref property. It adds nothing to HTMLLINKResourceResolverBase
 * except a GetDependencies method that returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLLINKclassrefResolver : HTMLLINKResourceResolverBase
   {
      public string[] GetDependencies() { return null; }
   }
}
