/*
 * Issues a password-recovery key for a user: it first gets the repository connection through
 * gamgetrepositoryconnection and, only if that reports no errors, calls userrecoverpassword in
 * KeyToChange mode, returning its key and errors.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class userrecoverpasswordbykey : GXProcedure
	{
		public userrecoverpasswordbykey( )
		{
			DisconnectAtCleanup = true;
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Works on a clone of the caller's context; DisconnectAtCleanup is set in both
		/// constructors.
		/// </summary>
		public userrecoverpasswordbykey( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// Assigning to the parameter means this.context below receives the clone, not the
			// caller's context.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
							 out string aP1_Key ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV17User = aP0_User;
			this.AV16Key = "" ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Key=this.AV16Key;
			aP2_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Returns the errors directly; the out field aP2_Errors only receives them.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 out string aP1_Key )
		{
			execute(aP0_User, out aP1_Key, out aP2_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   out string aP1_Key ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV17User = aP0_User;
			this.AV16Key = "" ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Key=this.AV16Key;
			aP2_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the cache repository used by the recovery call below; on errors the key stays
			// empty.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The out argument replaces the error collection, so the returned errors are those of
			// the recovery call.
			new userrecoverpassword(context ).execute(  AV11CacheRepository,  AV17User,  "KeyToChange", out  AV16Key, out  AV13Errors) ;
			cleanup();
		}

		/// <summary>
		/// No commit happens here; connections are closed only for a standalone instance.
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
			AV16Key = "";
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
		}

		private string AV16Key ;
		private SdtUserSDT AV17User ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private string aP1_Key ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
