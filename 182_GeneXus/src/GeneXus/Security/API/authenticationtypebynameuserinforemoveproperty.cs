/*
 * Removes one user-info property from an authentication type chosen by name and reports whether it
 * worked, along with any errors. ExecutePrivate first obtains the repository and its connection.
 * It then writes a start trace entry when tracing is on and hands the removal to the shared
 * user-info property API with the "Delete" action. It ends with an end trace entry. execute stores
 * the arguments in fields, calls initialize, runs ExecutePrivate and copies the result fields out.
 * cleanup closes cursors, and closes connections only when this procedure created its own context.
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
	public class authenticationtypebynameuserinforemoveproperty : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads its data stores. IsMain makes cleanup close that
		/// context's connections when the run ends.
		/// </summary>
		public authenticationtypebynameuserinforemoveproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public authenticationtypebynameuserinforemoveproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AuthenticationTypeName ,
		                     string aP1_PropertyId ,
		                     out bool aP2_isOK ,
		                     out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8AuthenticationTypeName = aP0_AuthenticationTypeName;
			this.AV14PropertyId = aP1_PropertyId;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// The arguments are stored before initialize, which sets only the working objects, so
			// the inputs survive it. The error collection built just above is replaced by a new
			// empty one.
			initialize();
			ExecutePrivate();
			// The outputs are read from fields after ExecutePrivate, so the early return on a
			// connection error still hands back isOK false and the errors.
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AuthenticationTypeName ,
		                                                 string aP1_PropertyId ,
		                                                 out bool aP2_isOK )
		{
			// The error collection is returned and also written to a private field through the out
			// argument.
			execute(aP0_AuthenticationTypeName, aP1_PropertyId, out aP2_isOK, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( string aP0_AuthenticationTypeName ,
		                           string aP1_PropertyId ,
		                           out bool aP2_isOK ,
		                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8AuthenticationTypeName = aP0_AuthenticationTypeName;
			this.AV14PropertyId = aP1_PropertyId;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Cleared first so that any early return reports failure.
			AV12isOK = false;
			// Fills the repository and connection, and replaces the error collection with whatever
			// this call reports.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
			// Any error from the connection step stops the run before tracing or removal.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Tracing needs both the repository setting above zero and debug logging switched on;
			// otherwise no dictionary is built.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
			{
				AV15GAMDictionary = new SdtGAMDictionary(context);
				AV15GAMDictionary.set("Parm1", AV8AuthenticationTypeName);
				AV15GAMDictionary.set("Parm2", AV14PropertyId);
				new SdtLog(context).write("Start_Method", "$genexus.security.api."+AV16Pgmname, (short)(5), AV15GAMDictionary.tojsonstring());
			}
			// Only the Id is set. The other members keep the values of a new object.
			AV13Property = new SdtPropertySimpleSDT(context);
			AV13Property.gxTpr_Id = AV14PropertyId;
			// The API's outputs overwrite isOK and the error collection, so these fields hold its
			// outcome.
			new authtypeuserinfopropertyapi(context ).execute( AV10CacheRepository, "Delete", AV8AuthenticationTypeName, AV13Property, out  AV12isOK, out  AV11Errors) ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
			{
				AV15GAMDictionary = new SdtGAMDictionary(context);
				AV15GAMDictionary.set("isOK", AV12isOK);
				AV15GAMDictionary.set("Errors", AV11Errors);
				new SdtLog(context).write("End_Method", "$genexus.security.api."+AV16Pgmname, (short)(5), AV15GAMDictionary.tojsonstring());
			}
			cleanup();
		}

		/// <summary>
		/// Runs on both the early-return path and the normal path of ExecutePrivate.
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
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15GAMDictionary = new SdtGAMDictionary(context);
			AV16Pgmname = "";
			AV13Property = new SdtPropertySimpleSDT(context);
			// Used in the trace source name, which gives
			// "$genexus.security.api.AuthenticationTypeByNameUserInfoRemoveProperty".
			AV16Pgmname = "AuthenticationTypeByNameUserInfoRemoveProperty";
			AV16Pgmname = "AuthenticationTypeByNameUserInfoRemoveProperty";
		}

		private string AV8AuthenticationTypeName ;
		private string AV14PropertyId ;
		private string AV16Pgmname ;
		private bool AV12isOK ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtGAMDictionary AV15GAMDictionary ;
		private SdtPropertySimpleSDT AV13Property ;
		/// <summary>
		/// Receives the out arguments that executeUdp discards.
		/// </summary>
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
