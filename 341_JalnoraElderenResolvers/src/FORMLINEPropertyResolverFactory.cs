/*
 * Maps each line-control property name to its resolver objects. The constructor fills base-class
 * dictionaries with sixteen basic resolvers, one custom validity resolver for Name and after-set
 * handlers for Orientation and LineWidth, then sets the context resolver. FORMLINEDefinitionLoader
 * holds one static instance of this factory and binds each of its definitions by these same key
 * strings.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
    #region Resolver Factory

    /// <summary>
    /// All of this factory's state lives in the base-class dictionaries and the context resolver
    /// field that its constructor fills.
    /// </summary>
    public sealed class FORMLINEPropertyResolverFactory : ResolverFactoryBase
    {
        public FORMLINEPropertyResolverFactory()
        {
            m_BasicResolvers.Add("HelpKeyword", new FORMLINEHelpKeywordResolver());
			m_BasicResolvers.Add("FormType", new FORMLINEFormTypeResolver());
			m_BasicResolvers.Add("Name", new FORMLINENameResolver());
           	// Name is the only property that gets a second resolver, in m_CustomValidResolver,
           	// alongside its basic resolver.
           	m_CustomValidResolver.Add("Name", new ControlNameValidResolver());
			m_BasicResolvers.Add("Tag", new FORMLINETagResolver());
			m_BasicResolvers.Add("FromDefault", new FORMLINEFromDefaultResolver());
			m_BasicResolvers.Add("FromStyle", new FORMLINEFromStyleResolver());
			m_BasicResolvers.Add("Enabled", new FORMLINEEnabledResolver());
			m_BasicResolvers.Add("visible", new FORMLINEvisibleResolver());
			m_AfterSetHandlersResolver.Add("Orientation", new OrientationAfterSetValueHandler());
			m_BasicResolvers.Add("Orientation", new FORMLINEOrientationResolver());
			m_BasicResolvers.Add("LineWidth", new FORMLINELineWidthResolver());
			// Orientation and LineWidth are the only keys placed in m_AfterSetHandlersResolver.
			m_AfterSetHandlersResolver.Add("LineWidth", new LineWidthAfterSetValueHandler());
			m_BasicResolvers.Add("ForeColor", new FORMLINEForeColorResolver());
			m_BasicResolvers.Add("ForeColorText", new FORMLINEForeColorTextResolver());
			m_BasicResolvers.Add("Left", new FORMLINELeftResolver());
			m_BasicResolvers.Add("Top", new FORMLINETopResolver());
			m_BasicResolvers.Add("Width", new FORMLINEWidthResolver());
			m_BasicResolvers.Add("Height", new FORMLINEHeightResolver());
			// Uses the nested context resolver whose dependency list appears below.
			m_ContextResolver = new FORMWNDContextResolver();
        }

        /// <summary>
        /// Context identifier resolver for FORM level things...
		/// </summary>
		private class FORMWNDContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Fifteen context value names that this resolver reports as its dependencies.
			/// GetDependencies returns this same array instance on every call.
			/// </summary>
			private string[] m_Dependencies = new string[] {"UserMode", "OBJ_TYPE", "OBJ_DATATYPE", "IsEnumerated", "AttCollection", "VarDimsProtected", "AttEditReadonly", "idATTISFORMULA", "GxObjClass", "IsAbstractLayoutControl", "idIsSDControl", "AttType", "BorderStyle", "ControlType", "AutoResize"};
			public override string[] GetDependencies() { return m_Dependencies; }
		}
    }

	#endregion
}
