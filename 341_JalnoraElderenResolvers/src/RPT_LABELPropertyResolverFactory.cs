/*
 * Registers one basic resolver per label property in the base class's m_BasicResolvers, keyed by
 * the same 17 names the label definition loader uses. Unlike the image factory, it adds no custom
 * default or read-only resolvers and assigns no context resolver.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	//-- START-CONTROL-RESOLVER-CODE (PropertyResolverFactory) --START-CONTROL-RESOLVER-CODE --
	public sealed class RPT_LABELPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each instance builds its own set of resolver objects.
		/// </summary>
		public RPT_LABELPropertyResolverFactory()
		{
			// Every key here matches a property name in RPT_LABELDefinitionLoader, and the map
			// holds all 17 of them. The resolver classes come from RPT_LABELResourceResolver.
			m_BasicResolvers.Add("RPT_TEXT_MODE", new RPT_LABELRPT_TEXT_MODEResolver());
			m_BasicResolvers.Add("RPT_INTERNAL_NAME", new RPT_LABELRPT_INTERNAL_NAMEResolver());
			m_BasicResolvers.Add("RPT_ID", new RPT_LABELRPT_IDResolver());
			m_BasicResolvers.Add("RPT_VISIBLE", new RPT_LABELRPT_VISIBLEResolver());
			m_BasicResolvers.Add("RPT_TEXT", new RPT_LABELRPT_TEXTResolver());
			m_BasicResolvers.Add("RPT_X", new RPT_LABELRPT_XResolver());
			m_BasicResolvers.Add("RPT_Y", new RPT_LABELRPT_YResolver());
			m_BasicResolvers.Add("RPT_WIDTH", new RPT_LABELRPT_WIDTHResolver());
			m_BasicResolvers.Add("RPT_HEIGHT", new RPT_LABELRPT_HEIGHTResolver());
			m_BasicResolvers.Add("RPT_FORECOLOR", new RPT_LABELRPT_FORECOLORResolver());
			m_BasicResolvers.Add("RPT_BACKCOLOR", new RPT_LABELRPT_BACKCOLORResolver());
			m_BasicResolvers.Add("RPT_BORDERS", new RPT_LABELRPT_BORDERSResolver());
			m_BasicResolvers.Add("RPT_BORDERWIDTH", new RPT_LABELRPT_BORDERWIDTHResolver());
			m_BasicResolvers.Add("RPT_BORDERCOLOR", new RPT_LABELRPT_BORDERCOLORResolver());
			m_BasicResolvers.Add("RPT_ALIGNMENT", new RPT_LABELRPT_ALIGNMENTResolver());
			m_BasicResolvers.Add("RPT_FONT", new RPT_LABELRPT_FONTResolver());
			m_BasicResolvers.Add("RPT_WORDWRAP", new RPT_LABELRPT_WORDWRAPResolver());


		}
	}
	//-- END-CONTROL-RESOLVER-CODE --

}
