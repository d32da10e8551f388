/*
 * Checks whether the current GAM session is valid and whether its user holds a given application
 * permission, and returns both answers as flags. Each execute entry point copies its arguments
 * into fields and calls initialize to build the working objects. It then calls executePrivate,
 * which loads the repository settings, reads the session in check mode and asks
 * gamgxcheckpermission about the permission only when a usable session exists. When there is an
 * error or the permission is denied, the non-blank URL is stored in the web session and the error
 * list is saved through gamsaverepositoryerror. executeSubmit runs the same work on a thread-pool
 * thread with a fresh instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;

namespace Jalnora.Security.API
{
	public class gamgxchecksessionprm : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor creates its own context and loads its data stores, so
		/// IsMain is true and cleanup closes the connections.
		/// </summary>
		public gamgxchecksessionprm()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: this constructor shares the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamgxchecksessionprm(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

		public void execute(string aP0_URL, string aP1_ApplicationPermissionName, out bool aP2_SessionOK, out bool aP3_PermissionOK)
		{
			this.AV17URL = aP0_URL;
			this.AV11ApplicationPermissionName = aP1_ApplicationPermissionName;
			this.AV14SessionOK = false ;
			this.AV19PermissionOK = false ;
			// initialize must run before executePrivate, because it creates the error collection,
			// the session SDTs and the web session handle that executePrivate writes into.
			initialize();
			executePrivate();
			aP2_SessionOK=this.AV14SessionOK;
			aP3_PermissionOK=this.AV19PermissionOK;
		}

		public bool executeUdp(string aP0_URL, string aP1_ApplicationPermissionName, out bool aP2_SessionOK)
		{
			this.AV17URL = aP0_URL;
			this.AV11ApplicationPermissionName = aP1_ApplicationPermissionName;
			this.AV14SessionOK = false ;
			this.AV19PermissionOK = false ;
			initialize();
			executePrivate();
			aP2_SessionOK=this.AV14SessionOK;
			aP3_PermissionOK=this.AV19PermissionOK;
			return AV19PermissionOK ;
		}

		public void executeSubmit(string aP0_URL, string aP1_ApplicationPermissionName, out bool aP2_SessionOK, out bool aP3_PermissionOK)
		{
			gamgxchecksessionprm objgamgxchecksessionprm;
			objgamgxchecksessionprm = new gamgxchecksessionprm();
			objgamgxchecksessionprm.AV17URL = aP0_URL;
			objgamgxchecksessionprm.AV11ApplicationPermissionName = aP1_ApplicationPermissionName;
			objgamgxchecksessionprm.AV14SessionOK = false ;
			objgamgxchecksessionprm.AV19PermissionOK = false ;
			objgamgxchecksessionprm.context.SetSubmitInitialConfig(context);
			objgamgxchecksessionprm.initialize();
			// The new instance is passed as the work-item state, so the worker runs executePrivate
			// on that instance's own fields and context.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamgxchecksessionprm);
			aP2_SessionOK=this.AV14SessionOK;
			aP3_PermissionOK=this.AV19PermissionOK;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((gamgxchecksessionprm)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				// The exception is logged and then rethrown, so the failure still surfaces on the
				// worker thread.
				throw;
			}
		}

		private void executePrivate()
		{
			AV14SessionOK = false;
			AV19PermissionOK = false;
			// This call fills the cache repository and the error list. If it reports errors, the
			// session read below is skipped and both flags stay false.
			new gamgetrepositoryconnection(context ).execute( ref  AV22CacheRepository, out  AV21CacheConnectionCli, out  AV13Errors) ;
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++GAMGXCheckSessionPrm ====== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV17URL);
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV11ApplicationPermissionName+":");
				context.StatusMessage( "GAMTrace-"+"&CacheRepository:"+AV22CacheRepository.ToJSonString(false));
				new gamgetstacktrace(context ).execute();
			}
			if ( AV13Errors.Count == 0 )
			{
				AV20SessionPar.gxTpr_Mode = "CHECK";
				AV20SessionPar.gxTpr_Type = 1;
				new gamsessionapiread(context ).execute(  AV22CacheRepository,  AV20SessionPar, out  AV16Session, out  AV13Errors) ;
				// A token that is blank or only whitespace counts as no session, even when the
				// read reports no errors.
				if ( (AV13Errors.Count==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Session.gxTpr_Token)) )
				{
					AV14SessionOK = true;
					// When a session is found but its application id is 0, SessionOK stays true,
					// PermissionOK stays false and error 39 is recorded.
					if ( 0 == AV16Session.gxTpr_Applicationid )
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 39;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV13Errors.Add(AV12Error, 0);
					}
					else
					{
						// An anonymous session reaches the permission check only when its user is
						// auto-registered. Otherwise error 104 is added and SessionOK is reset to
						// false.
						if ( (! AV16Session.gxTpr_Isanonymous) || AV16Session.gxTpr_User.gxTpr_Isautoregistereduser )
						{
							new gamgxcheckpermission(context ).execute(  AV11ApplicationPermissionName, out  AV19PermissionOK) ;
						}
						else
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 104;
							AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
							AV13Errors.Add(AV12Error, 0);
							AV14SessionOK = false;
						}
					}
				}
				else
				{
					// Any errors from the read are dropped and replaced by a single 104 error, so
					// callers see one failure code for every no-session case.
					AV13Errors.Clear();
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 104;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV13Errors.Add(AV12Error, 0);
				}
			}
			// A denied permission also takes this path when no error was collected, for example a
			// valid session for which gamgxcheckpermission returned false.
			if ( (AV13Errors.Count>0) || ! AV19PermissionOK )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17URL)) )
				{
					AV18WebSession.Set("GAMErrorURL", AV17URL);
				}
				new gamsaverepositoryerror(context ).execute(  AV13Errors) ;
			}
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&SessionOK...:"+StringUtil.BoolToStr( AV14SessionOK));
				context.StatusMessage( "GAMTrace-"+"&PermissionOK:"+StringUtil.BoolToStr( AV19PermissionOK));
				context.StatusMessage( "GAMTrace-"+"&Errors......:"+AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==++-GAMGXCheckSessionPrm ====== END !!!");
			}
			// No branch returns early, so cleanup runs on every path, including after repository
			// or session errors.
			cleanup();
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV22CacheRepository = new SdtCacheRepository(context);
			AV21CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV20SessionPar = new SdtAPISessionParSDT(context);
			AV16Session = new SdtSessionSDT(context);
			AV12Error = new SdtErrorSDT(context);
			AV18WebSession = context.GetSession();
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV11ApplicationPermissionName ;
		private bool AV19PermissionOK ;
		private bool AV14SessionOK ;
		private string AV17URL ;
		private bool aP2_SessionOK ;
		private bool aP3_PermissionOK ;
		private GeneXus.Http.IGxSession AV18WebSession ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtErrorSDT AV12Error ;
		private SdtSessionSDT AV16Session ;
		private SdtAPISessionParSDT AV20SessionPar ;
		private SdtCacheConnectionCli AV21CacheConnectionCli ;
		private SdtCacheRepository AV22CacheRepository ;
	}

}
