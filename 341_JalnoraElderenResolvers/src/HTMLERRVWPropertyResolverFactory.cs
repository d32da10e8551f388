/*
 * Builds the resolver table for the HTMLERRVW control. The constructor registers basic, custom
 * default and custom validation resolvers by property name in collections inherited from
 * ResolverFactoryBase, then sets a private context resolver. That context resolver's dependency
 * list names the context values the basic resolvers compare against, such as UserMode, FormType
 * and AttType.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLERRVWPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
    public HTMLERRVWPropertyResolverFactory() : base()
    {
      this.m_BasicResolvers.Add("HelpKeyword", new Jalnora.Elderen.Resolvers.HTMLERRVWHelpKeywordResolver());
      this.m_BasicResolvers.Add("IsAbstractLayoutControl", new Jalnora.Elderen.Resolvers.HTMLERRVWIsAbstractLayoutControlResolver());
      this.m_BasicResolvers.Add("ControlName", new Jalnora.Elderen.Resolvers.HTMLERRVWControlNameResolver());
      // ControlName is the only key given a custom validation resolver.
      this.m_CustomValidResolver.Add("ControlName", new Jalnora.Elderen.Common.Resolvers.ControlNameValidResolver());
      this.m_CustomDefaultResolver.Add("ControlName", new Jalnora.Elderen.Common.Resolvers.OBJ_CTRL_NAME_DefaultResolver());
      this.m_CustomDefaultResolver.Add("BaseClass", new Jalnora.Elderen.Common.Resolvers.ControlBaseClassDefaultResolver());
      this.m_BasicResolvers.Add("BaseClass", new Jalnora.Elderen.Resolvers.HTMLERRVWBaseClassResolver());
      this.m_CustomDefaultResolver.Add("Class", new Jalnora.Elderen.Common.Resolvers.ControlClassDefaultResolver());
      this.m_BasicResolvers.Add("Class", new Jalnora.Elderen.Resolvers.HTMLERRVWClassResolver());
      this.m_BasicResolvers.Add("DisplayMode", new Jalnora.Elderen.Resolvers.HTMLERRVWDisplayModeResolver());
      // Font, Fill and ForeColor each get a default both from their basic resolver's
      // GetDefaultValue and from a custom default resolver registered under the same key.
      this.m_BasicResolvers.Add("ForeColor", new Jalnora.Elderen.Resolvers.HTMLERRVWForeColorResolver());
      this.m_CustomDefaultResolver.Add("ForeColor", new Jalnora.Elderen.Common.Resolvers.ForeColorDefaultResolver());
      this.m_BasicResolvers.Add("Font", new Jalnora.Elderen.Resolvers.HTMLERRVWFontResolver());
      this.m_CustomDefaultResolver.Add("Font", new Jalnora.Elderen.Common.Resolvers.FontDefaultResolver());
      this.m_BasicResolvers.Add("Fill", new Jalnora.Elderen.Resolvers.HTMLERRVWFillResolver());
      this.m_CustomDefaultResolver.Add("Fill", new Jalnora.Elderen.Common.Resolvers.AttControlInheritDefaultResolver());
      this.m_BasicResolvers.Add("BackColor", new Jalnora.Elderen.Resolvers.HTMLERRVWBackColorResolver());
      this.m_CustomDefaultResolver.Add("BackColor", new Jalnora.Elderen.Common.Resolvers.BackColorDefaultResolver());
      
      this.m_ContextResolver = new TXT_CONTROLContextResolver();
    }

    #region TXT_CONTROLContextResolver
    /// <summary>
    /// Adds nothing to ContextResolverBase except its dependency list.
    /// </summary>
    private class TXT_CONTROLContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
    {
      /// <summary>
      /// Twelve names, kept per instance and returned as the same array on every call; they include
      /// UserMode, FormType and AttType, the three keys the basic resolvers read through the
      /// FromContext helpers.
      /// </summary>
      private string[] m_Dependencies = new string[] { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType" };
      
      public override string[] GetDependencies()
      {
        return m_Dependencies;
      }
    }
    #endregion
	}
}
