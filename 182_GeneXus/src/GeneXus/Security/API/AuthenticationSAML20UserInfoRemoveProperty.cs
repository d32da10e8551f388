/*
 * Removes one user-info property from a SAML 2.0 authentication type and reports whether that
 * worked, along with any errors. A caller enters through execute, executeUdp or executeSubmit,
 * which store the inputs in fields and reset the result. ExecutePrivate then fetches the
 * repository connection and stops early if that produced errors. Otherwise it builds a property
 * holding only the given id and passes it, with the type's name and the mode "Delete", to
 * authtypeuserinfopropertyapi. The outputs are copied back from the fields once the run returns,
 * and trace messages are written when the repository has tracing enabled.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Cache;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class authenticationsaml20userinforemoveproperty : GXProcedure
	{
		private String AV14PropertyId ;
		private bool AV13isOK ;
		private SdtAuthenticationTypeSaml20SDT AV8AuthenticationTypeSaml ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtPropertySimpleSDT AV15Property ;
		private bool aP2_isOK ;
		/// <summary>
		/// Output target for executeUdp's call to execute; executeUdp returns the errors through
		/// AV12Errors instead.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		/// <summary>
		/// Standalone constructor that creates its own context and loads the data stores; IsMain
		/// true makes cleanup close that context's connections.
		/// </summary>
		public authenticationsaml20userinforemoveproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context, and IsMain
		/// false leaves the caller's connections open in cleanup.
		/// </summary>
		public authenticationsaml20userinforemoveproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Inputs go into fields before initialize and ExecutePrivate run, and outputs are read
		/// back afterwards; initialize replaces the errors collection with a fresh empty one.
		/// </summary>
		public void execute( SdtAuthenticationTypeSaml20SDT aP0_AuthenticationTypeSaml ,
		                     String aP1_PropertyId ,
		                     out bool aP2_isOK ,
		                     out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8AuthenticationTypeSaml = aP0_AuthenticationTypeSaml;
			this.AV14PropertyId = aP1_PropertyId;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same as execute, but the errors come back as the return value instead of an out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtAuthenticationTypeSaml20SDT aP0_AuthenticationTypeSaml ,
		                                                 String aP1_PropertyId ,
		                                                 out bool aP2_isOK )
		{
			execute(aP0_AuthenticationTypeSaml, aP1_PropertyId, out aP2_isOK, out aP3_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Same field setup as execute, but the run is handed to SubmitImpl instead of calling
		/// initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( SdtAuthenticationTypeSaml20SDT aP0_AuthenticationTypeSaml ,
		                           String aP1_PropertyId ,
		                           out bool aP2_isOK ,
		                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8AuthenticationTypeSaml = aP0_AuthenticationTypeSaml;
			this.AV14PropertyId = aP1_PropertyId;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV13isOK = false;
			// This call replaces AV12Errors, so any error from it ends the run with isOK still
			// false.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"AuthenticationSamlUserInfoRemoveProperty"+" ====== START ---") ;
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV8AuthenticationTypeSaml.ToJSonString(false, true)) ;
			}
			// The property carries only the id, and the authentication type is identified by its
			// name alone.
			AV15Property = new SdtPropertySimpleSDT(context);
			AV15Property.gxTpr_Id = AV14PropertyId;
			// isOK and the errors both come from this call, replacing the values set earlier.
			new authtypeuserinfopropertyapi(context ).execute( AV10CacheRepository, "Delete", AV8AuthenticationTypeSaml.gxTpr_Name, AV15Property, out  AV13isOK, out  AV12Errors) ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&isOK:"+AV13isOK) ;
				context.StatusMessage( "GAMTrace-"+"&Errors.:"+AV12Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-"+"==++"+"-AuthenticationSamlUserInfoRemoveProperty"+" ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed, but connections are closed only when this instance created
		/// its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15Property = new SdtPropertySimpleSDT(context);
		}

	}

}
