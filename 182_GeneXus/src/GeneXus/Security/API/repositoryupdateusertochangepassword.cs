/*
 * Changes the password of the current session's user when that session has status "P", then, for
 * non-OAuth sessions, moves the session to a full login. ExecutePrivate gets the repository
 * connection, loads the session and requires a non-anonymous session with status "P". S111 then
 * decides whether the change is allowed, calls gamuserchangepassword, commits the data stores and
 * calls gamsessionapi. Results come back as an isOK flag plus an error list, and isOK is finally
 * set from whether that list is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Security;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class repositoryupdateusertochangepassword : GXProcedure
	{
		public repositoryupdateusertochangepassword( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
				
		}

		/// <summary>
		/// Works on a clone of the caller's context obtained from UtlClone and, like the
		/// parameterless form, opens the "GAM" and "Gam" data stores.
		/// </summary>
		public repositoryupdateusertochangepassword( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_UserPassword ,
							 string aP1_UserPasswordNew ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV17UserPassword = aP0_UserPassword;
			this.AV18UserPasswordNew = aP1_UserPasswordNew;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserPassword ,
														 string aP1_UserPasswordNew ,
														 out bool aP2_isOK )
		{
			execute(aP0_UserPassword, aP1_UserPasswordNew, out aP2_isOK, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( string aP0_UserPassword ,
								   string aP1_UserPasswordNew ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV17UserPassword = aP0_UserPassword;
			this.AV18UserPasswordNew = aP1_UserPasswordNew;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// isOK is reset here so every early exit reports false.
			AV12isOK = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryUpdateUserToChangePassword ====== START  ---");
			}
			// Loading the session replaces the error list; the status check runs only when that
			// list is empty.
			new gamloadsession(context ).execute( AV9CacheRepository, out  AV14Session, out  AV11Errors) ;
			if ( AV11Errors.Count == 0 )
			{
				// Anonymous sessions, and sessions with any status other than "P", get error code
				// 43 and no password change.
				if ( ! ( AV14Session.gxTpr_Isanonymous ) && ( StringUtil.StrCmp(AV14Session.gxTpr_Status, "P") == 0 ) )
				{
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 43;
					AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
					AV11Errors.Add(AV10Error, 0);
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&isOK...:"+StringUtil.BoolToStr( AV12isOK));
				context.StatusMessage( "GAMTrace-"+"&Errors.:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-RepositoryUpdateUserToChangePassword ====== END !!!");
			}
			this.cleanup();
		}

		protected void S111( )
		{
			/* 'Execute' Routine */
			returnInSub = false;
			// A user who must change the password is allowed to even when also flagged as unable
			// to change it; otherwise that flag yields error code 26.
			if ( AV14Session.gxTpr_User.gxTpr_Mustchangepassword )
			{
				new gamuserchangepassword(context ).execute( AV9CacheRepository, AV14Session.gxTpr_User, AV17UserPassword, AV18UserPasswordNew, out  AV12isOK, out  AV11Errors) ;
			}
			else
			{
				if ( AV14Session.gxTpr_User.gxTpr_Cannotchangepassword )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 26;
					AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
					AV11Errors.Add(AV10Error, 0);
				}
				else
				{
					new gamuserchangepassword(context ).execute( AV9CacheRepository, AV14Session.gxTpr_User, AV17UserPassword, AV18UserPasswordNew, out  AV12isOK, out  AV11Errors) ;
				}
			}
			// Changes are committed only when the change call reported success with no errors, and
			// before the session is touched.
			if ( ( AV11Errors.Count == 0 ) && AV12isOK )
			{
				context.CommitDataStores( "repositoryupdateusertochangepassword",pr_default);
				// Session type 3 is left as it is; only a trace is written, stating that this
				// OAuth session needs a fresh login.
				if ( AV14Session.gxTpr_Type == 3 )
				{
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"Session Oauth, GeneXus.SD.Actions.Login is required to access !");
					}
				}
				else
				{
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"Session web, change the state of the session to access. !");
					}
					// Other session types are switched with mode "LOGINFROMTMP", keeping their
					// current type. The session is updated in place, and the resulting errors are
					// passed to gamsaverepositoryerror.
					AV15SessionPar.gxTpr_Mode = "LOGINFROMTMP";
					AV15SessionPar.gxTpr_Type = AV14Session.gxTpr_Type;
					new gamsessionapi(context ).execute( AV9CacheRepository, AV15SessionPar, ref AV14Session, out  AV11Errors) ;
					new gamsaverepositoryerror(context ).execute( AV11Errors) ;
				}
			}
			// isOK becomes true whenever the error list is empty at this point, so the final flag
			// follows the errors of the last step.
			if ( AV11Errors.Count == 0 )
			{
				AV12isOK = true;
			}
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV14Session = new SdtSessionSDT(context);
			AV10Error = new SdtErrorSDT(context);
			AV15SessionPar = new SdtAPISessionParSDT(context);
			// Both providers are built with empty statement lists; pr_default is the one passed to
			// CommitDataStores.
			pr_gam = new DataStoreProvider(context, new repositoryupdateusertochangepassword__gam(),
				 new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new repositoryupdateusertochangepassword__default(),
				 new Object[][] {
				}
			);
		}

		private IGxDataStore dsGAM ;

		private IGxDataStore dsDefault ;
		private string AV17UserPassword ;
		private string AV18UserPasswordNew ;
		private bool AV12isOK ;
		private bool returnInSub ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtSessionSDT AV14Session ;
		private SdtErrorSDT AV10Error ;
		private IDataStoreProvider pr_default ;
		private SdtAPISessionParSDT AV15SessionPar ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Data store helper for "GAM" that defines no cursors: getCursors returns an empty array and
	/// getResults reads nothing.
	/// </summary>
	public class repositoryupdateusertochangepassword__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static definitions are built once, on first use, and shared by every instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
			  };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// The same empty helper for the default provider; it also reports the data store name "GAM".
	/// </summary>
	public class repositoryupdateusertochangepassword__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			  };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
