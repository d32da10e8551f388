/*
 * Maps each HTMLLINK property name to the resolver objects that supply its behaviour. The
 * constructor fills the base class tables m_BasicResolvers and m_CustomDefaultResolver, then
 * installs a nested context resolver that reports which context values the control depends on.
 * HTMLLINKDefinitionLoader holds a single static instance and passes it to each SetResolvers call.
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
   public sealed class HTMLLINKPropertyResolverFactory : ResolverFactoryBase
   {
      public HTMLLINKPropertyResolverFactory()
      {
         // These keys must equal the property names given to SetResolvers in
         // HTMLLINKDefinitionLoader, or the property gets no resolver from this table.
         m_BasicResolvers.Add("HelpKeyword", new HTMLLINKHelpKeywordResolver());
         m_BasicResolvers.Add("idIsSDControl", new HTMLLINKidIsSDControlResolver());
         m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLLINKIsAbstractLayoutControlResolver());
         // BaseClass, classref and title each also get an entry in the custom-default table. The
         // other four properties are registered only in the basic table.
         m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver());
         m_BasicResolvers.Add("BaseClass", new HTMLLINKBaseClassResolver());
         m_CustomDefaultResolver.Add("classref", new ControlClassDefaultResolver());
         m_BasicResolvers.Add("classref", new HTMLLINKclassrefResolver());
         m_CustomDefaultResolver.Add("title", new TooltipDefaultResolver());
         m_BasicResolvers.Add("title", new HTMLLINKtitleResolver());
         m_BasicResolvers.Add("href", new HTMLLINKhrefResolver());




         m_ContextResolver = new TXT_CONTROLContextResolver();
      }

      /// <summary>
      /// Only overrides GetDependencies; everything else comes from ContextResolverBase.
      /// </summary>
      private class TXT_CONTROLContextResolver : ContextResolverBase
      {
         /// <summary>
         /// Thirteen context names, returned as the same array instance on every call.
         /// HTMLOBJPropertyResolverFactory keeps its own copy of this list.
         /// </summary>
         private string[] m_Dependencies = new string []{"UserMode","OBJ_TYPE","HAS_DOMAIN","OBJ_DATATYPE","VarDimsProtected","AttEditReadonly","ColReadOnly","FormType","idATTISFORMULA","AttType","idIsSDControl","ControlType","AutoResize"};
         public override string[] GetDependencies() { return m_Dependencies; }
      }
   }
}
