/*
 * Exposes the operations of one ContinuousIntegrationProvider object through methods that take and
 * return Sdt*EO wrapper types. Each method first creates the provider if the shared field is still
 * null. It then takes the entity out of any wrapper argument by casting its ExternalInstance,
 * calls the matching provider method, and puts the returned entity, string or Result into a new
 * wrapper built with this object's context. Lists pass through CollectionUtils.ConvertToInternal
 * into a GXExternalCollection, and several methods also hand back a Result wrapper through an out
 * parameter. All methods on one wrapper share the same provider instance, which ExternalInstance
 * also exposes and can replace.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Web;
using System.Web.Services.Description;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using System.Security.Principal;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration;
using EldeRen.ContinuousIntegration.Common.Entities;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// Implements IGxExternalObject through the ExternalInstance property at the end of the class,
	/// which returns and accepts the wrapped provider object itself rather than a copy of its data.
	/// </summary>
	[Serializable]
	public class SdtContinuousIntegration_Provider : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Static, so one table is shared by every instance of this class. It is created on the
		/// first JsonMap call, and nothing in this class ever adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The single provider that every method delegates to. It stays null until the first method
		/// call or the first ExternalInstance read, and each entry point creates it on demand. If
		/// the ExternalInstance setter assigns null, the next call builds a fresh provider instead
		/// of failing.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider ContinuousIntegration_Provider_externalReference = null ;
		/// <summary>
		/// Assigns no context and does not run initialize. Wrappers created by later calls receive
		/// whatever value the inherited context field holds at that time.
		/// </summary>
		public SdtContinuousIntegration_Provider( )
		{
		}

		/// <summary>
		/// Stores the context before anything else. Every wrapper and collection that the methods
		/// below return is constructed with this same context.
		/// </summary>
		public SdtContinuousIntegration_Provider(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Looks up a JSON name mapping in the shared static table. Because the table is never
		/// filled here, the result is null for every key. For example, JsonMap("Name") returns
		/// null.
		/// </summary>
		public override string JsonMap(string value)
		{
			// Creating the table lazily means the indexer below never runs against a null table,
			// even on the very first call.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// The Hashtable indexer returns null for a missing key, and the cast of null to string
			// succeeds. A null value argument, however, makes the indexer throw
			// ArgumentNullException.
			return (string)mapper[value];
		}

		/// <summary>
		/// Returns the provider's instance list wrapped as SdtProviderEO elements. If the provider
		/// returns three Provider entities, the caller gets a collection whose backing list is the
		/// converted form of those three.
		/// </summary>
		public GXExternalCollection<Jalnora.NormeTra.SdtProviderEO> getinstances( )
		{
			// This null check and creation step is repeated at the top of every method. The first
			// call on a new wrapper pays for building the provider, and later calls reuse the same
			// object.
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			GXExternalCollection<Jalnora.NormeTra.SdtProviderEO> intValue;
			// The type name and namespace strings name the same element type as the generic
			// argument, so change both together if the element wrapper changes.
			intValue = new GXExternalCollection<Jalnora.NormeTra.SdtProviderEO>( context, "SdtProviderEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.Provider> externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetInstances();
			// The converted list must be an IList for this cast to succeed. If ConvertToInternal
			// returns something else, the cast throws InvalidCastException before anything is
			// returned.
			intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.Provider>),externalParmVar);
			return intValue;
		}

		/// <summary>
		/// The wrapper is created before the provider call. If GetInstance returns null, the caller
		/// still receives a non-null SdtProviderEO whose ExternalInstance is null, so callers must
		/// check the inner value rather than the wrapper.
		/// </summary>
		public Jalnora.NormeTra.SdtProviderEO getinstance( string gxTp_provider )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtProviderEO intValue;
			intValue = new Jalnora.NormeTra.SdtProviderEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Provider externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetInstance(gxTp_provider) ;
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Sends the entity held by the given wrapper to the provider for editing and returns the
		/// provider's Result in a new SdtResultEO.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO editinstance( Jalnora.NormeTra.SdtProviderEO gxTp_providerInstance )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.Provider externalParm0;
			// A null wrapper argument throws NullReferenceException here. A wrapper whose
			// ExternalInstance is null casts to null and is passed to the provider as null. A
			// wrapper holding any other type throws InvalidCastException. The same three cases
			// apply to every method below that unwraps an argument this way.
			externalParm0 = (EldeRen.ContinuousIntegration.Common.Entities.Provider)(gxTp_providerInstance.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.EditInstance(externalParm0);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Takes the instance key as a plain string and passes it through unchanged. Only the
		/// provider decides what an unknown or empty key does.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO removeinstance( string gxTp_provider )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.RemoveInstance(gxTp_provider) ;
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Fetches the Defaults entity for the given key and wraps it. As with getinstance, a null
		/// entity still produces a non-null wrapper.
		/// </summary>
		public Jalnora.NormeTra.SdtDefaultsEO getdefaults( string gxTp_defaults )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtDefaultsEO intValue;
			intValue = new Jalnora.NormeTra.SdtDefaultsEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Defaults externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetDefaults(gxTp_defaults) ;
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// The string key goes to the provider as the first argument, unchanged, next to the
		/// Defaults entity unwrapped from the second parameter.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO editdefaults( string gxTp_defaults ,
		                                                      Jalnora.NormeTra.SdtDefaultsEO gxTp_defaultsInstance )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.Defaults externalParm1;
			externalParm1 = (EldeRen.ContinuousIntegration.Common.Entities.Defaults)(gxTp_defaultsInstance.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.EditDefaults(gxTp_defaults, externalParm1);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Passes the unwrapped Project to EditProject and returns only its Result. The input
		/// wrapper is not changed by this method.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO editproject( Jalnora.NormeTra.SdtProjectEO gxTp_projectInstance )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.Project externalParm2;
			externalParm2 = (EldeRen.ContinuousIntegration.Common.Entities.Project)(gxTp_projectInstance.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.EditProject(externalParm2);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Removes by project key string and returns the provider's Result wrapped in a new
		/// SdtResultEO.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO removeproject( string gxTp_project )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.RemoveProject(gxTp_project);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Both strings are forwarded unchanged, so any filtering rules, including those for an
		/// empty or null filter, belong to GetProjects and not to this method.
		/// </summary>
		public GXExternalCollection<Jalnora.NormeTra.SdtProjectEO> getprojects( string gxTp_provider ,
		                                                                            string gxTp_filter )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			GXExternalCollection<Jalnora.NormeTra.SdtProjectEO> intValue;
			intValue = new GXExternalCollection<Jalnora.NormeTra.SdtProjectEO>( context, "SdtProjectEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.Project> externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetProjects(gxTp_provider, gxTp_filter);
			intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.Project>),externalParmVar);
			return intValue;
		}

		/// <summary>
		/// Fetches one Project by key and wraps it. A null result gives a wrapper with a null
		/// ExternalInstance.
		/// </summary>
		public Jalnora.NormeTra.SdtProjectEO getproject( string gxTp_project )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtProjectEO intValue;
			intValue = new Jalnora.NormeTra.SdtProjectEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Project externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetProject(gxTp_project) ;
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Returns two values: the builds list as the return value and the provider's Result
		/// through the out parameter.
		/// </summary>
		public GXExternalCollection<Jalnora.NormeTra.SdtBuildEO> getbuildsproject( string gxTp_project ,
		                                                                               out Jalnora.NormeTra.SdtResultEO gxTp_result )
		{
			// Assigning the out parameter first satisfies C#'s definite-assignment rule on every
			// path. The wrapper only receives its inner Result after the provider call has
			// returned.
			gxTp_result = new Jalnora.NormeTra.SdtResultEO(context) ;
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			GXExternalCollection<Jalnora.NormeTra.SdtBuildEO> intValue;
			intValue = new GXExternalCollection<Jalnora.NormeTra.SdtBuildEO>( context, "SdtBuildEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.Build> externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParm3;
			// The provider's own out argument fills the local Result. The language guarantees it
			// is assigned whenever GetBuildsProject returns normally.
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetBuildsProject(gxTp_project, out externalParm3);
			intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.Build>),externalParmVar);
			// The list is converted before the Result is attached. If the conversion or the IList
			// cast throws, the caller sees the exception and no returned values at all.
			gxTp_result.ExternalInstance = externalParm3;
			return intValue;
		}

		/// <summary>
		/// Same two-output shape as getbuildsproject, but it takes both a project key and a build
		/// key and returns GXRevision entities wrapped as SdtGXRevisionEO.
		/// </summary>
		public GXExternalCollection<Jalnora.NormeTra.SdtGXRevisionEO> getbuildinfoproject( string gxTp_project ,
		                                                                                       string gxTp_build ,
		                                                                                       out Jalnora.NormeTra.SdtResultEO gxTp_result )
		{
			gxTp_result = new Jalnora.NormeTra.SdtResultEO(context) ;
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			GXExternalCollection<Jalnora.NormeTra.SdtGXRevisionEO> intValue;
			intValue = new GXExternalCollection<Jalnora.NormeTra.SdtGXRevisionEO>( context, "SdtGXRevisionEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.GXRevision> externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParm4;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetBuildInfoProject(gxTp_project, gxTp_build, out externalParm4);
			intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.GXRevision>),externalParmVar);
			gxTp_result.ExternalInstance = externalParm4;
			return intValue;
		}

		/// <summary>
		/// The rebuild and runtests flags arrive as strings and are forwarded without any parsing
		/// or validation. Their accepted values are therefore whatever ForceBuildProject accepts.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO forcebuildproject( string gxTp_project ,
		                                                           string gxTp_rebuild ,
		                                                           string gxTp_runtests )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.ForceBuildProject(gxTp_project, gxTp_rebuild, gxTp_runtests);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Returns the provider's output text directly as a string, with no wrapper. The status
		/// comes back in the out Result. The provider method it calls is named
		/// GetOutputProjectBuild, with the words in a different order from this method's name.
		/// </summary>
		public string getoutputbuildproject( string gxTp_project ,
		                                     string gxTp_build ,
		                                     out Jalnora.NormeTra.SdtResultEO gxTp_result )
		{
			gxTp_result = new Jalnora.NormeTra.SdtResultEO(context) ;
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			string intValue;
			// This empty-string start value is always overwritten by the next call. If the
			// provider returns null, the caller receives null rather than an empty string.
			intValue = "";
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParm5;
			intValue = ContinuousIntegration_Provider_externalReference.GetOutputProjectBuild(gxTp_project, gxTp_build, out externalParm5);
			gxTp_result.ExternalInstance = externalParm5;
			return intValue ;
		}

		/// <summary>
		/// Forwards all four strings in their given order to GetProjectsByKBVersion. It returns the
		/// matching projects as a collection and the provider's Result through the out parameter.
		/// </summary>
		public GXExternalCollection<Jalnora.NormeTra.SdtProjectEO> getprojectsbykbversion( string gxTp_provider ,
		                                                                                       string gxTp_filter ,
		                                                                                       string gxTp_knowledgebase ,
		                                                                                       string gxTp_version ,
		                                                                                       out Jalnora.NormeTra.SdtResultEO gxTp_result )
		{
			gxTp_result = new Jalnora.NormeTra.SdtResultEO(context) ;
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			GXExternalCollection<Jalnora.NormeTra.SdtProjectEO> intValue;
			intValue = new GXExternalCollection<Jalnora.NormeTra.SdtProjectEO>( context, "SdtProjectEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.Project> externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParm6;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetProjectsByKBVersion(gxTp_provider, gxTp_filter, gxTp_knowledgebase, gxTp_version, out externalParm6);
			intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.Project>),externalParmVar);
			gxTp_result.ExternalInstance = externalParm6;
			return intValue;
		}

		/// <summary>
		/// Cancels by project key and wraps the provider's Result.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO cancelbuildproject( string gxTp_project )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.CancelBuildProject(gxTp_project);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Unlike editproject, this returns a project wrapper rather than a Result. The new
		/// SdtProjectEO holds whatever Project UpdateProject returns, and the input wrapper's
		/// ExternalInstance is left untouched by this method.
		/// </summary>
		public Jalnora.NormeTra.SdtProjectEO updateproject( Jalnora.NormeTra.SdtProjectEO gxTp_projectInstance )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtProjectEO intValue;
			intValue = new Jalnora.NormeTra.SdtProjectEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Project externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.Project externalParm7;
			externalParm7 = (EldeRen.ContinuousIntegration.Common.Entities.Project)(gxTp_projectInstance.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.UpdateProject(externalParm7);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Has no return value. The call reaches the same provider instance that every later method
		/// on this wrapper uses, so any state the provider keeps from it lasts as long as that
		/// instance, until ExternalInstance is replaced.
		/// </summary>
		public void setprovider( string gxTp_provider )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			ContinuousIntegration_Provider_externalReference.SetProvider(gxTp_provider);
			// A bare return in a void method, so the method ends here with nothing to hand back.
			return  ;
		}

		/// <summary>
		/// Looks up projects by display name. The provider method it calls is spelled
		/// GetProjectsByFriendlyname, so keep that exact casing if the call is edited.
		/// </summary>
		public GXExternalCollection<Jalnora.NormeTra.SdtProjectEO> getprojectsbyfriendlyname( string gxTp_name )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			GXExternalCollection<Jalnora.NormeTra.SdtProjectEO> intValue;
			intValue = new GXExternalCollection<Jalnora.NormeTra.SdtProjectEO>( context, "SdtProjectEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.Project> externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetProjectsByFriendlyname(gxTp_name);
			intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.Project>),externalParmVar);
			return intValue;
		}

		/// <summary>
		/// The SdtGeneXusEO wrapper carries an EldeRenInstallation entity, and the cast below
		/// depends on that pairing. The name string is passed alongside it unchanged.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO editgenexus( string gxTp_name ,
		                                                     Jalnora.NormeTra.SdtGeneXusEO gxTp_genexus )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation externalParm8;
			externalParm8 = (EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation)(gxTp_genexus.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.EditGeneXus(gxTp_name, externalParm8);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Calls the one-argument GetGeneXus overload, which returns a list of installations.
		/// getgenexusitem calls a two-argument overload of the same name, which returns a single
		/// one.
		/// </summary>
		public GXExternalCollection<Jalnora.NormeTra.SdtGeneXusEO> getgenexus( string gxTp_url )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			GXExternalCollection<Jalnora.NormeTra.SdtGeneXusEO> intValue;
			intValue = new GXExternalCollection<Jalnora.NormeTra.SdtGeneXusEO>( context, "SdtGeneXusEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation> externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetGeneXus(gxTp_url);
			intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation>),externalParmVar);
			return intValue;
		}

		/// <summary>
		/// Unwraps the installation and asks the provider to remove it, returning the provider's
		/// Result.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO removegenexus( Jalnora.NormeTra.SdtGeneXusEO gxTp_genexus )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation externalParm9;
			externalParm9 = (EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation)(gxTp_genexus.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.RemoveGeneXus(externalParm9);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Unwraps the installation and asks the provider to add it. Like the other add and remove
		/// methods, success or failure is reported only through the returned Result wrapper.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO addgenexus( Jalnora.NormeTra.SdtGeneXusEO gxTp_genexus )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation externalParm10;
			externalParm10 = (EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation)(gxTp_genexus.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.AddGeneXus(externalParm10);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// The url and name are passed to the two-argument GetGeneXus overload, and the single
		/// installation it returns is wrapped.
		/// </summary>
		public Jalnora.NormeTra.SdtGeneXusEO getgenexusitem( string gxTp_url ,
		                                                         string gxTp_name )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtGeneXusEO intValue;
			intValue = new Jalnora.NormeTra.SdtGeneXusEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetGeneXus(gxTp_url, gxTp_name) ;
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// The SdtMSBuildEO wrapper must hold an MSBuildInstallation entity for the cast below to
		/// succeed. The name string is forwarded unchanged as the first argument.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO editmsbuild( string gxTp_name ,
		                                                     Jalnora.NormeTra.SdtMSBuildEO gxTp_msbuild )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation externalParm11;
			externalParm11 = (EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation)(gxTp_msbuild.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.EditMSBuild(gxTp_name, externalParm11);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Lists the MSBuild installations for the given url, converting them into a
		/// GXExternalCollection of SdtMSBuildEO.
		/// </summary>
		public GXExternalCollection<Jalnora.NormeTra.SdtMSBuildEO> getmsbuilds( string gxTp_url )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			GXExternalCollection<Jalnora.NormeTra.SdtMSBuildEO> intValue;
			intValue = new GXExternalCollection<Jalnora.NormeTra.SdtMSBuildEO>( context, "SdtMSBuildEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation> externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetMSBuilds(gxTp_url);
			intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation>),externalParmVar);
			return intValue;
		}

		/// <summary>
		/// Removal takes the whole unwrapped entity rather than a key string, unlike removeinstance
		/// and removeproject.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO removemsbuild( Jalnora.NormeTra.SdtMSBuildEO gxTp_msbuild )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation externalParm12;
			externalParm12 = (EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation)(gxTp_msbuild.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.RemoveMSBuild(externalParm12);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Adds the unwrapped MSBuildInstallation and returns the provider's Result.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO addmsbuild( Jalnora.NormeTra.SdtMSBuildEO gxTp_msbuild )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation externalParm13;
			externalParm13 = (EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation)(gxTp_msbuild.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.AddMSBuild(externalParm13);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Calls GetMSBuild, the singular name, with url and name, and wraps the one installation
		/// it returns.
		/// </summary>
		public Jalnora.NormeTra.SdtMSBuildEO getmsbuilditem( string gxTp_url ,
		                                                         string gxTp_name )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtMSBuildEO intValue;
			intValue = new Jalnora.NormeTra.SdtMSBuildEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetMSBuild(gxTp_url, gxTp_name) ;
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// The SdtSQLInstanceEO wrapper must hold a SQLInstance entity for the cast below to
		/// succeed. The name string travels alongside it unchanged.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO editsqlinstance( string gxTp_name ,
		                                                         Jalnora.NormeTra.SdtSQLInstanceEO gxTp_sqlinstance )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.SQLInstance externalParm14;
			externalParm14 = (EldeRen.ContinuousIntegration.Common.Entities.SQLInstance)(gxTp_sqlinstance.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.EditSQLInstance(gxTp_name, externalParm14);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Adds the unwrapped SQLInstance and returns the provider's Result.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO addsqlinstance( Jalnora.NormeTra.SdtSQLInstanceEO gxTp_sqlinstance )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.SQLInstance externalParm15;
			externalParm15 = (EldeRen.ContinuousIntegration.Common.Entities.SQLInstance)(gxTp_sqlinstance.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.AddSQLInstance(externalParm15);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Lists SQL instances for the url, converting them into a collection of SdtSQLInstanceEO.
		/// </summary>
		public GXExternalCollection<Jalnora.NormeTra.SdtSQLInstanceEO> getsqlinstances( string gxTp_url )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			GXExternalCollection<Jalnora.NormeTra.SdtSQLInstanceEO> intValue;
			intValue = new GXExternalCollection<Jalnora.NormeTra.SdtSQLInstanceEO>( context, "SdtSQLInstanceEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.SQLInstance> externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetSQLInstances(gxTp_url);
			intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.SQLInstance>),externalParmVar);
			return intValue;
		}

		/// <summary>
		/// Calls the two-argument overload of GetSQLInstances, the plural name, which returns a
		/// single SQLInstance and not a list. That single entity is what gets wrapped.
		/// </summary>
		public Jalnora.NormeTra.SdtSQLInstanceEO getsqlinstanceitem( string gxTp_url ,
		                                                                 string gxTp_name )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtSQLInstanceEO intValue;
			intValue = new Jalnora.NormeTra.SdtSQLInstanceEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.SQLInstance externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetSQLInstances(gxTp_url, gxTp_name) ;
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// The SdtCredentialsEO wrapper must hold a UserCredentials entity for the cast below to
		/// succeed. The id string is forwarded as the first argument.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO editcredentials( string gxTp_id ,
		                                                         Jalnora.NormeTra.SdtCredentialsEO gxTp_credentials )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.UserCredentials externalParm16;
			externalParm16 = (EldeRen.ContinuousIntegration.Common.Entities.UserCredentials)(gxTp_credentials.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.EditCredentials(gxTp_id, externalParm16);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Adds the unwrapped UserCredentials and returns the provider's Result.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO addcredentials( Jalnora.NormeTra.SdtCredentialsEO gxTp_credentials )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.UserCredentials externalParm17;
			externalParm17 = (EldeRen.ContinuousIntegration.Common.Entities.UserCredentials)(gxTp_credentials.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.AddCredentials(externalParm17);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Lists the credentials for the url, converting them into a collection of
		/// SdtCredentialsEO.
		/// </summary>
		public GXExternalCollection<Jalnora.NormeTra.SdtCredentialsEO> getcredentials( string gxTp_url )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			GXExternalCollection<Jalnora.NormeTra.SdtCredentialsEO> intValue;
			intValue = new GXExternalCollection<Jalnora.NormeTra.SdtCredentialsEO>( context, "SdtCredentialsEO", "Jalnora.NormeTra");
			System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.UserCredentials> externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetCredentials(gxTp_url);
			intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.UserCredentials>),externalParmVar);
			return intValue;
		}

		/// <summary>
		/// Uses the two-argument GetCredentials overload, with url and id, which returns one
		/// UserCredentials entity to wrap.
		/// </summary>
		public Jalnora.NormeTra.SdtCredentialsEO getcredentialsitem( string gxTp_url ,
		                                                                 string gxTp_id )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtCredentialsEO intValue;
			intValue = new Jalnora.NormeTra.SdtCredentialsEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.UserCredentials externalParmVar;
			externalParmVar = ContinuousIntegration_Provider_externalReference.GetCredentials(gxTp_url, gxTp_id) ;
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

		/// <summary>
		/// Returns the provider's link text for a project as a plain string. As in
		/// getoutputbuildproject, the empty start value is replaced, so null can reach the caller.
		/// </summary>
		public string getexternallinkactivity( string gxTp_project )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			string intValue;
			intValue = "";
			intValue = ContinuousIntegration_Provider_externalReference.GetExternalLinkActivity(gxTp_project);
			return intValue ;
		}

		/// <summary>
		/// Same as getexternallinkactivity, but it passes both the project key and the build key to
		/// the provider.
		/// </summary>
		public string getexternallinkbuild( string gxTp_project ,
		                                    string gxTp_build )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			string intValue;
			intValue = "";
			intValue = ContinuousIntegration_Provider_externalReference.GetExternalLinkBuild(gxTp_project, gxTp_build);
			return intValue ;
		}

		/// <summary>
		/// Sends the unwrapped Provider entity to CheckInstance and returns the outcome as a Result
		/// wrapper. The input wrapper is not changed by this method.
		/// </summary>
		public Jalnora.NormeTra.SdtResultEO checkinstance( Jalnora.NormeTra.SdtProviderEO gxTp_providerInstance )
		{
			if (ContinuousIntegration_Provider_externalReference == null )
			{
				ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
			}
			Jalnora.NormeTra.SdtResultEO intValue;
			intValue = new Jalnora.NormeTra.SdtResultEO(context);
			EldeRen.ContinuousIntegration.Common.Entities.Result externalParmVar;
			EldeRen.ContinuousIntegration.Common.Entities.Provider externalParm18;
			externalParm18 = (EldeRen.ContinuousIntegration.Common.Entities.Provider)(gxTp_providerInstance.ExternalInstance);
			externalParmVar = ContinuousIntegration_Provider_externalReference.CheckInstance(externalParm18);
			intValue.ExternalInstance = externalParmVar;
			return intValue ;
		}

	#region  Extended API
		/// <summary>
		/// SoapIgnore and XmlIgnore keep the provider object out of SOAP and XML serialization of
		/// this type.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public Object ExternalInstance
		{
			// Creates the provider on demand like every other method, so this getter never returns
			// null.
			get
			{
				if (ContinuousIntegration_Provider_externalReference == null )
				{
					ContinuousIntegration_Provider_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider();
				}
				return ContinuousIntegration_Provider_externalReference;
			}

			// Replaces the shared provider for all later calls on this wrapper. A value of another
			// type throws InvalidCastException, while null is accepted and causes a new provider
			// to be built on the next call.
			set
			{
				ContinuousIntegration_Provider_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration.ContinuousIntegrationProvider)value;
			}

		}

		/// <summary>
		/// Runs only from the context constructor, and its body is empty, so construction sets up
		/// nothing beyond the stored context.
		/// </summary>
		public  void initialize( )
		{
		}

	#endregion
	}

}
