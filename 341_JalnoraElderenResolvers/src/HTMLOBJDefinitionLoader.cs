/*
 * Definition loader for HTMLOBJ whose Accept has an empty body, so the collection gets no
 * properties from it.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   public sealed class HTMLOBJDefinitionLoader : IDefinitionLoader
   {

      public void Accept(PropDefinitionCollection properties)
      {
      }
   }
}
