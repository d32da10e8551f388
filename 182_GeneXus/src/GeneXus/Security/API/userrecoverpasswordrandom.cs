/*
 * Produces a new password for a user through the password-recovery procedure and returns it
 * together with any errors. ExecutePrivate loads the cached repository, calls userrecoverpassword
 * with the mode text NewPassword and turns the returned key into the password. If the repository
 * load fails, the password stays empty and those errors are returned.
 */
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class userrecoverpasswordrandom : GeneXus.Procedure.GXProcedure {
		private string AV15PasswordNew ;
		private string AV13Key ;
		private SdtUserSDT AV16User ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private string aP1_PasswordNew ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		public userrecoverpasswordrandom( )
		{
			DisconnectAtCleanup = true;
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userrecoverpasswordrandom( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The procedure works on the object returned by context.UtlClone() rather than the
			// caller's context object. With IsMain false, cleanup leaves the connections open.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
							 out string aP1_PasswordNew ,
							 out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV16User = aP0_User;
			// An empty password is what callers get when the repository load fails.
			this.AV15PasswordNew = "" ;
			this.AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_PasswordNew=this.AV15PasswordNew;
			aP2_Errors=this.AV12Errors;
		}

		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
																	   out string aP1_PasswordNew )
		{
			// Returns the errors and gives the password through the out parameter.
			execute(aP0_User, out aP1_PasswordNew, out aP2_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   out string aP1_PasswordNew ,
								   out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV16User = aP0_User;
			this.AV15PasswordNew = "" ;
			this.AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_PasswordNew=this.AV15PasswordNew;
			aP2_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// This call replaces AV12Errors with its own list, which is the list the caller
			// receives.
			new userrecoverpassword(context ).execute(  AV10CacheRepository,  AV16User,  "NewPassword", out  AV13Key, out  AV12Errors) ;
			// Substring is 1-based and keeps the first 50 characters, which are then trimmed. A
			// 60-character key keeps characters 1 to 50, and " ab " becomes "ab".
			AV15PasswordNew = StringUtil.Trim( StringUtil.Substring( AV13Key, 1, 50));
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
			AV15PasswordNew = "";
			AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV13Key = "";
		}

	}

}
