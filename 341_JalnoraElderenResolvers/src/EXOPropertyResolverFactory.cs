/*
 * Maps property names of one object kind to the resolvers used for them, in several tables
 * inherited from ResolverFactoryBase: basic resolvers, handlers run after a value is set, custom
 * default resolvers and custom visibility resolvers. The constructor fills every table once. A
 * property may appear in more than one table, and some entries share a single resolver instance. A
 * nested context resolver reports the property names the context depends on.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;

using Jalnora.Elderen.Common.Types;

using Jalnora.Architecture.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Adds no methods of its own. All behaviour comes from the table entries registered in the
	/// constructor and from the nested context resolver.
	/// </summary>
	public sealed class EXOPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Some registrations read back an entry registered earlier in this constructor. Those
		/// later Add calls must stay below the entries they read, or the indexer lookup will not
		/// find its key.
		/// </summary>
		public EXOPropertyResolverFactory()
		{
			m_BasicResolvers.Add( "Name", new EXONameResolver() );
			// "Name" has both a basic resolver and a handler that runs after the value is set. The
			// two live in separate tables under the same key.
			m_AfterSetHandlersResolver.Add( "Name", new ObjectNameAfterSetHandler() );
			// "Description" gets a custom default resolver here and a basic resolver on the next
			// line, again in separate tables with one key.
			m_CustomDefaultResolver.Add( "Description", new ObjectDescriptionResolver() );
			m_BasicResolvers.Add( "Description", new EXODescriptionResolver() );

			m_BasicResolvers.Add( "ExoIsSap", new EXOExoIsSapResolver() );
			m_BasicResolvers.Add( "ExoType", new EXOExoTypeResolver() );
			// Setting "ExoType" also runs this after-set handler, in addition to the basic
			// resolver registered just above.
			m_AfterSetHandlersResolver.Add( "ExoType", new Common.Resolvers.Handlers.ExternalObjectTypeAfterSetValueHandler() );
			m_BasicResolvers.Add( "ExoIsGeneric", new EXOExoIsGenericResolver() );
			m_BasicResolvers.Add( "ExoUseNativeSoap", new EXOExoUseNativeSoapResolver() );
			m_CustomVisibleResolver.Add( "ExoUseNativeSoap", new Common.Resolvers.Visible.ObjUseNativeSoapVisibleResolver() );
			m_BasicResolvers.Add( "ObjNamespace", new EXOObjNamespaceResolver() );
			m_BasicResolvers.Add( "ExoImporterVersion", new EXOExoImporterVersionResolver() );
			m_BasicResolvers.Add( "ExoSourceURI", new EXOExoSourceURIResolver() );
			m_BasicResolvers.Add(  "EXOSTOREPROCEDUREDataStore", new EXOEXOSTOREPROCEDUREDataStoreResolver() );
			m_BasicResolvers.Add( "ExoSessionBeanVersion", new EXOExoSessionBeanVersionResolver() );
			m_BasicResolvers.Add( "ExoSessionBeanHomeInterface", new EXOExoSessionBeanHomeInterfaceResolver() );
			m_BasicResolvers.Add( "ExoSessionBeanRemoteInterface", new EXOExoSessionBeanRemoteInterfaceResolver() );
			m_BasicResolvers.Add( "ExoSessionBeanJndiName", new EXOExoSessionBeanJndiNameResolver() );
			m_BasicResolvers.Add( "ExoSessionBeanJndiProperties", new EXOExoSessionBeanJndiPropertiesResolver() );
			m_BasicResolvers.Add( "ExoSessionBeanJndiINITIAL_CONTEXT_FACTORY", new EXOExoSessionBeanJndiINITIAL_CONTEXT_FACTORYResolver() );
			m_BasicResolvers.Add( "ExoSessionBeanJndiPROVIDER_URL", new EXOExoSessionBeanJndiPROVIDER_URLResolver() );
			m_BasicResolvers.Add( "ExoSessionBeanJndiSECURITY_PRINCIPAL", new EXOExoSessionBeanJndiSECURITY_PRINCIPALResolver() );
			m_BasicResolvers.Add( "ExoSessionBeanJndiSECURITY_CREDENTIALS", new EXOExoSessionBeanJndiSECURITY_CREDENTIALSResolver() );

			m_BasicResolvers.Add("ExoName", new EXOExoNameResolver());
			m_BasicResolvers.Add("ExoNameCSHARP", new EXOExoNameCSHARPResolver());
			m_BasicResolvers.Add("AssemblyName", new EXOAssemblyNameResolver());
			m_BasicResolvers.Add("ExoConstructorParametersCSHARP", new EXOExoConstructorParametersCSHARPResolver());

			m_BasicResolvers.Add("ExoNameNETCORE", new EXOExoNameNETCOREResolver());
			// The .NET Core name, assembly name and constructor parameters each pair a basic
			// resolver with their own custom default resolver.
			m_CustomDefaultResolver.Add("ExoNameNETCORE", new Common.Resolvers.Default.ExternalObjectNetCoreNameDefaultResolver());
			m_BasicResolvers.Add("NetCoreAssemblyName", new EXONetCoreAssemblyNameResolver());
			m_CustomDefaultResolver.Add("NetCoreAssemblyName", new Common.Resolvers.Default.ExternalObjectNetCoreAssemblyDefaultResolver());
			m_BasicResolvers.Add("NetCorePackageName", new EXONetCorePackageNameResolver());
			m_BasicResolvers.Add("NetCorePackageVersion", new EXONetCorePackageVersionResolver());
			m_BasicResolvers.Add("ExoConstructorParametersNETCORE", new EXOExoConstructorParametersNETCOREResolver());
			m_CustomDefaultResolver.Add("ExoConstructorParametersNETCORE", new Common.Resolvers.Default.ExternalObjectNetCoreConstructorDefaultResolver());

			m_BasicResolvers.Add("ExoNameJAVA", new EXOExoNameJAVAResolver());
			m_BasicResolvers.Add("JavaArtifactId", new EXOJavaArtifactIdResolver());
			m_BasicResolvers.Add("JavaArtifactVersion", new EXOJavaArtifactVersionResolver());
			m_BasicResolvers.Add("PackageName", new EXOPackageNameResolver());
			m_BasicResolvers.Add("ExoConstructorParametersJAVA", new EXOExoConstructorParametersJAVAResolver());

			m_BasicResolvers.Add("ExoNameRuby", new EXOExoNameRubyResolver());
			// This visibility resolver is created once. The next two Ruby properties reuse the
			// same instance instead of getting their own.
			m_CustomVisibleResolver.Add("ExoNameRuby", new Common.Resolvers.Visible.HasRubyVisibleResolver());
			m_BasicResolvers.Add("RequireName", new EXORequireNameResolver());
			// Reads the "ExoNameRuby" entry, so "RequireName" and "ExoConstructorParametersRuby"
			// follow the same visibility rule as the Ruby name.
			m_CustomVisibleResolver.Add("RequireName", m_CustomVisibleResolver["ExoNameRuby"]);
			m_BasicResolvers.Add("ExoConstructorParametersRuby", new EXOExoConstructorParametersRubyResolver());
			m_CustomVisibleResolver.Add("ExoConstructorParametersRuby", m_CustomVisibleResolver["ExoNameRuby"]);

			m_BasicResolvers.Add("ExoNameIOS", new EXOExoNameIOSResolver());
			m_BasicResolvers.Add("iOSLibraryName", new EXOiOSLibraryNameResolver());
			m_BasicResolvers.Add("iOSHeaderFileName", new EXOiOSHeaderFileNameResolver());

			m_BasicResolvers.Add("ExoNameANDROID", new EXOExoNameANDROIDResolver());
			m_BasicResolvers.Add("AndroidPackageName", new EXOAndroidPackageNameResolver());

			m_BasicResolvers.Add("ExoNameJS", new EXOExoNameJSResolver());
			m_CustomDefaultResolver.Add("ExoNameJS", new Common.Resolvers.Default.ExternalObjectJSNameDefaultResolver());
			m_BasicResolvers.Add("ExoReferencedFilesJS", new EXOExoReferencedFilesJSResolver());
			m_BasicResolvers.Add("ExoJsModuleName", new EXOExoJsModuleNameResolver());
			// Reuses the default resolver registered for "ExoNameJS", so both properties get their
			// default from the same object.
			m_CustomDefaultResolver.Add("ExoJsModuleName", m_CustomDefaultResolver["ExoNameJS"]);
			m_BasicResolvers.Add("ExoJsModulePath", new EXOExoJsModulePathResolver());
			m_BasicResolvers.Add("ExoJsModuleReference", new EXOExoJsModuleReferenceResolver());

			// Assigned after the tables are filled. It replaces whatever context resolver the base
			// class held.
			m_ContextResolver = new EXOContextResolver();
		}

		/// <summary>
		/// Overrides only the dependency list. Every other context behaviour comes from
		/// ContextResolverBase.
		/// </summary>
		class EXOContextResolver : ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				// Returns the same array instance on every call, not a new copy.
				return m_Dependencies;
			}

			/// <summary>
			/// Lists a single dependency, "ExoTypeRef", so any context this resolver serves relies
			/// on that one property.
			/// </summary>
			private string[] m_Dependencies = new string[] { "ExoTypeRef" };
		}

	}

}
