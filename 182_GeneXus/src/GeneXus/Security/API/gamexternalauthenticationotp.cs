/*
 * Runs one step of one-time-password login for an external authentication request. Step 2 checks
 * the user and then calls gamotpgeneratecode. Step 12 checks the user and then passes the
 * submitted password as the code to gamotpvalidatecode. The execute entry points copy their
 * arguments into AV fields, ExecutePrivate works on those fields, and the ref and out parameters
 * are then filled from the same fields, so callers see any object a helper replaced. S111 adds one
 * rule after the user check: under "totp" generation, a user without TOTP enabled is rejected with
 * error 483.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Every parameter and result lives in an instance field, so each call overwrites the previous
	/// call's state on the same instance.
	/// </summary>
	public class gamexternalauthenticationotp : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: builds its own context, loads the data stores and sets IsMain, which
		/// makes cleanup close that context's connections.
		/// </summary>
		public gamexternalauthenticationotp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);

		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public gamexternalauthenticationotp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies inputs to fields, resets the work objects, runs ExecutePrivate, then writes the
		/// fields back to the ref and out parameters. Nothing in ExecutePrivate or S111 assigns
		/// AV18RedirToURL, so RedirToURL always comes back empty.
		/// </summary>
		public void execute( short aP0_GAMAuthenticationStep ,
                             SdtCacheRepository aP1_CacheRepository ,
                             SdtCacheRepository_Authentication aP2_AuthenticationType ,
                             SdtLoginTmpParSDT aP3_LoginTmpPar ,
                             ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                             ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                             ref SdtUserSDT aP6_User ,
                             ref SdtSessionSDT aP7_Session ,
                             out string aP8_RedirToURL ,
                             out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
                             out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			this.AV11GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV15LoginTmpPar = aP3_LoginTmpPar;
			this.AV12GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV21ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV20User = aP6_User;
			this.AV19Session = aP7_Session;
			this.AV18RedirToURL = "" ;
			this.AV13GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces the output, error and OTP objects created just above with new
			// ones, so nothing from an earlier call on this instance reaches the result.
			initialize();
			ExecutePrivate();
			// Copied back after the run because helpers receive these fields by ref or out and may
			// replace the objects; AV10Errors, for example, is reassigned by every helper call.
			aP4_GAMExternalAuthenticatinInputSDT=this.AV12GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV21ValidRequiredDataPar;
			aP6_User=this.AV20User;
			aP7_Session=this.AV19Session;
			aP8_RedirToURL=this.AV18RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV13GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Wraps execute and returns the error collection as the method result instead of through
		/// an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( short aP0_GAMAuthenticationStep ,
                                                         SdtCacheRepository aP1_CacheRepository ,
                                                         SdtCacheRepository_Authentication aP2_AuthenticationType ,
                                                         SdtLoginTmpParSDT aP3_LoginTmpPar ,
                                                         ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                                                         ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                                                         ref SdtUserSDT aP6_User ,
                                                         ref SdtSessionSDT aP7_Session ,
                                                         out string aP8_RedirToURL ,
                                                         out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT )
		{
			execute(aP0_GAMAuthenticationStep, aP1_CacheRepository, aP2_AuthenticationType, aP3_LoginTmpPar, ref aP4_GAMExternalAuthenticatinInputSDT, ref aP5_ValidRequiredDataPar, ref aP6_User, ref aP7_Session, out aP8_RedirToURL, out aP9_GAMExternalAuthenticationOutputSDT, out aP10_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Same copy-in and copy-back as execute, but the work runs through SubmitImpl and
		/// initialize is not called here.
		/// </summary>
		public void executeSubmit( short aP0_GAMAuthenticationStep ,
                                   SdtCacheRepository aP1_CacheRepository ,
                                   SdtCacheRepository_Authentication aP2_AuthenticationType ,
                                   SdtLoginTmpParSDT aP3_LoginTmpPar ,
                                   ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                                   ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                                   ref SdtUserSDT aP6_User ,
                                   ref SdtSessionSDT aP7_Session ,
                                   out string aP8_RedirToURL ,
                                   out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
                                   out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			this.AV11GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV15LoginTmpPar = aP3_LoginTmpPar;
			this.AV12GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV21ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV20User = aP6_User;
			this.AV19Session = aP7_Session;
			this.AV18RedirToURL = "" ;
			this.AV13GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP4_GAMExternalAuthenticatinInputSDT=this.AV12GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV21ValidRequiredDataPar;
			aP6_User=this.AV20User;
			aP7_Session=this.AV19Session;
			aP8_RedirToURL=this.AV18RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV13GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV14GAMGeneralSettingSDT) ;
			// Any positive Enabletracing value turns on trace output; zero or less skips it.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "==+++"  + "GAMExternalAuthenticationOTP"  + " ====== START ---");
				context.StatusMessage( "GAMTrace-" + "Parm1:"  + StringUtil.Str( (decimal)(AV11GAMAuthenticationStep), 4, 0));
				context.StatusMessage( "GAMTrace-" + "Parm2:"  + AV9CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm3:"  + AV8AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm4:"  + AV15LoginTmpPar.ToJSonString(false, true));
				// The password is blanked only while Parm5 is serialized and is then put back,
				// because step 12 still reads it below as the OTP code.
				string tracePassword = AV12GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
				AV12GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = "";
				context.StatusMessage( "GAMTrace-" + "Parm5:"  + AV12GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
				AV12GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = tracePassword;
				context.StatusMessage( "GAMTrace-" + "Parm6:"  + AV21ValidRequiredDataPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm7:"  + AV20User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm8:"  + AV19Session.ToJSonString(false, true));
			}
			// A fresh OTP object for each call; for any step other than 2 or 12, it reaches the
			// output untouched by this procedure.
			AV16OneTimePasswordSDT = new SdtOneTimePasswordSDT(context);
			// Authentication step 2 maps to OTP step 1 and step 12 maps to OTP step 2; both run
			// the same user check and S111 first.
			if ( AV11GAMAuthenticationStep == 2 )
			{
				AV16OneTimePasswordSDT.gxTpr_Step = 1;
				// GXt_boolean1 only holds the helper's out flag; its prior value is overwritten by
				// the call.
				GXt_boolean1 = AV22isUserOK;
				// The helper replaces AV10Errors and may update AV20User, so S111 below adds to
				// the new collection.
				new gamotpvaliduserindb(context ).execute(  AV9CacheRepository,  AV8AuthenticationType,  AV15LoginTmpPar,  AV12GAMExternalAuthenticatinInputSDT.gxTpr_Application, ref  AV20User, out  AV10Errors, out  GXt_boolean1) ;
				AV22isUserOK = GXt_boolean1;
				/* Execute user subroutine: 'VALIDATE MESSAGE' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Worked case: with "totp" generation and Totpenable false, S111 has added error
				// 483 and cleared the flag. No code is generated, and the output carries error 483
				// while Isuserok stays unset.
				if ( AV22isUserOK )
				{
					AV16OneTimePasswordSDT.gxTpr_Isuserok = true;
					// The returned flag is not used; the outcome shows only in AV10Errors,
					// AV21ValidRequiredDataPar and the OTP object, which the call replaces or
					// updates through out and ref.
					if ( new gamotpgeneratecode(context ).executeUdp(  AV9CacheRepository,  AV8AuthenticationType,  AV15LoginTmpPar,  AV12GAMExternalAuthenticatinInputSDT.gxTpr_Application, ref  AV20User, out  AV21ValidRequiredDataPar, ref  AV16OneTimePasswordSDT, out  AV10Errors) )
					{
					}
				}
			}
			else if ( AV11GAMAuthenticationStep == 12 )
			{
				AV16OneTimePasswordSDT.gxTpr_Step = 2;
				GXt_boolean1 = AV22isUserOK;
				new gamotpvaliduserindb(context ).execute(  AV9CacheRepository,  AV8AuthenticationType,  AV15LoginTmpPar,  AV12GAMExternalAuthenticatinInputSDT.gxTpr_Application, ref  AV20User, out  AV10Errors, out  GXt_boolean1) ;
				AV22isUserOK = GXt_boolean1;
				/* Execute user subroutine: 'VALIDATE MESSAGE' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV22isUserOK )
				{
					AV16OneTimePasswordSDT.gxTpr_Isuserok = true;
					// The password parameter of the input is what gets checked as the one-time
					// code.
					AV16OneTimePasswordSDT.gxTpr_Code = AV12GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
					// As in step 2, the result flag is not used; the outcome is read from the OTP
					// object and the errors.
					if ( new gamotpvalidatecode(context ).executeUdp(  AV9CacheRepository,  AV8AuthenticationType,  AV15LoginTmpPar,  AV12GAMExternalAuthenticatinInputSDT.gxTpr_Application,  AV20User, ref  AV16OneTimePasswordSDT, out  AV10Errors) )
					{
					}
				}
			}
			// The output always carries this OTP object, whichever branch ran.
			AV13GAMExternalAuthenticationOutputSDT.gxTpr_Onetimepassword = AV16OneTimePasswordSDT;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "GAMExternalAuthenticationOutput:"  + AV13GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "&Errors:"  + AV10Errors.ToJSonString( false));
				context.StatusMessage( "GAMTrace-" + "==++-"  + "GAMExternalAuthenticationOTP"  + " ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Acts only when the user check passed and the OTP generation type compares equal to
		/// "totp". A user whose Totpenable is false gets error 483, with its message taken from
		/// gxdomaingamerrormessages, and is marked not OK. The step branch then skips generating or
		/// validating a code.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDATE MESSAGE' Routine */
			returnInSub = false;
			if ( AV22isUserOK && ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Otp.gxTpr_Generationtype, "totp") == 0 ) )
			{
				if ( ! AV20User.gxTpr_Totpenable )
				{
					AV23Error = new SdtErrorSDT(context);
					AV23Error.gxTpr_Code = 483;
					AV23Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV23Error.gxTpr_Code));
					AV10Errors.Add(AV23Error, 1);
					AV22isUserOK = false;
				}
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only for a stand-alone instance, then calls ExitApp;
		/// ExecutePrivate calls this on its exit paths.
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

		/// <summary>
		/// Builds empty objects for the output and work fields; execute calls this before each run.
		/// </summary>
		public override void initialize( )
		{
			AV18RedirToURL = "";
			AV13GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV16OneTimePasswordSDT = new SdtOneTimePasswordSDT(context);
			AV23Error = new SdtErrorSDT(context);
		}

		private short AV11GAMAuthenticationStep ;
		/// <summary>
		/// Result of the user check, cleared by S111 when the TOTP rule fails.
		/// </summary>
		private bool AV22isUserOK ;
		/// <summary>
		/// Early-exit flag for subroutines, checked after each S111 call.
		/// </summary>
		private bool returnInSub ;
		private bool GXt_boolean1 ;
		private string AV18RedirToURL ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtLoginTmpParSDT AV15LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT AV12GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT AV21ValidRequiredDataPar ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtUserSDT AV20User ;
		private SdtUserSDT aP6_User ;
		private SdtSessionSDT AV19Session ;
		private SdtSessionSDT aP7_Session ;
		private SdtGAMExternalAuthenticationOutputSDT AV13GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtGAMGeneralSettingSDT AV14GAMGeneralSettingSDT ;
		private SdtOneTimePasswordSDT AV16OneTimePasswordSDT ;
		private SdtErrorSDT AV23Error  ;
		private string aP8_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
	}

}
