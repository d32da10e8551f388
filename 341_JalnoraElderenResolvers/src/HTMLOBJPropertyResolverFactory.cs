/*
 * Resolver factory for HTMLOBJ that registers no per-property resolvers. Its constructor only
 * installs a nested context resolver, whose dependency list holds the same thirteen context names
 * as the HTMLLINK factory's.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Resolvers
{
   public sealed class HTMLOBJPropertyResolverFactory : ResolverFactoryBase
   {
      public HTMLOBJPropertyResolverFactory()
      {



         m_ContextResolver = new TXT_CONTROLContextResolver();
      }

      private class TXT_CONTROLContextResolver : ContextResolverBase
      {
         /// <summary>
         /// This is a separate array from the HTMLLINK factory's, so editing one list leaves the
         /// other unchanged.
         /// </summary>
         private string[] m_Dependencies = new string []{"UserMode","OBJ_TYPE","HAS_DOMAIN","OBJ_DATATYPE","VarDimsProtected","AttEditReadonly","ColReadOnly","FormType","idATTISFORMULA","AttType","idIsSDControl","ControlType","AutoResize"};
         public override string[] GetDependencies() { return m_Dependencies; }
      }
   }
}
