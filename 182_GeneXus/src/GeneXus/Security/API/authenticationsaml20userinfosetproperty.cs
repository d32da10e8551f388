/*
 * Adds a user-info property to a SAML 2.0 authentication type. ExecutePrivate first fetches the
 * repository and its connection through gamgetrepositoryconnection, and stops there with isOK
 * false if that call reports any error. Otherwise it passes the repository, an "Insert" action,
 * the authentication type's name and the property to authtypeuserinfopropertyapi, which sets both
 * the flag and the error list. When the repository has tracing enabled, the input and the outcome
 * are written as status messages around that call. execute returns both results as out parameters,
 * while executeUdp also returns the error list.
 */
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class authenticationsaml20userinfosetproperty : GXProcedure
	{
		public authenticationsaml20userinfosetproperty( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public authenticationsaml20userinfosetproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtAuthenticationTypeSaml20SDT aP0_AuthenticationTypeSaml ,
							 SdtPropertySimpleSDT aP1_Property ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV18AuthenticationTypeSaml = aP0_AuthenticationTypeSaml;
			this.AV17Property = aP1_Property;
			this.AV14isOK = false ;
			// A fresh list per call; initialize() replaces it again just before ExecutePrivate
			// runs.
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV13Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtAuthenticationTypeSaml20SDT aP0_AuthenticationTypeSaml ,
								 SdtPropertySimpleSDT aP1_Property ,
								 out bool aP2_isOK )
		{
			// The out errors go to the aP3_Errors field; AV13Errors holds the same list and is the
			// value returned.
			execute(aP0_AuthenticationTypeSaml, aP1_Property, out aP2_isOK, out aP3_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( SdtAuthenticationTypeSaml20SDT aP0_AuthenticationTypeSaml ,
								   SdtPropertySimpleSDT aP1_Property ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV18AuthenticationTypeSaml = aP0_AuthenticationTypeSaml;
			this.AV17Property = aP1_Property;
			this.AV14isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Reset here so that every early exit below leaves isOK false.
			AV14isOK = false ;
			// The repository is passed by ref and filled in by the call; the out errors replace
			// the list made in execute, so a failure here is what the caller sees.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				// The early return still goes through cleanup, so cursors are closed, and
				// connections too when this procedure owns the context.
				cleanup();
				return ;
			}
			// Any value above 0 turns tracing on, both here and after the API call.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++AuthenticationSamlUserInfoSetProperty ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV18AuthenticationTypeSaml.ToJSonString(false, true)) ;
			}
			// Only the authentication type's name identifies it to the API; the full SDT is used
			// otherwise only in the trace above.
			new authtypeuserinfopropertyapi(context ).execute(  AV11CacheRepository,  "Insert",  AV18AuthenticationTypeSaml.gxTpr_Name,  AV17Property, out  AV14isOK, out  AV13Errors) ;
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK:"+AV14isOK) ;
				context.StatusMessage( "GAMTrace-&Errors.:"+AV13Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-AuthenticationSamlUserInfoSetProperty ====== END !!!") ;
			}
			cleanup();
		}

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
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// Starting instances; the repository object is passed by ref to
			// gamgetrepositoryconnection, which may replace it.
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
		}

		private bool AV14isOK ;
		private SdtAuthenticationTypeSaml20SDT AV18AuthenticationTypeSaml ;
		private SdtPropertySimpleSDT AV17Property ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
