/*
 * Adds or updates a user-info property on a SAML 2.0 authentication type. The work is passed to
 * the shared user-info property API with the "Insert" action and the type's name taken from the
 * given SAML object. ExecutePrivate gets the repository connection, stops if that reports errors,
 * and traces the input when tracing is on. It then delegates the change and traces isOK and the
 * errors. execute stores the two argument objects, calls initialize, runs ExecutePrivate and
 * returns the isOK and error fields. executeSubmit takes the same inputs through SubmitImpl, and
 * cleanup closes connections only when the procedure owns its context.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class authenticationtypesaml20userinfosetproperty : GXProcedure
	{
		/// <summary>
		/// Creates a private context. IsMain lets cleanup close its connections.
		/// </summary>
		public authenticationtypesaml20userinfosetproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context. With IsMain false, the caller keeps its connections after
		/// cleanup.
		/// </summary>
		public authenticationtypesaml20userinfosetproperty( IGxContext context )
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
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// initialize does not touch the SAML or property fields, so the inputs stay. It does
			// replace the error collection with a fresh one.
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV13Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtAuthenticationTypeSaml20SDT aP0_AuthenticationTypeSaml ,
		                                                 SdtPropertySimpleSDT aP1_Property ,
		                                                 out bool aP2_isOK )
		{
			// Returns the errors and also places them in a private field through the out argument.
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
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Reset so that a failed connection step returns false.
			AV14isOK = false;
			// Supplies the repository used by the API call and replaces the error collection with
			// this step's result.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
			// Stops early on any connection error, with no trace entry and no property change.
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// A start entry is written only when repository tracing is above zero and debug
			// logging is on.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
			{
				AV21GAMDictionary = new SdtGAMDictionary(context);
				// Only the SAML object is traced; the property is not part of the start entry.
				AV21GAMDictionary.set("Parm1", AV18AuthenticationTypeSaml);
				new SdtLog(context).write("Start_Method", "$genexus.security.api."+AV22Pgmname, (short)(5), AV21GAMDictionary.tojsonstring());
			}
			// The whole property object is passed on. Only the type's Name is read from the SAML
			// object, and the API's results overwrite isOK and the errors.
			new authtypeuserinfopropertyapi(context ).execute( AV11CacheRepository, "Insert", AV18AuthenticationTypeSaml.gxTpr_Name, AV17Property, out  AV14isOK, out  AV13Errors) ;
			// The end entry records the outcome returned by the API.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
			{
				AV21GAMDictionary = new SdtGAMDictionary(context);
				AV21GAMDictionary.set("isOK", AV14isOK);
				AV21GAMDictionary.set("Errors", AV13Errors);
				new SdtLog(context).write("End_Method", "$genexus.security.api."+AV22Pgmname, (short)(5), AV21GAMDictionary.tojsonstring());
			}
			cleanup();
		}

		/// <summary>
		/// Reached from both exits of ExecutePrivate.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV21GAMDictionary = new SdtGAMDictionary(context);
			AV22Pgmname = "";
			// Becomes the suffix of the trace source,
			// "$genexus.security.api.AuthenticationTypeSAML20UserInfoSetProperty".
			AV22Pgmname = "AuthenticationTypeSAML20UserInfoSetProperty";
			AV22Pgmname = "AuthenticationTypeSAML20UserInfoSetProperty";
		}

		private string AV22Pgmname ;
		private bool AV14isOK ;
		private SdtAuthenticationTypeSaml20SDT AV18AuthenticationTypeSaml ;
		private SdtPropertySimpleSDT AV17Property ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private SdtGAMDictionary AV21GAMDictionary ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
