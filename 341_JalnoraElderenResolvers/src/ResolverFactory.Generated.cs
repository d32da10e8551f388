/*
 * Maps HTMLCONTHOLDER property names to resolver objects. The constructor registers a basic
 * resolver for HelpKeyword, idIsSDControl, IsAbstractLayoutControl, ControlName and the two
 * PROP_OBJ_CTRL names, and adds custom valid and default resolvers for ControlName only. It also
 * installs a context resolver that lists the context values these properties depend on.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLCONTHOLDERPropertyResolverFactory : ResolverFactoryBase
	{
		public HTMLCONTHOLDERPropertyResolverFactory() 
		{
			m_BasicResolvers.Add(@"HelpKeyword", new HTMLCONTHOLDERHelpKeywordResolver());
			m_BasicResolvers.Add(@"idIsSDControl", new HTMLCONTHOLDERidIsSDControlResolver());
			m_BasicResolvers.Add(@"IsAbstractLayoutControl", new HTMLCONTHOLDERIsAbstractLayoutControlResolver());
			m_BasicResolvers.Add(@"ControlName", new HTMLCONTHOLDERControlNameResolver());
			m_CustomValidResolver.Add(@"ControlName", new ControlNameValidResolver());
			m_CustomDefaultResolver.Add(@"ControlName", new OBJ_CTRL_NAME_DefaultResolver());
			m_BasicResolvers.Add(@"PROP_OBJ_CTRL_PGMNAME", new HTMLCONTHOLDERPROP_OBJ_CTRL_PGMNAMEResolver());
			m_BasicResolvers.Add(@"PROP_OBJ_CTRL_PGMDESC", new HTMLCONTHOLDERPROP_OBJ_CTRL_PGMDESCResolver());
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}
		class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Ten context keys; GetDependencies returns this same array instance on every call, so
			/// a caller that writes into it changes what later callers see.
			/// </summary>
			private string[] m_Dependencies = {@"UserMode", @"OBJ_TYPE", @"HAS_DOMAIN", @"OBJ_DATATYPE", @"VarDimsProtected", @"AttEditReadonly", @"ColReadOnly", @"FormType", @"idATTISFORMULA", @"AttType"};
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
