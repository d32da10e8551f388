/*
 * Changes the password of the user bound to the current session and, on success, commits and logs
 * the session in again. executePrivate first obtains the repository through
 * gamgetrepositoryconnection and stops if that reports errors, then loads the session with
 * gamloadsession. Only a non-expired, non-anonymous session with status "P" reaches S111, which
 * calls gamuserchangepassword unless the user is flagged as unable to change the password. Each
 * callee returns its own error collection through an out parameter, so AV11Errors reflects the
 * last call made, and AV12isOK is the reported outcome.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Security;
using System.Web.Services;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
namespace Jalnora.Security.API
{
	public class repositoryupdateusertochangepassword : GXProcedure
	{
		public repositoryupdateusertochangepassword( )
		{
			context = new GxContext( );
			this.DisconnectAtCleanup = true;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositoryupdateusertochangepassword( IGxContext context )
		{
			// Works on a clone of the caller's context rather than the caller's own instance;
			// DisconnectAtCleanup is set in both constructors.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			this.DisconnectAtCleanup = true;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserPassword ,
							 string aP1_UserPasswordNew ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV17UserPassword = aP0_UserPassword;
			this.AV18UserPasswordNew = aP1_UserPasswordNew;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserPassword ,
														 string aP1_UserPasswordNew ,
														 out bool aP2_isOK )
		{
			this.AV17UserPassword = aP0_UserPassword;
			this.AV18UserPasswordNew = aP1_UserPasswordNew;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		public void executeSubmit( string aP0_UserPassword ,
								   string aP1_UserPasswordNew ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			repositoryupdateusertochangepassword objrepositoryupdateusertochangepassword;
			objrepositoryupdateusertochangepassword = new repositoryupdateusertochangepassword();
			objrepositoryupdateusertochangepassword.AV17UserPassword = aP0_UserPassword;
			objrepositoryupdateusertochangepassword.AV18UserPasswordNew = aP1_UserPasswordNew;
			objrepositoryupdateusertochangepassword.AV12isOK = false ;
			objrepositoryupdateusertochangepassword.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objrepositoryupdateusertochangepassword.context.SetSubmitInitialConfig(context);
			objrepositoryupdateusertochangepassword.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositoryupdateusertochangepassword);
			// The caller receives this instance's values, not those computed by the queued
			// instance, so isOK here is false and the errors are the fresh empty collection.
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositoryupdateusertochangepassword)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Reset so every early return reports failure unless S111 later sets it.
			AV12isOK = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// On a repository lookup error nothing else runs; the caller gets those errors with
			// isOK false.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Trace messages go to the status output only when the repository's Enabletracing
			// value is positive.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryUpdateUserToChangePassword ====== START  ---");
			}
			// The out parameter replaces AV11Errors with the collection gamloadsession returns,
			// and only an empty one lets the checks below run.
			new gamloadsession(context ).execute(  AV9CacheRepository, out  AV14Session, out  AV11Errors) ;
			if ( AV11Errors.Count == 0 )
			{
				AV13Now = DateTimeUtil.Now( context);
				// The expiry test comes first: a session whose Expires is earlier than now fails
				// with code 13 even if its status is "P".
				if ( AV13Now > AV14Session.gxTpr_Expires )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 13;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
				else if ( ! AV14Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV14Session.gxTpr_Status, "P") == 0 ) )
				{
					// Only a non-anonymous session whose status is exactly "P" gets here;
					// anonymous sessions or any other status fall to code 43.
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				else
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 43;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK...:"+StringUtil.BoolToStr( AV12isOK));
				context.StatusMessage( "GAMTrace-&Errors.:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-RepositoryUpdateUserToChangePassword ====== END !!!");
			}
			cleanup();
		}

		protected void S111( )
		{
			// The Mustchangepassword branch and the final else make the same call, so only a user
			// flagged Cannotchangepassword without Mustchangepassword gets code 26.
			if ( AV14Session.gxTpr_User.gxTpr_Mustchangepassword )
			{
				new gamuserchangepassword(context ).execute(  AV9CacheRepository,  AV14Session.gxTpr_User,  AV17UserPassword,  AV18UserPasswordNew, out  AV12isOK, out  AV11Errors) ;
			}
			else if ( AV14Session.gxTpr_User.gxTpr_Cannotchangepassword )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 26;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			else
			{
				new gamuserchangepassword(context ).execute(  AV9CacheRepository,  AV14Session.gxTpr_User,  AV17UserPassword,  AV18UserPasswordNew, out  AV12isOK, out  AV11Errors) ;
			}
			// The data store commit comes before the session re-login, so a saved password stays
			// committed even if gamsessionapi later returns errors.
			if ( ( AV11Errors.Count == 0 ) && AV12isOK )
			{
				context.CommitDataStores("repositoryupdateusertochangepassword",pr_default);
				// Session type 3 is committed but not logged in again; every other type is passed
				// to gamsessionapi with mode LOGINFROMTMP and the same type.
				if ( AV14Session.gxTpr_Type == 3 )
				{
				}
				else
				{
					AV15SessionPar.gxTpr_Mode = "LOGINFROMTMP";
					AV15SessionPar.gxTpr_Type = AV14Session.gxTpr_Type;
					// AV14Session is passed by reference and may be replaced, and AV11Errors
					// becomes the errors the session API returns.
					new gamsessionapi(context ).execute(  AV9CacheRepository,  AV15SessionPar, ref  AV14Session, out  AV11Errors) ;
				}
			}
			// isOK is forced true only when the final error list is empty; otherwise it keeps the
			// value gamuserchangepassword returned, or false if no change was attempted.
			if ( AV11Errors.Count == 0 )
			{
				AV12isOK = true;
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV14Session = new SdtSessionSDT(context);
			AV13Now = (DateTime)(DateTime.MinValue);
			AV10Error = new SdtErrorSDT(context);
			AV15SessionPar = new SdtAPISessionParSDT(context);
			// Both providers are built with no cursor definitions; pr_default is used only for the
			// commit in S111.
			pr_gam = new DataStoreProvider(context, new repositoryupdateusertochangepassword__gam(),
			   new Object[][] {
			   }
			);
			pr_default = new DataStoreProvider(context, new repositoryupdateusertochangepassword__default(),
			   new Object[][] {
			   }
			);
			context.Gx_err = 0;
		}

		private string AV17UserPassword ;
		private string AV18UserPasswordNew ;
		private DateTime AV13Now ;
		private bool AV12isOK ;
		private bool returnInSub ;
		private bool aP2_isOK ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtSessionSDT AV14Session ;
		private SdtAPISessionParSDT AV15SessionPar ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM store with no cursors: getCursors returns an empty array and the result
	/// and parameter hooks do nothing.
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

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Same empty helper backing pr_default; its getDataStoreName also reports "GAM".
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

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
