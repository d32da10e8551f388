/*
 * Builds the resolver set for the HTML image control by filling the inherited resolver tables in
 * its constructor. Each property name is mapped to a basic resolver in m_BasicResolvers. Some
 * names also get an entry in the custom valid, default or read-only table under the same key. The
 * nested context resolver lists the context keys that the image resolvers query through
 * TypedCompareFromContext, such as UserMode, AttType and AutoResize.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common;
	using Jalnora.Common;
	using Jalnora.Common.Framework;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;
	using Jalnora.Elderen.Common.Objects;

	public sealed class HTMLIMGPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Context resolver whose only behavior of its own is to report a fixed list of context
		/// property names as its dependencies.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			private string[] m_Dependencies;

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}

			public TXT_CONTROLContextResolver()
			{
				// A new array is built for each instance. It includes UserMode, AttType and
				// AutoResize, the context values the image resolvers read through
				// TypedCompareFromContext.
				m_Dependencies = new string[] {"UserMode" , "OBJ_TYPE" , "HAS_DOMAIN" , "OBJ_DATATYPE" , "VarDimsProtected" , "AttEditReadonly" , "ColReadOnly" , "FormType" , "idATTISFORMULA" , "AttType" , "idIsSDControl" , "ControlType" , "AutoResize"};
			}

		}

		public HTMLIMGPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new HTMLIMGHelpKeywordResolver());

			m_BasicResolvers.Add("idIsSDControl", new HTMLIMGidIsSDControlResolver());
			m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLIMGIsAbstractLayoutControlResolver());

			m_BasicResolvers.Add("id", new HTMLIMGidResolver());

			// The id property pairs its basic resolver with a control-name validator registered
			// under the same key.
			m_CustomValidResolver.Add("id", new ControlNameValidResolver());

			m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver());

			m_BasicResolvers.Add("BaseClass", new HTMLIMGBaseClassResolver());

			m_CustomDefaultResolver.Add("classref", new ControlClassDefaultResolver());

			m_BasicResolvers.Add("classref", new HTMLIMGclassrefResolver());

			m_BasicResolvers.Add("src", new HTMLIMGsrcResolver());

			m_CustomDefaultResolver.Add("srcname", new ImageNameDefaultResolver());

			m_BasicResolvers.Add("srcname", new HTMLIMGsrcnameResolver());

			m_CustomReadOnlyResolver.Add("imagereference", new RptNameReadonlyResolver());

			m_BasicResolvers.Add("imagereference", new HTMLIMGimagereferenceResolver());

			m_BasicResolvers.Add("lowsrc", new HTMLIMGlowsrcResolver());

			m_BasicResolvers.Add("lowimagereference", new HTMLIMGlowimagereferenceResolver());

			m_BasicResolvers.Add("ReturnOnClick", new HTMLIMGReturnOnClickResolver());

			m_BasicResolvers.Add("eventGX", new HTMLIMGeventGXResolver());

			m_BasicResolvers.Add("Bitmap", new HTMLIMGBitmapResolver());

			m_BasicResolvers.Add("Link", new HTMLIMGLinkResolver());

			m_BasicResolvers.Add("LinkTarget", new HTMLIMGLinkTargetResolver());

			m_BasicResolvers.Add("Internalname", new HTMLIMGInternalnameResolver());

			m_BasicResolvers.Add("height", new HTMLIMGheightResolver());

			m_CustomValidResolver.Add("height", new MeasureValidResolver());

			m_BasicResolvers.Add("width", new HTMLIMGwidthResolver());

			// Width reuses the MeasureValidResolver instance registered for height rather than
			// creating its own, so the height entry must already be in the table when this line
			// runs.
			m_CustomValidResolver.Add("width", m_CustomValidResolver["height"]);

			m_BasicResolvers.Add("border", new HTMLIMGborderResolver());

			m_CustomDefaultResolver.Add("border", new ControlBorderWidthDefaultResolver());

			m_BasicResolvers.Add("alt", new HTMLIMGaltResolver());

			m_CustomDefaultResolver.Add("title", new TooltipDefaultResolver());

			m_BasicResolvers.Add("title", new HTMLIMGtitleResolver());

			m_BasicResolvers.Add("hspace", new HTMLIMGhspaceResolver());

			m_BasicResolvers.Add("vspace", new HTMLIMGvspaceResolver());

			m_BasicResolvers.Add("align", new HTMLIMGalignResolver());

			m_BasicResolvers.Add("visible", new HTMLIMGvisibleResolver());

			m_BasicResolvers.Add("enabled", new HTMLIMGenabledResolver());

			m_BasicResolvers.Add("useMap", new HTMLIMGuseMapResolver());

			// Installs the nested resolver defined above as the factory's context resolver.
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}
	}
}
